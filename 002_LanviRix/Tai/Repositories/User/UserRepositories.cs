/*
 * Repositories for users and the tables around them. Each gives the Repository base its unit of
 * work and table name, with the usings scoped inside the namespace. No class adds queries of its
 * own.
 */
namespace Tai.Repositories.User
{
    using Tai.Core.Domain.Users;
    using Tai.Data;
    using Tai.Data.Infrastructure;

    public interface IUserRepository : IRepository<User>
    {
    }

    public class UserRepository : Repository<User>, IUserRepository
    {
        /// <summary>
        /// Table user; every user query is the inherited one.
        /// </summary>
        public UserRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "user")
        {
        }
    }

    public interface IUserPositionRepository : IRepository<UserPosition>
    {
    }

    public class UserPositionRepository : Repository<UserPosition>, IUserPositionRepository
    {
        /// <summary>
        /// Table user_position.
        /// </summary>
        public UserPositionRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "user_position")
        {
        }
    }

    public interface IUserGroupRepository : IRepository<UserGroup>
    {
    }

    public class UserGroupRepository : Repository<UserGroup>, IUserGroupRepository
    {
        /// <summary>
        /// Table user_group.
        /// </summary>
        public UserGroupRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "user_group")
        {
        }
    }

    public interface IUserAddressRepository : IRepository<UserAddress>
    {
    }

    public class UserAddressRepository : Repository<UserAddress>, IUserAddressRepository
    {
        /// <summary>
        /// Table user_address.
        /// </summary>
        public UserAddressRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "user_address")
        {
        }
    }

    public interface IUserInfoRepository : IRepository<UserInfo>
    {
    }

    public class UserInfoRepository : Repository<UserInfo>, IUserInfoRepository
    {
        /// <summary>
        /// Table user_info, kept apart from the user row.
        /// </summary>
        public UserInfoRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "user_info")
        {
        }
    }
}
