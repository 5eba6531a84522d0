// Stand-in for the Salar.Bois binary serializer, which no registry here serves: only the two
// members SerializerHelper calls, a real binary round trip of public properties and fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Salar.Bois
{
    public class BoisSerializer
    {
        /// <summary>
        /// Values are written in this stub's own layout, with fixed-width BinaryWriter numbers and
        /// members taken in ordinal name order, rather than the real library's compact encoding, so
        /// the bytes read back only through this same stub.
        /// </summary>
        public void Serialize(object obj, Type type, Stream output)
        {
            var writer = new BinaryWriter(output);
            Write(writer, obj, type);
            writer.Flush();
        }

        public T Deserialize<T>(Stream input)
        {
            return (T)Read(new BinaryReader(input), typeof(T));
        }

        private static IEnumerable<MemberInfo> Members(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0).Cast<MemberInfo>()
                .Concat(type.GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => !f.IsInitOnly))
                .OrderBy(m => m.Name, StringComparer.Ordinal);
        }

        private static Type MemberType(MemberInfo m)
        {
            return m is PropertyInfo p ? p.PropertyType : ((FieldInfo)m).FieldType;
        }

        private static Type ElementType(Type type)
        {
            if (type.IsArray) return type.GetElementType();
            var list = type.GetInterfaces().Concat(new[] { type })
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>));
            return list?.GetGenericArguments()[0];
        }

        private static void Write(BinaryWriter w, object value, Type type)
        {
            var nullable = Nullable.GetUnderlyingType(type);
            if (!type.IsValueType || nullable != null)
            {
                w.Write(value != null);
                if (value == null) return;
                type = nullable ?? type;
            }
            if (type.IsEnum) { w.Write(Convert.ToInt64(value)); return; }
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean: w.Write((bool)value); return;
                case TypeCode.Char: w.Write((char)value); return;
                case TypeCode.Byte: w.Write((byte)value); return;
                case TypeCode.SByte: w.Write((sbyte)value); return;
                case TypeCode.Int16: w.Write((short)value); return;
                case TypeCode.UInt16: w.Write((ushort)value); return;
                case TypeCode.Int32: w.Write((int)value); return;
                case TypeCode.UInt32: w.Write((uint)value); return;
                case TypeCode.Int64: w.Write((long)value); return;
                case TypeCode.UInt64: w.Write((ulong)value); return;
                case TypeCode.Single: w.Write((float)value); return;
                case TypeCode.Double: w.Write((double)value); return;
                case TypeCode.Decimal: w.Write((decimal)value); return;
                case TypeCode.String: w.Write((string)value); return;
                case TypeCode.DateTime: w.Write(((DateTime)value).ToBinary()); return;
            }
            if (type == typeof(Guid)) { w.Write(((Guid)value).ToByteArray()); return; }
            if (type == typeof(TimeSpan)) { w.Write(((TimeSpan)value).Ticks); return; }
            if (value is IDictionary dictionary)
            {
                var args = type.GetGenericArguments();
                w.Write(dictionary.Count);
                foreach (DictionaryEntry entry in dictionary)
                {
                    Write(w, entry.Key, args[0]);
                    Write(w, entry.Value, args[1]);
                }
                return;
            }
            var element = ElementType(type);
            if (element != null)
            {
                var items = (IList)value;
                w.Write(items.Count);
                foreach (var item in items) Write(w, item, element);
                return;
            }
            foreach (var m in Members(type))
                Write(w, m is PropertyInfo p ? p.GetValue(value) : ((FieldInfo)m).GetValue(value), MemberType(m));
        }

        private static object Read(BinaryReader r, Type type)
        {
            var nullable = Nullable.GetUnderlyingType(type);
            if (!type.IsValueType || nullable != null)
            {
                if (!r.ReadBoolean()) return null;
                type = nullable ?? type;
            }
            if (type.IsEnum) return Enum.ToObject(type, r.ReadInt64());
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean: return r.ReadBoolean();
                case TypeCode.Char: return r.ReadChar();
                case TypeCode.Byte: return r.ReadByte();
                case TypeCode.SByte: return r.ReadSByte();
                case TypeCode.Int16: return r.ReadInt16();
                case TypeCode.UInt16: return r.ReadUInt16();
                case TypeCode.Int32: return r.ReadInt32();
                case TypeCode.UInt32: return r.ReadUInt32();
                case TypeCode.Int64: return r.ReadInt64();
                case TypeCode.UInt64: return r.ReadUInt64();
                case TypeCode.Single: return r.ReadSingle();
                case TypeCode.Double: return r.ReadDouble();
                case TypeCode.Decimal: return r.ReadDecimal();
                case TypeCode.String: return r.ReadString();
                case TypeCode.DateTime: return DateTime.FromBinary(r.ReadInt64());
            }
            if (type == typeof(Guid)) return new Guid(r.ReadBytes(16));
            if (type == typeof(TimeSpan)) return new TimeSpan(r.ReadInt64());
            if (typeof(IDictionary).IsAssignableFrom(type))
            {
                var args = type.GetGenericArguments();
                var dictionary = (IDictionary)Activator.CreateInstance(type);
                var count = r.ReadInt32();
                for (var i = 0; i < count; i++)
                {
                    var key = Read(r, args[0]);
                    dictionary[key] = Read(r, args[1]);
                }
                return dictionary;
            }
            var element = ElementType(type);
            if (element != null)
            {
                var count = r.ReadInt32();
                var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(element));
                for (var i = 0; i < count; i++) list.Add(Read(r, element));
                if (type.IsArray)
                {
                    var array = Array.CreateInstance(element, count);
                    list.CopyTo(array, 0);
                    return array;
                }
                if (type.IsInterface) return list;
                var result = (IList)Activator.CreateInstance(type);
                foreach (var item in list) result.Add(item);
                return result;
            }
            var obj = Activator.CreateInstance(type);
            foreach (var m in Members(type))
            {
                var v = Read(r, MemberType(m));
                if (m is PropertyInfo p) p.SetValue(obj, v); else ((FieldInfo)m).SetValue(obj, v);
            }
            return obj;
        }
    }
}
