/*
 * Builds the button lists for the two menu levels from stored menu records. LoadFirstMenuList
 * makes one top-level button per first-level menu. LoadSecondMenuList makes one button per child
 * of a given menu number and records that number as the parent. In both lists each button is
 * enabled by the logged-in user's rights for its menu number.
 */
using System.Collections.Generic;
using System.Drawing;
using BelviFen.DAL.DLL.Security;
using BelviFen.DomainModel.Entities;
using BelviFen.Login;
using BelviFen.UI.NewButtons;

namespace BelviFen.UI.Utility
{
    public class MenuManagement
    {
        // Properties
        public static BelviFen.DomainModel.Entities.Menu CurrentMenu { get; set; }

        // Methods
        public static List<FirstMenu> LoadFirstMenuList()
        {
            BelviFen.DAL.DLL.Security.Menu menu = new BelviFen.DAL.DLL.Security.Menu();
            List<BelviFen.DomainModel.Entities.Menu> menus = new List<BelviFen.DomainModel.Entities.Menu>(menu.GetFirstMenu());
            List<FirstMenu> firstMenus = new List<FirstMenu>();
            for (int i = 0; i < menus.Count; i++)
            {
                // Rights are checked menu by menu, so a menu the user lacks is still listed but
                // shown disabled.
                bool enabled = BelviFen.Login.CheckAction.GetRightWithFirstMenu(BelviFen.Login.LoginManagement.loginUser, menus[i].MenuNo);
                FirstMenu item = new FirstMenu
                {
                    Size = new Size(80, 0x18),
                    Caption = menus[i].MenuFlag,
                    Tag = menus[i],
                    Name = "FirstMenu" + menus[i].MenuFlag,
                    MenuNo = menus[i].MenuNo,
                    MenuFlag = menus[i].MenuFlag,
                    Enabled = enabled
                };
                firstMenus.Add(item);
            }
            return firstMenus;
        }

        public static List<SecondMenu> LoadSecondMenuList(string MenuNo)
        {
            BelviFen.DAL.DLL.Security.Menu menu = new BelviFen.DAL.DLL.Security.Menu();
            List<BelviFen.DomainModel.Entities.Menu> menus = new List<BelviFen.DomainModel.Entities.Menu>(menu.GetSecondMenuByNo(MenuNo, true));
            List<SecondMenu> secondMenus = new List<SecondMenu>();
            for (int i = 0; i < menus.Count; i++)
            {
                bool enabled = BelviFen.Login.CheckAction.GetRightWithSecondMenu(BelviFen.Login.LoginManagement.loginUser, menus[i].MenuNo);
                SecondMenu item = new SecondMenu
                {
                    Size = new Size(80, 50),
                    Caption = menus[i].MenuFlag,
                    Tag = menus[i],
                    Name = "SecondMenu" + menus[i].MenuFlag,
                    MenuNo = menus[i].MenuNo,
                    MenuFlag = menus[i].MenuFlag,
                    ParentNo = MenuNo,
                    Enabled = enabled
                };
                secondMenus.Add(item);
            }
            return secondMenus;
        }
    }
}
