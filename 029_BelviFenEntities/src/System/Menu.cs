using System;
using System.Collections.Generic;

namespace BelviFen.Entities.System
{
    /// <summary>
    /// This object is mapped to the 'menu' table.
    /// </summary>
    [Serializable]
    public class Menu
    {
        #region Private Members
        private bool _defaultFirstSecondMenu;
        /// <summary>
        /// One menu is shared process-wide. It starts as an empty Menu, so readers never get null
        /// unless null is assigned to it.
        /// </summary>
        private static Menu currentMenu = new Menu();
        #endregion Private Members

        /// <summary>
        /// 当前的菜单.
        /// </summary>
        public static Menu CurrentMenu
        {
            get
            {
                return currentMenu;
            }
            set
            {
                currentMenu = value;
            }
        }

        /// <summary>
        /// 主键.
        /// </summary>
        public virtual int id { get; set; }

        /// <summary>
        /// 菜单编号.
        /// </summary>
        public virtual string MenuNo { get; set; }

        /// <summary>
        /// 父菜单编号.
        /// </summary>
        public virtual string ParentNo { get; set; }

        /// <summary>
        /// 菜单标识.
        /// </summary>
        public virtual string MenuFlag { get; set; }

        /// <summary>
        /// 菜单名称.
        /// </summary>
        public virtual string MenuName { get; set; }

        /// <summary>
        /// 菜单类型.
        /// </summary>
        public virtual string type { get; set; }

        /// <summary>
        /// 启用用户权限(若该字段不为 1，则全人表现）.
        /// </summary>
        public virtual bool UserFlag { get; set; }

        /// <summary>
        /// 操作时是否直接弹出相应的二级菜单功能.
        /// </summary>
        public virtual bool DefaultFirstSecondMenu
        {
            get
            {
                return _defaultFirstSecondMenu;
            }
            set
            {
                _defaultFirstSecondMenu = value;
            }
        }

        /// <summary>
        /// 窗体名称.
        /// </summary>
        public virtual string ModelName { get; set; }

        /// <summary>
        /// 备注.
        /// </summary>
        public virtual string Remark { get; set; }

        #region[在线帮助]
        /// <summary>
        /// 帮助链接(用户自定义，会覆盖默认的帮助链接)
        /// </summary>
        public string HelpURL
        {
            get
            {
                // Returns null when no links are configured.
                if (HelpURLList == null || HelpURLList.Count < 1) return null;
                string url = null;
                // Fallback culture, used when the current UI culture has no link or a blank one.
                const string defaultLan = "en-US";
                // Looked up by the exact culture name, so "zh-CN" does not match a "zh" entry.
                string currentLan =global::System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
                if (!HelpURLList.ContainsKey(currentLan) ||string.IsNullOrWhiteSpace(HelpURLList[currentLan]))
                {
                    // Unlike the current culture, a blank fallback link is still returned as it
                    // is.
                    if (!HelpURLList.ContainsKey(defaultLan)) return url;
                    return HelpURLList[defaultLan];
                }
                return HelpURLList[currentLan];
            }

        }
        /// <summary>
        /// 用户自定义帮助连接列表
        /// </summary>
        public Dictionary<string, string> HelpURLList { get; set; }
        #endregion

        /// <summary>
        /// GL角格显示checkBox.
        /// </summary>
        public virtual bool GLCheckBoxVisiable { get; set; }

        /// <summary>
        /// 是否显示GridList.
        /// </summary>
        public virtual bool GridListVisiable { get; set; }

        /// <summary>
        /// 是否显示功能列表.
        /// </summary>
        public virtual bool FunctionBtnVisiable { get; set; }

        /// <summary>
        /// 允许的操作.
        /// </summary>
        public virtual string AllowOperator { get; set; }

        /// <summary>
        /// 权限List.
        /// </summary>
        public virtual IList<Privilege> privilegeList { get; set; }

        /// <summary>
        /// GLMenuPara List.
        /// </summary>
        public virtual IList<Menupara> menuparaList { get; set; }

        /// <summary>
        /// 子菜单列表.
        /// </summary>
        public virtual List<Menu> childMenuList { get; set; }
    }
}
