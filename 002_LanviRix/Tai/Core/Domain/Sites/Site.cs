namespace Tai.Core.Domain.Sites
{
    /// <summary>
    /// A store (the Site of the settings and items).
    /// </summary>
    public class Site : BaseEntity
    {
        public string Name { get; set; }
        public string Url { get; set; }
    }
}
