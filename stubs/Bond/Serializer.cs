// Stand-in for Bond's fast binary protocol, which NuGet does not serve here. Its own wire format:
// each [Id] property in id order, base class first; a presence byte before every value that can be
// null; lists and dictionaries as a count and their items.
namespace Bond.IO.Unsafe
{
    using System;
    using System.IO;

    public class OutputBuffer
    {
        internal readonly MemoryStream Stream = new MemoryStream();

        public ArraySegment<byte> Data
        {
            get { return new ArraySegment<byte>(Stream.GetBuffer(), 0, (int)Stream.Length); }
        }

        public long Position
        {
            get { return Stream.Position; }
        }
    }

    public class InputBuffer
    {
        internal readonly MemoryStream Stream;

        public InputBuffer(byte[] data)
        {
            Stream = new MemoryStream(data, false);
        }
    }
}

namespace Bond.Protocols
{
    using System.IO;
    using System.Text;
    using Bond.IO.Unsafe;

    public class FastBinaryWriter<O> where O : OutputBuffer
    {
        internal readonly BinaryWriter Writer;

        public FastBinaryWriter(O output)
        {
            Writer = new BinaryWriter(output.Stream, Encoding.UTF8, true);
        }
    }

    public class FastBinaryReader<I> where I : InputBuffer
    {
        internal readonly BinaryReader Reader;

        public FastBinaryReader(I input)
        {
            Reader = new BinaryReader(input.Stream, Encoding.UTF8, true);
        }
    }
}

namespace Bond
{
    using System;
    using System.Collections;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using Bond.IO.Unsafe;
    using Bond.Protocols;

    public static class Serialize
    {
        public static void To<O, T>(FastBinaryWriter<O> writer, T obj) where O : OutputBuffer
        {
            // Values are written back to back with no field ids or type tags, unlike Bond's fast
            // binary protocol, which puts a type and id before each field. So the reader must use
            // the same schema class.
            Codec.Write(writer.Writer, typeof(T), obj);
            writer.Writer.Flush();
        }
    }

    public static class Deserialize<T>
    {
        public static T From<I>(FastBinaryReader<I> reader) where I : InputBuffer
        {
            return (T)Codec.Read(reader.Reader, typeof(T));
        }
    }

    internal static class Codec
    {
        static readonly ConcurrentDictionary<Type, PropertyInfo[]> fields = new ConcurrentDictionary<Type, PropertyInfo[]>();

        /// <summary>The [Id] properties of a schema class, those of its base classes first.</summary>
        static PropertyInfo[] Fields(Type type)
        {
            return fields.GetOrAdd(type, t =>
            {
                var levels = new List<Type>();
                for (var level = t; level != null && level != typeof(object); level = level.BaseType)
                    levels.Insert(0, level);
                // Only public instance properties count here. Bond also takes public fields marked
                // with [Id].
                return levels.SelectMany(level => level
                    .GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Where(p => p.IsDefined(typeof(IdAttribute), false))
                    .OrderBy(p => p.GetCustomAttribute<IdAttribute>().Value)).ToArray();
            });
        }

        static bool CanBeNull(Type type)
        {
            return !type.IsValueType || Nullable.GetUnderlyingType(type) != null || type == typeof(ArraySegment<byte>);
        }

        public static void Write(BinaryWriter w, Type type, object value)
        {
            if (CanBeNull(type))
            {
                // Every reference type, including string and list, gets a presence flag here. Bond
                // marks only nullable<T> fields, as a list of zero or one item.
                bool present = value != null && !(value is ArraySegment<byte> seg && seg.Array == null);
                w.Write(present);
                if (!present)
                    return;
                type = Nullable.GetUnderlyingType(type) ?? type;
            }
            // An enum is written here as eight bytes. Bond writes enums as 32-bit integers.
            if (type.IsEnum)
                w.Write(Convert.ToInt64(value));
            else if (type == typeof(bool)) w.Write((bool)value);
            else if (type == typeof(byte)) w.Write((byte)value);
            else if (type == typeof(int)) w.Write((int)value);
            else if (type == typeof(double)) w.Write((double)value);
            else if (type == typeof(string)) w.Write((string)value);
            else if (value is ArraySegment<byte> blob)
            {
                w.Write(blob.Count);
                w.Write(blob.Array, blob.Offset, blob.Count);
            }
            else if (IsGeneric(type, typeof(List<>)))
            {
                var item = type.GetGenericArguments()[0];
                var list = (IList)value;
                w.Write(list.Count);
                foreach (var x in list)
                    Write(w, item, x);
            }
            else if (IsGeneric(type, typeof(Dictionary<,>)))
            {
                var args = type.GetGenericArguments();
                var map = (IDictionary)value;
                w.Write(map.Count);
                foreach (DictionaryEntry e in map)
                {
                    Write(w, args[0], e.Key);
                    Write(w, args[1], e.Value);
                }
            }
            else if (type.IsDefined(typeof(SchemaAttribute), false))
            {
                foreach (var p in Fields(type))
                    Write(w, p.PropertyType, p.GetValue(value));
            }
            else
                throw new NotSupportedException("Cannot serialize " + type);
        }

        public static object Read(BinaryReader r, Type type)
        {
            if (CanBeNull(type))
            {
                if (!r.ReadBoolean())
                    return type == typeof(ArraySegment<byte>) ? (object)default(ArraySegment<byte>) : null;
                type = Nullable.GetUnderlyingType(type) ?? type;
            }
            if (type.IsEnum)
                return Enum.ToObject(type, r.ReadInt64());
            if (type == typeof(bool)) return r.ReadBoolean();
            if (type == typeof(byte)) return r.ReadByte();
            if (type == typeof(int)) return r.ReadInt32();
            if (type == typeof(double)) return r.ReadDouble();
            if (type == typeof(string)) return r.ReadString();
            if (type == typeof(ArraySegment<byte>))
                return new ArraySegment<byte>(r.ReadBytes(r.ReadInt32()));
            if (IsGeneric(type, typeof(List<>)))
            {
                var item = type.GetGenericArguments()[0];
                var list = (IList)Activator.CreateInstance(type);
                for (int n = r.ReadInt32(); n > 0; n--)
                    list.Add(Read(r, item));
                return list;
            }
            if (IsGeneric(type, typeof(Dictionary<,>)))
            {
                var args = type.GetGenericArguments();
                var map = (IDictionary)Activator.CreateInstance(type);
                for (int n = r.ReadInt32(); n > 0; n--)
                {
                    var key = Read(r, args[0]);
                    map[key] = Read(r, args[1]);
                }
                return map;
            }
            if (type.IsDefined(typeof(SchemaAttribute), false))
            {
                var obj = Activator.CreateInstance(type);
                foreach (var p in Fields(type))
                    p.SetValue(obj, Read(r, p.PropertyType));
                return obj;
            }
            // Only the types tested above are handled. Any other type, such as long, float or a
            // set, throws NotSupportedException here, though Bond supports them.
            throw new NotSupportedException("Cannot deserialize " + type);
        }

        static bool IsGeneric(Type type, Type definition)
        {
            return type.IsGenericType && type.GetGenericTypeDefinition() == definition;
        }
    }
}
