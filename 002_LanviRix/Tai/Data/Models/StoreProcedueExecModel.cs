using Dapper;

namespace Tai.Data.Models
{
    /// <summary>
    /// One call of a stored procedure: its name and its named parameters.
    /// </summary>
    public class StoreProcedueExecModel
    {
        public string StoreName { get; set; }

        public DynamicParameters Parameters { get; set; }
    }
}
