/*
 * Roles and role details each get a thin service that forwards every read and write to its
 * repository through the shared Service base. The using directives sit inside the namespace, so
 * Role resolves to the imported type before the enclosing Tai.Services.Role namespace is
 * considered.
 */
namespace Tai.Services.Role
{
    using Tai.Core.Domain.Roles;
    using Tai.Repositories.Role;

    public interface IRoleService : IService<Role>
    {
    }

    public class RoleService : Service<Role>, IRoleService
    {
        public RoleService(IRoleRepository roleRepository) : base(roleRepository)
        {
        }
    }

    public interface IRoleDetailService : IService<RoleDetail>
    {
    }

    public class RoleDetailService : Service<RoleDetail>, IRoleDetailService
    {
        public RoleDetailService(IRoleDetailRepository roleDetailRepository) : base(roleDetailRepository)
        {
        }
    }
}
