/*
 * Carries a file's name, raw bytes, size, checksum text and an action string as plain settable
 * properties.
 */
namespace LanviRix.Models
{
    public class FileObjectModel
    {
        public FileObjectModel()
        {
        }

        public string FileName { get; set; }
        public byte[] BinaryContent { get; set; }
        public long Size { get; set; }
        public string CheckSumValue { get; set; }
        public string Action { get; set; }
    }
}
