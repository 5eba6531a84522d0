namespace Tai.Core.Domain.Expensies
{
    /// <summary>
    /// An expense item with its price.
    /// </summary>
    public class Expense : BaseEntity
    {
        public string Name { get; set; }
        public decimal Price { get; set; }
    }
}
