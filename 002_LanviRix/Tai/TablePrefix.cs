namespace Tai
{
    /// <summary>
    /// Prefix of every table name: an entity's table is Key + its name (ellatra_config, ellatra_order, ...).
    /// </summary>
    public static class TablePrefix
    {
        public const string Key = "ellatra_";
    }
}
