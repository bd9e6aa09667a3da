// Stand-in for Bond (Bond.Core.CSharp), which NuGet does not serve here: the attributes, tags and
// helpers that the schema classes of the model library name, and nothing more.
namespace Bond
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SchemaAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class IdAttribute : Attribute
    {
        public IdAttribute(ushort id)
        {
            Value = id;
        }

        public ushort Value { get; }
    }

    /// <summary>Names the schema type of a field where the C# type alone does not tell it.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class TypeAttribute : Attribute
    {
        public TypeAttribute(Type type)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public sealed class AttributeAttribute : Attribute
    {
        public AttributeAttribute(string name, string value)
        {
        }
    }

    public static class Tag
    {
        public abstract class nullable<T>
        {
        }

        public abstract class classT
        {
        }
    }

    /// <summary>A value that has not been deserialized yet.</summary>
    public interface IBonded<out T>
    {
    }

    public static class GenericFactory
    {
        /// <summary>The default a generic schema field starts with: "" for a string, a new object for
        /// a class with a parameterless constructor, else the type's default.</summary>
        public static T Create<T>()
        {
            if (typeof(T) == typeof(string))
                return (T)(object)"";
            if (typeof(T).IsClass && typeof(T).GetConstructor(Type.EmptyTypes) != null)
                return Activator.CreateInstance<T>();
            return default(T);
        }
    }
}
