/*
 * Loads the menu definition from an XML file into static state. LoadMenuFile keeps the parsed
 * document in xmlDoc, and GetFirstMenu must run after it to turn that document into
 * SystemMenuList, which CheckAction searches when deciding which menus show. Second-level menus
 * take their privileges from the operations the file lists and their list settings from their
 * child elements. The two database methods do not touch this file state.
 */
using System.Collections.Generic;
using System.Xml;
using BelviFen.DAL.System;
using BelviFen.Entities.System;

namespace BelviFen.BLL.System
{
    /// <summary>
    /// The menu tree from Menus.xml (first-level menus holding their second-level menus, each with
    /// its screen, list and the operations it allows) and the menus stored in the database.
    /// </summary>
    public class MenuBLL
    {
        /// <summary>
        /// LoadMenuFile sets this document and GetFirstMenu reads it; it is null until the first
        /// load.
        /// </summary>
        private static XmlDocument xmlDoc;

        /// <summary>
        /// The first-level menus read from the menu file, in file order.
        /// </summary>
        public static List<Menu> SystemMenuList = new List<Menu>();

        public static bool LoadMenuFileOK { get; private set; }

        /// <summary>
        /// The second-level menu on screen.
        /// </summary>
        public static Menu CurrentMenu
        {
            // This passes through Menu's own static CurrentMenu; this class never sets it.
            get { return Menu.CurrentMenu; }
        }

        /// <summary>
        /// Reads the menu file; false when it is missing or not XML.
        /// </summary>
        public static bool LoadMenuFile(string xmlFilePath)
        {
            // A fresh document replaces the old one before loading, so the previous file's tree
            // never survives a failed load.
            xmlDoc = new XmlDocument();
            try
            {
                xmlDoc.Load(xmlFilePath);
                LoadMenuFileOK = true;
            }
            catch
            {
                LoadMenuFileOK = false;
            }
            return LoadMenuFileOK;
        }

        /// <summary>
        /// Builds SystemMenuList from the loaded file.
        /// </summary>
        public static void GetFirstMenu()
        {
            // The list is replaced, not cleared, so a caller still holding the old list keeps the
            // old menus. It stays empty when nothing is loaded.
            SystemMenuList = new List<Menu>();
            if (xmlDoc == null || xmlDoc.DocumentElement == null)
            {
                return;
            }
            // Each element under the root is a first-level menu, and non-element nodes such as
            // comments are skipped.
            foreach (XmlNode node in xmlDoc.DocumentElement.ChildNodes)
            {
                XmlElement xe = node as XmlElement;
                if (xe == null)
                {
                    continue;
                }
                Menu menu = new Menu();
                menu.MenuNo = xe.GetAttribute("MenuNo");
                menu.MenuFlag = xe.GetAttribute("MenuFlag");
                // GetAttribute gives an empty string for a missing attribute, so these flags are
                // true only when the attribute reads exactly "1".
                menu.UserFlag = xe.GetAttribute("UserFlag") == "1";
                menu.childMenuList = new List<Menu>();
                foreach (XmlNode secondNode in xe.ChildNodes)
                {
                    XmlElement se = secondNode as XmlElement;
                    if (se == null)
                    {
                        continue;
                    }
                    Menu child = new Menu();
                    child.MenuNo = se.GetAttribute("MenuNo");
                    child.MenuFlag = se.GetAttribute("MenuFlag");
                    // ParentNo links the child to its first-level menu, and
                    // CheckAction.GetRightWithFirstMenu matches rights by it.
                    child.ParentNo = menu.MenuNo;
                    child.ModelName = se.GetAttribute("ModelName");
                    child.DefaultFirstSecondMenu = se.GetAttribute("DefaultFirstSecondMenu") == "1";
                    child.GridListVisiable = se.GetAttribute("GridListVisiable") == "1";
                    child.FunctionBtnVisiable = se.GetAttribute("FunctionBtnVisiable") == "1";
                    child.GLCheckBoxVisiable = se.GetAttribute("GLCheckBoxVisiable") == "1";
                    child.AllowOperator = se.GetAttribute("AllowOperator");
                    // AllowOperator must be set before this call, because the call splits it.
                    child.privilegeList = GetSecondPrivilege(child);
                    child.menuparaList = new List<Menupara>();
                    foreach (XmlNode paraNode in se.ChildNodes)
                    {
                        XmlElement pe = paraNode as XmlElement;
                        if (pe != null)
                        {
                            // Each child element is one list definition. The visible flags default
                            // to true and turn off only for "0". A missing column width becomes 0,
                            // while any other value that is not an integer makes int.Parse throw
                            // out of GetFirstMenu.
                            child.menuparaList.Add(new Menupara()
                            {
                                menu_dal_name = pe.GetAttribute("menu_dal_name"),
                                menu_entity_name = pe.GetAttribute("menu_entity_name"),
                                field1_name = pe.GetAttribute("field1_name"),
                                field2_name = pe.GetAttribute("field2_name"),
                                field1_caption = pe.GetAttribute("field1_caption"),
                                field2_caption = pe.GetAttribute("field2_caption"),
                                field1_visible = pe.GetAttribute("field1_visible") != "0",
                                field2_visible = pe.GetAttribute("field2_visible") != "0",
                                field1_columnwidth = pe.GetAttribute("field1_columnwidth") == string.Empty ? 0 : int.Parse(pe.GetAttribute("field1_columnwidth")),
                                menu = child
                            });
                        }
                    }
                    menu.childMenuList.Add(child);
                }
                SystemMenuList.Add(menu);
            }
        }

        /// <summary>
        /// One privilege for each operation the menu allows ("Select,Add,Update").
        /// </summary>
        private static List<Privilege> GetSecondPrivilege(Menu menu)
        {
            List<Privilege> privileges = new List<Privilege>();
            if (!string.IsNullOrEmpty(menu.AllowOperator))
            {
                // For example, "Select, Add" yields privileges named "Select" and "Add" after
                // Trim, each pointing back to the menu. An empty or null AllowOperator yields an
                // empty list.
                foreach (string name in menu.AllowOperator.Split(','))
                {
                    privileges.Add(new Privilege() { privilege_name = name.Trim(), menu = menu });
                }
            }
            return privileges;
        }

        /// <summary>
        /// The second-level menus stored in the database.
        /// </summary>
        public static IList<Menu> GetAllMenu()
        {
            return new MenuDAL().FindAll();
        }

        /// <summary>
        /// The stored menus with their privileges.
        /// </summary>
        public static IList<Menu> GetMenuPrivilegeDetail()
        {
            // The left join keeps menus that have no privileges, and fetch fills privilegeList in
            // the same query. Distinct keeps one Menu per menu even though the join repeats it for
            // each privilege.
            return new MenuDAL().GetEntities("select distinct a from Menu as a left join fetch a.privilegeList");
        }
    }
}
