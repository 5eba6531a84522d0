/*
 * Holds a flat, mutable product record with no behavior: the same discount, display, color and
 * grid fields as ProductOnlineView plus tax, quantity, code, unit, page, category and SubIDs.
 * Property types differ between the two classes, so any mapping must convert them, for example
 * CatID, which is a string here but an int in ProductOnlineView.
 */
using Tai.Core;

namespace LanviRix.Models.Entity
{
    public class ProductView
    {
        /// <summary>
        /// CatID is a string, so it reads as null when unset, while the int fields Order, Page, Row
        /// and Col read as zero.
        /// </summary>
        public string CatID { get;set;}

        public string Id { get; set; }

        public string Name { get; set; }

        public string WorkTime { get; set; }

        public string Type { get; set; }
                
        public decimal Price { get; set; }

        public decimal PricePC { get; set; }

        public decimal DiscountPreset { get; set; }

        /// <summary>
        /// Nullable and null by default, so a preset discount amount can exist with no date
        /// attached.
        /// </summary>
        public System.DateTime? DiscountPresetDate { get; set; }

        public bool DiscountPresetMon { get; set; }

        public bool DiscountPresetTues { get; set; }

        public bool DiscountPresetWeb { get; set; }

        public bool DiscountPresetThur { get; set; }

        public bool DiscountPresetFri { get; set; }

        public bool DiscountPresetSat { get; set; }

        public bool DiscountPresetSun { get; set; }

        public decimal DiscountStudent { get; set; }

        public bool DiscountStudentMon { get; set; }

        public bool DiscountStudentTues { get; set; }

        public bool DiscountStudentWeb { get; set; }

        public bool DiscountStudentThur { get; set; }

        public bool DiscountStudentFri { get; set; }

        public bool DiscountStudentSat { get; set; }

        public bool DiscountStudentSun { get; set; }

        public decimal DiscountSenior { get; set; }

        public bool DiscountSeniorMon { get; set; }

        public bool DiscountSeniorTues { get; set; }

        public bool DiscountSeniorWeb { get; set; }

        public bool DiscountSeniorThur { get; set; }

        public bool DiscountSeniorFri { get; set; }

        public bool DiscountSeniorSat { get; set; }

        public bool DiscountSeniorSun { get; set; }

        public bool DisplayOnline { get; set; }

        public bool DisplayPrice { get; set; }

        public string BackgroundColor { get; set; }

        public string ForeColor { get; set; }

        public string Path { get; set; }
        
        /// <summary>
        /// Tax, Quantity, Code, Unit, Page, Category and SubIDs have no counterpart in
        /// ProductOnlineView.
        /// </summary>
        public decimal Tax { get; set; }

        public int Quantity { get; set; }

        public string Code { get; set; }

        public string Unit { get; set; }

        public int Order { get; set; }

        /// <summary>
        /// Page, Row and Col are plain ints that default to zero, so an unset value cannot be told
        /// apart from an explicit zero.
        /// </summary>
        public int Page { get; set; }

        public int Row { get; set; }
                
        public int Col { get; set; }
        
        public Status Status { get; set; }

        public string Location { get; set; }

        public string Category { get; set; }

        /// <summary>
        /// SubIDs is a single string, not a list; any splitting into separate ids is left to the
        /// code that reads it.
        /// </summary>
        public string SubIDs { get; set; }
    }
}
