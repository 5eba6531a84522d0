namespace Tai.Core.Domain.Languages
{
    /// <summary>
    /// A language the program can show (Culture as "en-US").
    /// </summary>
    public class Language : BaseEntity
    {
        public string Name { get; set; }
        public string Culture { get; set; }
        public int Order { get; set; }
    }
}
