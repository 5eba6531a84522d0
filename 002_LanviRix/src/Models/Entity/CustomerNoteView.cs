/*
 * Holds one customer note with its ID and time as text.
 */
namespace LanviRix.Models.Entity
{
    public class CustomerNoteView
    {
        public int ID { get; set; }
        public string Time { get; set; }
        public string Note { get; set; }
    }
}
