namespace Tai.Core.Domain.Roles
{
    /// <summary>
    /// A set of permitted functions (its RoleDetail rows).
    /// </summary>
    public class Role : BaseEntity
    {
        public string Name { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// One function a role permits.
    /// </summary>
    public class RoleDetail : BaseEntity
    {
        public int? RoleID { get; set; }
        public string Function { get; set; }
    }
}
