/*
 * Holds a flat, mutable set of product fields with public getters and setters and no behavior of
 * its own: identifiers, name, prices, three discount amounts each paired with seven boolean flags
 * that share its prefix, display switches, colors, grid position and a status. Nothing in the
 * class checks or links these values, so any consistency between them, such as a discount amount
 * and its flags, must be kept by the code that fills the object.
 */
using Tai.Core;

namespace LanviRix.Models.Entity
{
    public class ProductOnlineView
    {
        public ProductOnlineView()
        {
        }

        public string BackgroundColor { get; set; }

        public int CatID { get; set; }

        public int Col { get; set; }

        public decimal DiscountPreset { get; set; }

        /// <summary>
        /// Nullable and null by default, so a preset discount amount can be present with no date
        /// attached.
        /// </summary>
        public System.DateTime? DiscountPresetDate { get; set; }

        public bool DiscountPresetFri { get; set; }

        public bool DiscountPresetMon { get; set; }

        public bool DiscountPresetSat { get; set; }

        public bool DiscountPresetSun { get; set; }

        public bool DiscountPresetThur { get; set; }

        public bool DiscountPresetTues { get; set; }

        public bool DiscountPresetWeb { get; set; }

        /// <summary>
        /// Unlike the preset discount, the senior and student discounts have no date property, only
        /// the amount and the seven flags after it.
        /// </summary>
        public decimal DiscountSenior { get; set; }

        public bool DiscountSeniorFri { get; set; }

        public bool DiscountSeniorMon { get; set; }

        public bool DiscountSeniorSat { get; set; }

        public bool DiscountSeniorSun { get; set; }

        public bool DiscountSeniorThur { get; set; }

        public bool DiscountSeniorTues { get; set; }

        public bool DiscountSeniorWeb { get; set; }

        public decimal DiscountStudent { get; set; }

        public bool DiscountStudentFri { get; set; }

        public bool DiscountStudentMon { get; set; }

        public bool DiscountStudentSat { get; set; }

        public bool DiscountStudentSun { get; set; }

        public bool DiscountStudentThur { get; set; }

        public bool DiscountStudentTues { get; set; }

        public bool DiscountStudentWeb { get; set; }

        public bool DisplayOnline { get; set; }

        public bool DisplayPrice { get; set; }

        public string ForeColor { get; set; }

        public string Id { get; set; }

        public string Location { get; set; }

        public string Name { get; set; }

        public int Order { get; set; }

        public string Path { get; set; }

        public decimal Price { get; set; }

        public decimal PricePC { get; set; }

        public int Row { get; set; }

        public Status Status { get; set; }

        public string Type { get; set; }

        /// <summary>
        /// WorkTime is text here, while ProductOrder and ProductRefund hold it as an int, so values
        /// must be converted when moving between them.
        /// </summary>
        public string WorkTime { get; set; }
    }
}
