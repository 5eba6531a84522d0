/*
 * Holds a user's login row and four small related rows: position, group, address and extra info.
 * The address and info rows carry a nullable UserID, and the group keeps its role ids as one
 * string.
 */
using System;

namespace Tai.Core.Domain.Users
{
    /// <summary>
    /// A user of the program, in a group and a position, with an address and other details.
    /// </summary>
    public class User : BaseEntity
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string FullName { get; set; }
        public string Email { get; set; }
        public bool Locked { get; set; }
        /// <summary>
        /// This is non-nullable, so it holds DateTime.MinValue until set.
        /// </summary>
        public DateTime CreatedDate { get; set; }
    }

    public class UserPosition : BaseEntity
    {
        public string Name { get; set; }
    }

    public class UserGroup : BaseEntity
    {
        public string Name { get; set; }
        /// <summary>
        /// All of the group's role ids are held in one string; nothing here parses or checks it.
        /// </summary>
        public string RoleIDs { get; set; }
    }

    public class UserAddress : BaseEntity
    {
        public int? UserID { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }

    public class UserInfo : BaseEntity
    {
        public int? UserID { get; set; }
        public string Phone { get; set; }
        public DateTime? DOB { get; set; }
    }
}
