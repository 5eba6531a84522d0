/*
 * Holds one sales item row: identity and type, price and tax, stock, its place on the sales grid
 * and in the online listing, and three discounts, each with a set of day flags. Repository stores
 * the simple-typed properties in same-named columns. Cat is a related entity, so it is never
 * written and holds only what reading code fills in.
 */
using System;
using Tai.Core.Domain.Categories;

namespace Tai.Core.Domain.Products
{
    /// <summary>
    /// A sales item: Type "Service", "product" or "expense", in the category cID, placed on the
    /// sales grid by Page/Row/Col. Cat is the category, filled when products are read.
    /// </summary>
    public class Product : BaseEntity
    {
        public int? cID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Alias { get; set; }
        public string Type { get; set; }
        public string Path { get; set; }
        public string Tags { get; set; }
        public string Unit { get; set; }
        public string ProductOption { get; set; }
        public string WorkTime { get; set; }
        /// <summary>
        /// Price, PricePC and Tax are separate decimals; nothing here derives one from another.
        /// </summary>
        public decimal Price { get; set; }
        public decimal PricePC { get; set; }
        public decimal Tax { get; set; }
        public int Qualtity { get; set; }
        public int Order { get; set; }
        public int Page { get; set; }
        public int Row { get; set; }
        public int Col { get; set; }
        public string BackgroundColor { get; set; }
        public string ForeColor { get; set; }
        public string Color { get; set; }
        public Status Status { get; set; }
        /// <summary>
        /// IsDelete is a flag on the row, separate from Status; setting it does not remove the row
        /// from the table.
        /// </summary>
        public bool IsDelete { get; set; }
        public bool DisplayOnline { get; set; }
        public bool DisplayPrice { get; set; }
        public bool StatusOnline { get; set; }
        public int OrderOnline { get; set; }
        public int RowOnline { get; set; }
        public int ColOnline { get; set; }
        /// <summary>
        /// Each discount is a decimal followed by seven day flags named Mon, Tues, Web, Thur, Fri,
        /// Sat and Sun. Only DiscountPresetDate gives a date, and it is nullable.
        /// </summary>
        public decimal DiscountPreset { get; set; }
        public DateTime? DiscountPresetDate { get; set; }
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
        public string Site { get; set; }
        public string Lang { get; set; }
        public string CreatedByID { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string UpdatedByID { get; set; }
        public DateTime? UpdatedDate { get; set; }

        /// <summary>
        /// Cat is virtual and not a simple type, so Repository skips it; it stays null unless the
        /// reading code attaches the category.
        /// </summary>
        public virtual Category Cat { get; set; }
    }
}
