/*
 * Holds a template's id, name, order and description as mutable properties.
 */
namespace LanviRix.Models.Entity
{
    public class TemplateView
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public int Order { get; set; }

        public string Description { get; set; }
    }
}
