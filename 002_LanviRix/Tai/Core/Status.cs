namespace Tai.Core
{
    /// <summary>
    /// Status column of products and categories, stored as an int. The shown/active names share 0,
    /// the hidden ones 1 ([Status] = 0 selects the active rows).
    /// </summary>
    public enum Status
    {
        Active = 0,
        Actived = 0,
        Published = 0,
        Publish = 0,
        Normal = 0,
        Show = 0,
        Inactive = 1,
        Hide = 1,
        Deleted = 2
    }
}
