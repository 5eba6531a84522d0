namespace Tai.Core.Domain.Customers
{
    /// <summary>
    /// A discount given to a customer. Bound in the kernel only; no member of its own is read or
    /// written.
    /// </summary>
    public class CustomerDiscount : BaseEntity
    {
    }
}
