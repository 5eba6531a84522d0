/*
 * Users, user positions, user groups, user addresses and user info each get a service that adds
 * nothing to the shared Service base: the constructor hands over the matching repository, and
 * every read and write goes through it. None passes a config service or change key, so a write
 * here clears only that service's own cached keys and does not call SetChangeDB. The using
 * directives are inside the namespace, so User resolves to the imported type before the enclosing
 * Tai.Services.User namespace is considered.
 */
namespace Tai.Services.User
{
    using Tai.Core.Domain.Users;
    using Tai.Repositories.User;

    public interface IUserService : IService<User>
    {
    }

    public class UserService : Service<User>, IUserService
    {
        public UserService(IUserRepository userRepository) : base(userRepository)
        {
        }
    }

    public interface IUserPositionService : IService<UserPosition>
    {
    }

    public class UserPositionService : Service<UserPosition>, IUserPositionService
    {
        public UserPositionService(IUserPositionRepository userPositionRepository) : base(userPositionRepository)
        {
        }
    }

    public interface IUserGroupService : IService<UserGroup>
    {
    }

    public class UserGroupService : Service<UserGroup>, IUserGroupService
    {
        public UserGroupService(IUserGroupRepository userGroupRepository) : base(userGroupRepository)
        {
        }
    }

    public interface IUserAddressService : IService<UserAddress>
    {
    }

    public class UserAddressService : Service<UserAddress>, IUserAddressService
    {
        public UserAddressService(IUserAddressRepository userAddressRepository) : base(userAddressRepository)
        {
        }
    }

    public interface IUserInfoService : IService<UserInfo>
    {
    }

    public class UserInfoService : Service<UserInfo>, IUserInfoService
    {
        public UserInfoService(IUserInfoRepository userInfoRepository) : base(userInfoRepository)
        {
        }
    }
}
