/*
 * Repositories for roles and role details; each hands the Repository base its unit of work and
 * table name. The usings sit inside the namespace, so they apply only within it.
 */
namespace Tai.Repositories.Role
{
    using Tai.Core.Domain.Roles;
    using Tai.Data;
    using Tai.Data.Infrastructure;

    public interface IRoleRepository : IRepository<Role>
    {
    }

    public class RoleRepository : Repository<Role>, IRoleRepository
    {
        public RoleRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "role")
        {
        }
    }

    public interface IRoleDetailRepository : IRepository<RoleDetail>
    {
    }

    public class RoleDetailRepository : Repository<RoleDetail>, IRoleDetailRepository
    {
        /// <summary>
        /// Role details live in role_detail, apart from the role rows.
        /// </summary>
        public RoleDetailRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "role_detail")
        {
        }
    }
}
