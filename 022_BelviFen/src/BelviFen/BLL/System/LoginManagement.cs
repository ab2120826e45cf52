using System.Collections.Generic;
using BelviFen.Entities.System;
using BelviFen.Global.Core;

namespace BelviFen.BLL.System
{
    /// <summary>
    /// Signs a user in (the user with roles and rights becomes loginUser) and registers the first user.
    /// </summary>
    public class LoginManagement
    {
        /// <summary>
        /// The signed-in user, loaded with roles and rights (one entry; empty before sign-in).
        /// </summary>
        public static List<User> loginUser = new List<User>();

        public static string CurrentLoginUserName
        {
            get { return loginUser.Count > 0 ? loginUser[0].UserName : string.Empty; }
        }

        public LoginType LoginStatus { get; private set; }

        /// <summary>
        /// Checks the name and password; on success the user becomes loginUser.
        /// </summary>
        public LoginManagement(string userName, string password)
        {
            // Names are stored encrypted; the entity's UserName encrypts the one typed.
            string storedName = new User() { UserName = userName }.username;
            List<User> users = new UserBLL().GetPrivilegeByUser(storedName);
            if (users.Count == 0)
            {
                LoginStatus = LoginType.NotExist;
            }
            else if (users[0].Password != password)
            {
                LoginStatus = LoginType.PwdWrong;
            }
            else if (users[0].roleList == null || users[0].roleList.Count == 0)
            {
                LoginStatus = LoginType.NoneRole;
            }
            else
            {
                loginUser = users;
                LoginStatus = LoginType.LoginSucceed;
            }
        }

        /// <summary>
        /// Creates a user with the default role and signs it in; false when the name is taken or
        /// the user cannot be saved.
        /// </summary>
        public static bool CreateNewUser(string userName, string password, string email)
        {
            Role role = new RoleBLL().GetDefaultRolePrivilege();
            User user = new User() { UserName = userName, Password = password, user_email = email };
            user.roleList = role == null ? new List<Role>() : new List<Role>() { role };
            if (new UserBLL().CreateUser(user) != ErrorCode.Success)
            {
                return false;
            }
            return new LoginManagement(userName, password).LoginStatus == LoginType.LoginSucceed;
        }
    }
}
