/*
 * Holds one category row as plain settable properties, with its products attached as a list.
 * Repository stores each simple-typed property in the table column of the same name when one
 * exists, so a property added here reaches the database only once a matching column exists.
 */
using System;
using System.Collections.Generic;
using Tai.Core.Domain.Products;

namespace Tai.Core.Domain.Categories
{
    /// <summary>
    /// A category. Type: service, product, expense, template, turnvalue, paymenttype. Path2/Path3
    /// hold the button's back and fore colours ("255, 255, 255"). Products are the category's
    /// items, filled when categories are read.
    /// </summary>
    public class Category : BaseEntity
    {
        public string Name { get; set; }
        public string Alias { get; set; }
        public string Type { get; set; }
        public int Parent { get; set; }
        public int Level { get; set; }
        public int Order { get; set; }
        public Status Status { get; set; }
        public bool Approved { get; set; }
        public string Path { get; set; }
        public string Path2 { get; set; }
        public string Path3 { get; set; }
        public string PathList { get; set; }
        public string Param { get; set; }
        public bool Home { get; set; }
        public bool New { get; set; }
        public string Video { get; set; }
        public bool Typical { get; set; }
        public string Color { get; set; }
        public string Mode { get; set; }
        public string Anchor { get; set; }
        public string Headline { get; set; }
        public string Content { get; set; }
        public string OptionIDs { get; set; }
        public string DeleteNote { get; set; }
        public bool DisplayOnline { get; set; }
        public bool StatusOnline { get; set; }
        public int OrderOnline { get; set; }
        public int RowOnline { get; set; }
        public int ColOnline { get; set; }
        public string Site { get; set; }
        public string Lang { get; set; }
        public string CreatedByID { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string UpdatedByID { get; set; }
        public DateTime? UpdatedDate { get; set; }

        /// <summary>
        /// Starts as an empty list, so callers can add to it without a null check. Being a list, it
        /// is not a simple type, so Repository never writes it, and it holds only what the reading
        /// code puts there.
        /// </summary>
        public virtual List<Product> Products { get; set; } = new List<Product>();
    }
}
