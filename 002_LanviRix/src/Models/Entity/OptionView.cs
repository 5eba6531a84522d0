/*
 * A name and value pair, both kept as strings.
 */
namespace LanviRix.Models.Entity
{
    public class OptionView
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
