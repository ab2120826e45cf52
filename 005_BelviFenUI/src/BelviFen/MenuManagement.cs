/*
 * Builds the menu controls the current user may see: top-level controls from the system menu list,
 * and second-level controls from one menu's child list. Each rights check reads
 * LoginManagement.loginUser at call time, and every call creates new controls.
 */
using System.Collections.Generic;
using BelviFen.Entities.System;
using BelviFen.LorriNo;
using BelviFen.BLL.System;

namespace BelviFen
{
    public class MenuManagement
    {
        public static  List<FirstMenu> LoadFirstMenuList()
        {
            List<Menu> menuList = BelviFen.BLL.System.MenuBLL.SystemMenuList;//得到最源头数据
            List<FirstMenu> firstMenuList = new List<FirstMenu>();

            bool hasRight = false;

            foreach (Menu menu in menuList)//遍历它的元素
            {

                // The first-level check is keyed by MenuNo, while the second-level check below
                // uses MenuFlag.
                hasRight = CheckAction.GetRightWithFirstMenu(LoginManagement.loginUser, menu.MenuNo);//判断该角色是否允许展示菜单

                if (hasRight == true)
                {
                    FirstMenu firstMenuCon = new FirstMenu();//实例化主菜单
                    firstMenuCon.Size = new System.Drawing.Size(80, 45);
                    firstMenuCon.Caption = menu.MenuFlag;
                    // The control name comes from MenuFlag, so two menus with the same flag get
                    // the same name.
                    firstMenuCon.Name = "FirstMenu" + menu.MenuFlag;
                    firstMenuCon.MenuEntity = menu;//获得对象menu
                    
                    firstMenuList.Add(firstMenuCon);//将它添加到集合中
                  

                }


            }

            return firstMenuList;
        }


        public static List<SecondMenu> LoadSecondMenuList(Menu firstMenu)
        {
            List<Menu> menuList = firstMenu.childMenuList;
            List<SecondMenu> secondMenuList = new List<SecondMenu>();

            bool hasRight = false;

            // i grows only for granted menus, so names stay consecutive: if only the first and
            // third children pass, they become secondMenu1 and secondMenu2.
            int i = 1;

            foreach (Menu menu in menuList)
            {
                hasRight = CheckAction.GetRightWithSecondMenu(LoginManagement.loginUser, menu.MenuFlag);

                if (hasRight == true)
                {
                    SecondMenu secondMenuCon = new SecondMenu();
                    secondMenuCon.Size = new System.Drawing.Size(80, 75);
                    secondMenuCon.Caption = menu.MenuFlag;
                    secondMenuCon.Name = "secondMenu" + i;
                    // Stores the parent's flag so each second-level control knows its top-level
                    // menu.
                    secondMenuCon.ParentMenuFlag = firstMenu.MenuFlag;
                    secondMenuCon.MenuEntity = menu;

                    secondMenuList.Add(secondMenuCon);

                    i++;
                }
            }

            return secondMenuList;

        }
    }
}
