using System.Collections.Generic;
using System.Linq;
using BelviFen.Entities.System;
using BelviFen.Global.Core;

namespace BelviFen.BLL.System
{
    /// <summary>
    /// What the signed-in user may see and do: the rights of the user's roles, each a privilege
    /// (an operation such as "Add") on a second-level menu.
    /// </summary>
    public class CheckAction
    {
        /// <summary>
        /// A first-level menu shows when the user holds a right on one of its second-level menus,
        /// or when the menu does not ask for user rights (UserFlag not set).
        /// </summary>
        public static bool GetRightWithFirstMenu(List<User> users, string menuNo)
        {
            Menu firstMenu = MenuBLL.SystemMenuList.Find(m => m.MenuNo == menuNo);
            if (firstMenu != null && !firstMenu.UserFlag)
            {
                return true;
            }
            return GetPrivileges(users).Any(p => p.menu != null && p.menu.ParentNo == menuNo);
        }

        /// <summary>
        /// A second-level menu shows when the user holds any right on it.
        /// </summary>
        public static bool GetRightWithSecondMenu(List<User> users, string menuFlag)
        {
            return GetPrivileges(users).Any(p => p.menu != null && SameMenu(p.menu.MenuFlag, menuFlag));
        }

        /// <summary>
        /// True when the user may do the operation (a privilege name such as "Update") on the menu.
        /// </summary>
        public static bool GetRightWithActionButton(List<User> users, string menuFlag, string action)
        {
            return GetPrivileges(users).Any(p => p.menu != null && SameMenu(p.menu.MenuFlag, menuFlag) && p.privilege_name == action);
        }

        /// <summary>
        /// Two flags name the same menu when they are equal or name the same EnumSecondMenu value
        /// (the code calls some menus by two names, such as Companies and Companys).
        /// </summary>
        private static bool SameMenu(string flag, string other)
        {
            EnumSecondMenu a, b;
            return flag == other || (flag != null && other != null && global::System.Enum.TryParse(flag, out a) && global::System.Enum.TryParse(other, out b) && a == b);
        }

        private static IEnumerable<Privilege> GetPrivileges(List<User> users)
        {
            if (users == null)
            {
                return Enumerable.Empty<Privilege>();
            }
            return users.Where(u => u.roleList != null).SelectMany(u => u.roleList)
                .Where(r => r.role_rightsList != null).SelectMany(r => r.role_rightsList);
        }
    }
}
