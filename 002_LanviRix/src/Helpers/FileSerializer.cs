/*
 * Stores a DBConfig as JSON wrapped in a single binary-serialized string record, then reads it
 * back. Serialize turns the config into JSON and hands that string to BinaryFormatter. Deserialize
 * parses the same record by hand with ReadSerializedString and then runs the JSON through
 * Json.NET, so no types are resolved on read. Both methods resolve the path with
 * DirFile.GetRootPath first, and neither throws: failures come back as false or as a fresh
 * DBConfig.
 */
using LanviRix.Models.Entity;
using Newtonsoft.Json;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using Tai.Core.Utilities;

namespace LanviRix.Helpers
{
    public class FileSerializer
    {
        public static bool Serialize(string strPath, DBConfig myFile)
        {
            try
            {
                strPath = DirFile.GetRootPath(strPath);

                using (var a = new FileStream(strPath, FileMode.OpenOrCreate))
                {
                    // Stays false if the formatter throws SerializationException; any other
                    // exception reaches the outer catch, which also returns false.
                    bool success = false;
                    // serialize the config to the file
                    string json = JsonConvert.SerializeObject(myFile);
                    BinaryFormatter formatter = new BinaryFormatter();
                    try
                    {
                        formatter.Serialize(a, json);
                        success = true;
                    }
                    catch (SerializationException)
                    {
                        success = false;
                    }
                    a.Close();
                    a.Dispose();
                    return success;
                }
            }
            catch
            {
                return false;
            }
        }

        public static DBConfig Deserialize(string strPath)
        {
            try
            {
                strPath = DirFile.GetRootPath(strPath);
                using (FileStream a = new FileStream(strPath, FileMode.Open))
                {
                    // This default is returned when the record is malformed; a missing file or bad
                    // JSON lands in the outer catch, which likewise returns a new DBConfig.
                    DBConfig myFile = new DBConfig();
                    try
                    {
                        string json = ReadSerializedString(a);
                        myFile = JsonConvert.DeserializeObject<DBConfig>(json);
                    }
                    catch (SerializationException)
                    {
                    }
                    a.Close();
                    a.Dispose();
                    return myFile;
                }
            }
            catch
            {
                return new DBConfig();
            }
        }

        // Reads a single string stored in the binary serialization format without resolving any types.
        private static string ReadSerializedString(Stream stream)
        {
            using (var reader = new BinaryReader(stream, Encoding.UTF8, true))
            {
                // Walks the layout that Serialize writes: a header record with type byte 0 and
                // sixteen more header bytes, then a string record with type byte 6, its Int32
                // object id, and the length-prefixed UTF-8 text that ReadString decodes. leaveOpen
                // is true, so the caller's using still owns the stream.
                if (reader.ReadByte() != 0)
                    throw new SerializationException();
                reader.ReadBytes(16);
                if (reader.ReadByte() != 6)
                    throw new SerializationException();
                reader.ReadInt32();
                return reader.ReadString();
            }
        }
    }
}
