/*
 * Carries a category's display data: name, sort order, background and fore colors, location,
 * photo, a Tai.Core Status value, sub-item and online-display flags, and integer column and row
 * indexes.
 */
using Tai.Core;
namespace LanviRix.Models.Entity
{
    public class CategoryView
    {
        public CategoryView() { }
        public string Id { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
        public string BackgroundColor { get; set; }
        public string ForeColor { get; set; }
        public string Location { get; set; }
        public Status Status { get; set; }
        public bool SubItem { get; set; }
        public string Photo { get; set; }
        public bool DisplayOnline { get; set; }
        public int ColIndex { get; set; }
        public int RowIndex { get; set; }

    }
}
