/*
 * Converts objects to and from byte arrays (BinaryFormatter or Bois) and JSON strings (Json.NET),
 * and joins a master object and its detail objects into one JSON text. Each method takes its own
 * lock, so only one thread at a time runs a given method, while different methods can run at once.
 * Serializers return null for null input, and deserializers return default(T) for null or empty
 * input.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Newtonsoft.Json;
using Salar.Bois;


namespace ELLATRA.RollBack.Helper
{
    public static class SerializerHelper
    {
        /// <summary>
        /// There are six lock objects, one for each direction of each format, and each method locks
        /// only its own.
        /// </summary>
        private static readonly object ObjLockSerializeBinary = new object();
        private static readonly object ObjLockDeserializeBinary = new object();
        private static readonly object ObjLockSerializeBois = new object();
        private static readonly object ObjLockDeserializeBois = new object();
        private static readonly object ObjLockSerializeJSON = new object();
        private static readonly object ObjLockDeserializeJSON = new object();

        public static Byte[] SerializeBinary(object obj)
        {
            lock (ObjLockSerializeBinary)
            {
                // The null check runs inside the lock, so a null argument gives null back rather
                // than an exception from the formatter.
                if (obj == null) return null;
                try
                {
                    var formater = new BinaryFormatter();
                    Byte[] byteArray;
                    using (var memoryStream = new MemoryStream())
                    {
                        formater.Serialize(memoryStream, obj);
                        // ToArray copies just the written bytes, and it runs before the using
                        // block disposes the stream.
                        byteArray = memoryStream.ToArray();
                    }
                    return byteArray;
                }
                catch (Exception ex)
                { throw ex; }
            }
        }

        public static T DeserializeBinary<T>(Byte[] bytes)
        {
            lock (ObjLockDeserializeBinary)
            {
                // For a value type T, empty input gives that type's default, for example 0 for
                // int.
                if (bytes == null || bytes.Length == 0) return default(T);
                try
                {
                    var formater = new BinaryFormatter();
                    T obj;
                    using (var memoryStream = new MemoryStream(bytes))
                    {
                        memoryStream.Position = 0;
                        // The cast throws if the stored object is not assignable to T.
                        obj = (T)formater.Deserialize(memoryStream);
                    }
                    return obj;
                }
                catch (Exception ex)
                { throw ex; }
            }
        }

        public static Byte[] SerializeBois<T>(T obj)
        {
            lock (ObjLockSerializeBois)
            {
                if (obj == null) return null;
                try
                {
                    Byte[] byteArray;
                    using (var memoryStream = new MemoryStream())
                    {
                        var boisSerializer = new BoisSerializer();
                        // The runtime type from GetType is written, not T, so a derived instance
                        // passed as its base type is written with its own type's members.
                        boisSerializer.Serialize(obj, obj.GetType(), memoryStream);
                        byteArray = memoryStream.ToArray();
                    }
                    return byteArray;
                }
                catch (Exception ex)
                { throw ex; }
            }
        }

        public static T DeserializeBois<T>(Byte[] bytes)
        {
            lock (ObjLockDeserializeBois)
            {
                if (bytes == null || bytes.Length == 0) return default(T);
                try
                {
                    T obj;
                    using (var memoryStream = new MemoryStream(bytes))
                    {
                        memoryStream.Position = 0;
                        var boisSerializer = new BoisSerializer();
                        // Reading uses T itself, so bytes written from a derived runtime type are
                        // read back only as T.
                        obj = boisSerializer.Deserialize<T>(memoryStream);
                    }
                    return obj;
                }
                catch (Exception ex)
                { throw ex; }
            }
        }

        public static string SerializeJSON<T>(T obj)
        {
            lock (ObjLockSerializeJSON)
            {
                // When T is a value type this check never matches, so 0 is still serialized as
                // "0".
                if (obj == null) return null;
                try
                { return JsonConvert.SerializeObject(obj); }
                catch (Exception ex)
                { throw ex; }
            }
        }

        public static T DeserializeJSON<T>(string json)
        {
            lock (ObjLockDeserializeJSON)
            {
                if (String.IsNullOrEmpty(json)) return default(T);
                try
                { return JsonConvert.DeserializeObject<T>(json); }
                catch (Exception ex)
                { throw ex; }                    
            }
        }

        /// <summary>
        /// Example: a master serializing to {"A":1} with details [x, null] gives {"A":1}, then the
        /// separator and x's JSON, then the separator and null. The verbatim @ string keeps \n as a
        /// backslash and the letter n, not as a line break.
        /// </summary>
        public static string ToJson(object master, List<object> listDetail)
        {
            var jsonResult = SerializeJSON(master);
            // A null master becomes the literal text null, so the result always starts with a JSON
            // value.
            jsonResult = string.IsNullOrEmpty(jsonResult) ? "null" : jsonResult;
            var jsonDetail = string.Empty;
            // A null or empty list adds nothing, and the result is only the master's JSON.
            if (listDetail != null && listDetail.Count > 0)
            {
                jsonDetail = listDetail.Select(SerializeJSON)
                            .Aggregate(jsonDetail,
                                (current, obj) => current + @"\n---------------------------------------------\n" + (string.IsNullOrEmpty(obj) ? "null" : obj));
            }
            return jsonResult + jsonDetail;
        }


    }
}
