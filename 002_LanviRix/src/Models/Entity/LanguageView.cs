/*
 * Internal language entry pairing an ID and name with a culture string.
 */
namespace LanviRix.Models.Entity
{
    class LanguageView
    {
        public LanguageView() { }
        public int ID { get; set; }
        public string Name { get; set; }
        public string Culture { get; set; }

    }
}
