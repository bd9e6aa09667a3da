/*
 * Declares Bond schema types for the brarerio namespace: a reply with an optional error, a
 * multi-kind value holder, a color, generic wrappers around a single item or a list of items, and
 * a message with no fields. Every schema field carries a Bond id attribute, and Bond matches
 * fields by that id rather than by name. The DataType enum numbers its kinds in the same order as
 * the field ids of Variant.
 */
namespace brarerio
{
    using bond = global::Bond;
    using System;
    using System.Collections.Generic;

    [global::Bond.SchemaAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("gbc", "0.8.0.0")]
    public class GenericReply
    {
        /// <summary>
        /// The nullable tag lets this field be absent, and a new reply leaves it null, not an empty
        /// string.
        /// </summary>
        [global::Bond.IdAttribute(0)]
        [global::Bond.TypeAttribute(typeof(global::Bond.Tag.nullable<string>))]
        public string error { get; set; }

        public GenericReply() : this("brarerio.GenericReply", "GenericReply")
        {
        }

        protected GenericReply(string fullName, string name)
        {
        }
    }
    [global::Bond.SchemaAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("gbc", "0.8.0.0")]
    public class Variant
    {
        /// <summary>
        /// All five fields are optional, and nothing in this class stops more than one from being
        /// set at once. A new instance has every field unset.
        /// </summary>
        [global::Bond.IdAttribute(0)]
        [global::Bond.TypeAttribute(typeof(global::Bond.Tag.nullable<int>))]
        public int? value_int32 { get; set; }

        [global::Bond.IdAttribute(1)]
        [global::Bond.TypeAttribute(typeof(global::Bond.Tag.nullable<double>))]
        public double? value_double { get; set; }

        [global::Bond.IdAttribute(2)]
        [global::Bond.TypeAttribute(typeof(global::Bond.Tag.nullable<string>))]
        public string value_string { get; set; }

        /// <summary>
        /// ArraySegment&lt;byte&gt; is a struct, so despite the nullable tag this property cannot
        /// hold null. When unset, it holds default(ArraySegment&lt;byte&gt;).
        /// </summary>
        [global::Bond.IdAttribute(3)]
        [global::Bond.TypeAttribute(typeof(global::Bond.Tag.nullable<global::System.ArraySegment<byte>>))]
        public global::System.ArraySegment<byte> value_blob { get; set; }

        [global::Bond.IdAttribute(4)]
        [global::Bond.TypeAttribute(typeof(global::Bond.Tag.nullable<bool>))]
        public bool? bool_ { get; set; }


        public Variant() : this("brarerio.Variant", "Variant")
        {
        }

        protected Variant(string fullName, string name)
        {
        }
    }
    [global::Bond.SchemaAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("gbc", "0.8.0.0")]
    public class RGBA_Color
    {
        [global::Bond.IdAttribute(0)]
        public double r { get; set; }

        [global::Bond.IdAttribute(1)]
        public double g { get; set; }

        [global::Bond.IdAttribute(2)]
        public double b { get; set; }

        [global::Bond.IdAttribute(3)]
        public double a { get; set; }


        public RGBA_Color() : this("brarerio.RGBA_Color", "RGBA_Color")
        {
        }

        /// <summary>
        /// The public constructor chains here, so a new color starts with all four channels at 1.0
        /// rather than the numeric default of 0.
        /// </summary>
        protected RGBA_Color(string fullName, string name)
        {
            this.r = 1.0;
            this.g = 1.0;
            this.b = 1.0;
            this.a = 1.0;
        }
    }
    [global::Bond.SchemaAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("gbc", "0.8.0.0")]
    public class OptionalValue<T>
    {
        /// <summary>
        /// No default is assigned, so a new wrapper holds default(T), which is null for reference
        /// types.
        /// </summary>
        [global::Bond.IdAttribute(0)]
        [global::Bond.TypeAttribute(typeof(global::Bond.Tag.classT))]
        public T item { get; set; }


        public OptionalValue() : this("brarerio.OptionalValue", "OptionalValue")
        {
        }

        protected OptionalValue(string fullName, string name)
        {
        }
    }
    [global::Bond.SchemaAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("gbc", "0.8.0.0")]
    public class Batch<T>
    {
        [global::Bond.IdAttribute(0)]
        [global::Bond.TypeAttribute(typeof(global::System.Collections.Generic.List<global::Bond.Tag.classT>))]
        public global::System.Collections.Generic.List<T> data { get; set; }


        public Batch() : this("brarerio.Batch", "Batch")
        {
        }

        protected Batch(string fullName, string name)
        {
            // Starting with an empty list means a new batch has zero items rather than a null data
            // property.
            this.data = new global::System.Collections.Generic.List<T>();
        }
    }
    [global::Bond.SchemaAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("gbc", "0.8.0.0")]
    public class Empty
    {

        public Empty()
        {
        }
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("gbc", "0.8.0.0")]
    public enum DataType
    {
        /// <summary>
        /// Each value equals the Bond field id of the matching Variant property. For example,
        /// kString is 2 and value_string has id 2.
        /// </summary>
        kInt32 = 0,
        kDouble = 1,
        kString = 2,
        kBlob = 3,
        kBool = 4
    }
}
