/*
 * Hosts the main window: a borderless form with a top row of first-level menus, a row of up to
 * eight fixed second-level menu buttons, a left data list, a function button bar and a detail
 * panel that holds one module control at a time. On Load it reads language texts, global settings
 * and the menu file, prepares or seeds the database, logs in with the default account, builds the
 * menus and then shows the navigation page. Clicking a first menu fills the second row from that
 * menu's children, filtered by the user's rights. Clicking a second menu checks the current module
 * for unsaved data, then creates the module type named by the menu through reflection.
 * MenuBLL.CurrentMenu records which module is loaded, and pnlMainDetail.Controls[0] is the live
 * module that save, delete, batch update and load calls are routed to through the interfaces it
 * may implement.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BelviFen.LorriNo;
using BelviFen.BLL.System;
using System.Xml;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using BelviFen.UI.Interfaces;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.XtraTreeList;
using BelviFen.Language;
using BelviFen.Entities.HR;
using BelviFen.BLL.HR;
using BelviFen.Entities.System;
using BelviFen.Global.Utilities;
using BelviFen.Global.Core;
using BelviFen.Permission;
using BelviFen.UI.Base;
using BelviFen.Log;

namespace BelviFen
{
    /// <summary>
    /// Draws its own title bar: pnlFirstMenu and the picture buttons replace the system caption, so
    /// dragging, maximizing, minimizing and closing are all handled by the mouse handlers below.
    /// </summary>
    public class MainForm : XtraForm
    {
        /// <summary>
        /// Taskbar right-click menu helper; the constructor attaches it to this form with
        /// Skin(this).
        /// </summary>
        taskbarmenu tbm = new taskbarmenu();
        /// <summary>
        /// Drag state for the custom title bar: isMouseDown is set on a left press and cleared on
        /// release, and FormLocation and mouseOffset hold the form position and the screen cursor
        /// position captured at that press.
        /// </summary>
        bool isMouseDown = false;
        Point FormLocation;
        Point mouseOffset;
        /// <summary>
        /// Tracks the custom maximize toggle apart from Form.WindowState, which this code only sets
        /// to Normal or Minimized; the picMax images and pnlFirstMenu_MouseDoubleClick read it.
        /// </summary>
        int windowState = 1;//1:normal; 2:max
        /// <summary>
        /// Set by Login when the role table is empty; InitializeSystem only seeds the database
        /// while it is true.
        /// </summary>
        bool needInitialDB = false;
        /// <summary>
        /// Language resources loaded in LoadLanguage; every crm.GetString call below depends on
        /// that having run first.
        /// </summary>
        ResourcesManagement crm;
        /// <summary>
        /// Localized message texts cached by LoadLanguage; RefreshRecordCount reads stringRecords
        /// from this group.
        /// </summary>
        string connect_failed = string.Empty;
        string downloadFailedStr = string.Empty;
        string downloadSuccessStr = string.Empty;
        string connect2Ter = string.Empty;
        string beginDownload = string.Empty;
        string downloadedPunches = string.Empty;
        string stringRecords = string.Empty;
        string notActived = string.Empty;
        string deviceIsWorking = string.Empty;
        string reachedMaxConnection = string.Empty;

        /// <summary>
        /// The highlighted first-level menu, or null while the navigation page is shown;
        /// FirstMenu_MouseSelected uses it to ignore a click on the menu that is already open.
        /// </summary>
        BelviFen.LorriNo.FirstMenu currentFirstMenu = null;
        /// <summary>
        /// Last selected second-level menu; it starts as an unattached control so its MenuEntity
        /// and Caption can be compared before any real menu has been clicked.
        /// </summary>
        SecondMenu previousSecondMenu = new SecondMenu();

        /// <summary>
        /// Function button bar and left data list, created once in the constructor and reused for
        /// every module; only their visibility and contents change when modules switch.
        /// </summary>
        FunctionModule functionModule;
        DataListModel dataListModule;


        /// <summary>
        /// Builds the shared child modules, hooks the list's row-leave check and sizes the form;
        /// menus and login are left to the Load handler.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            this.Text = "TimeNet 3.0 Lite";

            lblLoginUser.Visible = false;
            labelVersion.Text="(Build 20190403)";

            functionModule = new FunctionModule();
            functionModule.Parent = this.pnlFunction;
            functionModule.Dock = DockStyle.Fill;

            dataListModule = new DataListModel();
            dataListModule.Parent = this.pnlLeftList;
            dataListModule.Dock = DockStyle.Fill;

            // Every attempt to move off the current grid row first runs the unsaved-data check;
            // DeleteData detaches this handler while it removes a row.
            dataListModule.gridView1.BeforeLeaveRow += new RowAllowEventHandler(dataListModel_gridView_BeforeLeaveRow);

            // Double-buffered user painting reduces flicker on the borderless form.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
            this.Size = new System.Drawing.Size(1024, 728);
            // Centers the 1024 x 728 window in the primary working area; for a 1920 x 1040 area
            // this gives (448, 156).
            this.Location=new Point((Screen.PrimaryScreen.WorkingArea.Size.Width-1024)/2,(Screen.PrimaryScreen.WorkingArea.Size.Height-728)/2);
            //初始化任务栏右键菜单
            tbm.Skin(this);
        }

        #region 功能菜单
        /// <summary>
        /// Reacts only to a string argument equal to "RegisteLicense"; any other argument is
        /// ignored.
        /// </summary>
        private void ObserverMidModule_EventSend(object sender, object args)
        {
            if (args.GetType().Name == "String" && args.ToString() == "RegisteLicense")
            {
                ShowLicenseForm();
            }
        }

        /// <summary>
        /// Shows the permission form modally, then refreshes the tray tooltip once the dialog
        /// returns.
        /// </summary>
        private void ShowLicenseForm()
        {
            FrmPermission delfrmPermission = new FrmPermission();
            delfrmPermission.ShowInTaskbar = false;
            delfrmPermission.ShowDialog();
            delfrmPermission.Close();
            SetMainFormTitle();
        }

        /// <summary>
        /// Callback for the navigation page: opens the first menu with the given flag in guide
        /// mode, so no second menu is picked automatically, then selects the named second menu,
        /// which loads its module. Nothing happens when the first-level flag is unknown.
        /// </summary>
        void LoadMenu(string sFirstMenu, string sSecondMenu)
        {
            FirstMenu fm = FindFirstMenu(sFirstMenu);
            if (fm == null)
                return;

            ProessAfterFirstMenuClick(fm, true);

            SecondMenu sm = FindSecondMenu(sSecondMenu);
            SecondMenu_MouseSelected(sm, new EventArgs());
        }

        /// <summary>
        /// Linear scan of the first-level row; returns the first FirstMenu whose entity flag
        /// matches, or null. The type test skips the logo and the picture buttons.
        /// </summary>
        public FirstMenu FindFirstMenu(string menuFlag)
        {
            foreach (Control c in pnlFirstMenu.Controls)
            {
                if (c is FirstMenu)
                {
                    FirstMenu f = c as FirstMenu;

                    if (f.MenuEntity.MenuFlag == menuFlag)
                    {
                        return f;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup over the second-level row; hidden buttons stay in the panel, so a match can
        /// be a button that is not currently visible.
        /// </summary>
        public SecondMenu FindSecondMenu(string secondMenu)
        {
            foreach (Control c in pnlSecondMenu.Controls)
            {
                if (c is SecondMenu)
                {
                    SecondMenu s = c as SecondMenu;

                    if (s.MenuEntity.MenuFlag == secondMenu)
                    {
                        return s;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces the detail panel with the navigation page unless it is already there, hides the
        /// second menu row, the function bar and the list, and clears the first-menu highlight.
        /// </summary>
        private void ShowNavigation()
        {
            bool needShow = true;
            if (pnlMainDetail.Controls.Count > 0)
            {
                if (pnlMainDetail.Controls[0] is Navigation)
                {
                    needShow = false;
                }
            }
            if (needShow)
            {
                pnlSecondMenu.Visible = !needShow;
                pnlFunction.Visible = !needShow;
                pnlLeftList.Visible = !needShow;

                //Guide是功能模块和菜单之间的重要映射，此处不可删去
                MenuBLL.CurrentMenu = new Entities.System.Menu() { MenuFlag = "Guide" };
                // Controls.Clear only detaches children, so the old module is copied out first and
                // then disposed explicitly.
                Control[] oldControls = pnlMainDetail.Controls.Cast<Control>().ToArray();
                pnlMainDetail.Controls.Clear();
                foreach (Control oldControl in oldControls)
                    oldControl.Dispose();
                Navigation navigation = new Navigation();
                navigation.Parent = pnlMainDetail;
                // Centers the page horizontally; with an 822 px panel and a 600 px page, left is
                // 111.
                int left = (pnlMainDetail.Width - navigation.Width) / 2;
                navigation.Location = new Point(left, 0);
                // The page's LoadMenu event calls LoadMenu above with a first-level and a
                // second-level menu flag.
                navigation.LoadMenu += new Navigation.LoadMenuEvent(LoadMenu);

                // With only Top anchored, the page keeps its offset from the panel's center when
                // the panel is resized.
                navigation.Anchor = AnchorStyles.Top;
                if (currentFirstMenu != null)
                {
                    currentFirstMenu.BackColor = Color.Transparent;
                    currentFirstMenu = null;
                }
            }
        }

        /// <summary>
        /// Width for a menu button: the caption measured in Verdana 9, plus 24 px of padding, never
        /// below 70. A caption measuring 50.6 px gives 50 + 24 = 74; one measuring 30.2 px gives
        /// 54, which is raised to 70.
        /// </summary>
        private int CountMenuWidth(string caption)
        {
            Label label = new Label();
            SizeF sizeFloat = label.CreateGraphics().MeasureString(caption, new Font("Verdana", 9f));
            int width = (int)Math.Floor(sizeFloat.Width) + 24;
            return width > 70 ? width : 70;
        }

        /// <summary>
        /// Adds a 150 px logo docked to the left of the first-level row. It is added after the
        /// menus, so it docks before them and sits leftmost. Its mouse events go to the title
        /// handlers, so the logo area still drags the window and toggles maximize on double-click.
        /// </summary>
        private void CreateLogo()
        {
            PictureEdit pe = new PictureEdit();
            pe.Image = Properties.Resources.ZKLogo;
            pe.Dock = DockStyle.Left;
            pe.BackColor = Color.Transparent;
            pe.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pe.Properties.ShowMenu = false;
            pe.Properties.AllowFocused = false;
            pe.MouseDoubleClick += new MouseEventHandler(pnlFirstMenu_MouseDoubleClick);
            pe.MouseDown += new MouseEventHandler(pnlTitle_MouseDown);
            pe.MouseMove += new MouseEventHandler(pnlTitle_MouseMove);
            pe.MouseUp += new MouseEventHandler(pnlTitle_MouseUp);
            pe.Width = 150;
            pnlFirstMenu.Controls.Add(pe);
        }

        /// <summary>
        /// 根据index获取二级菜单
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private SecondMenu GetSecondMenu(int index)
        {
            // Maps a child index to the button named "secondMenu" + (index + 1), so index 0 is
            // secondMenu1. Only eight buttons exist, so index 8 or above returns null. A button
            // that is found is also made visible.
            SecondMenu secondMenu = null;

            foreach (Control control in pnlSecondMenu.Controls)
            {
                SecondMenu secMenu = control as SecondMenu;
                string name = "secondMenu" + (index + 1).ToString();
                if (control.Name == name)
                {
                    secondMenu = secMenu;
                    secondMenu.Visible = true;
                    break;
                }
            }
            return secondMenu;
        }

        /// <summary>
        /// Hides every second-level button, so only those turned back on by CreateSecondMenu appear
        /// for the new first menu.
        /// </summary>
        private void SetMenuVisible()
        {
            foreach (Control c in pnlSecondMenu.Controls)
            {
                SecondMenu s = c as SecondMenu;
                s.Visible = false;
            }
        }

        /// <summary>
        /// Loads the first-level menus and docks them left in reverse order. WinForms docks the
        /// last-added control first, so adding from the end leaves list item 0 leftmost, as the
        /// designer's secondMenu1 sits at x = 0. Each caption is translated and its button sized to
        /// fit.
        /// </summary>
        private void CreateFirstMenu()
        {
            FirstMenu firstMenu;
            List<FirstMenu> firstMenuList = MenuManagement.LoadFirstMenuList();
            for (int i = firstMenuList.Count - 1; i >= 0; i--)
            {
                firstMenu = firstMenuList[i];
                // The AccessControl menu is always hidden on Android and otherwise follows the
                // showAccessControl setting.
                if (firstMenu.MenuEntity.MenuFlag == "AccessControl")
                {
                    if (GlobaVaribles.IsAndroid)
                    {
                        firstMenu.Visible = false;
                    }
                    else
                    {
                        firstMenu.Visible = AppSettingHelper.GetAppSetElement("showAccessControl", "1");
                    }
                }
                string sCaption = crm.GetString(firstMenu.Caption, firstMenu.Caption);
                int nWidth = this.CountMenuWidth(sCaption);
                firstMenu.Width = nWidth;
                firstMenu.Caption = sCaption;
                firstMenu.TextFont = new Font("Tahoma", 10.0f);
                firstMenu.Dock = DockStyle.Left;
                pnlFirstMenu.Controls.Add(firstMenu);
                // Each first menu reports its clicks to FirstMenu_MouseSelected.
                firstMenu.MouseSelected += new BelviFen.LorriNo.FirstMenu.MouseSelectedEventHandler(FirstMenu_MouseSelected);
            }
        }

        /// <summary>
        /// Fills the fixed second-level buttons from firstMenu's children. Children the user has no
        /// rights for are skipped and stay hidden. The rest are bound to their entity, captioned,
        /// sized and shown, though some are hidden on Android or by app settings. Outside guide
        /// mode the leftmost filled button is then selected, which loads its module.
        /// </summary>
        private void CreateSecondMenu(Entities.System.Menu firstMenu, bool guide)
        {
            Entities.System.Menu secondEntity;
            SecondMenu secondMenu;
            SecondMenu secondMenuFirst = null;//当前二级菜单中的第一个菜单
            SetMenuVisible();   //隐藏是否显示菜单

            // Walking backwards leaves secondMenuFirst on the lowest child index that has rights
            // and a button, which is the leftmost button.
            for (int i = firstMenu.childMenuList.Count - 1; i >= 0; i--)
            {
                secondEntity = firstMenu.childMenuList[i];

                //根据用户权限读取功能点，如果一条权限都没有，则跳过此二级菜单
                if (!CheckAction.GetRightWithSecondMenu(LoginManagement.loginUser, secondEntity.MenuFlag))
                {
                    continue;
                }

                secondMenu = GetSecondMenu(i);  //获取已经创建好的二级菜单控件，文字图片都各不相同
                // Children past the eighth have no button and are dropped.
                if (secondMenu == null) continue;
                secondMenuFirst = secondMenu;   //将当前菜单中的第一个复制给secMein，为了后续的控制

                secondMenu.MenuEntity = secondEntity;
                secondMenu.ParentMenuFlag = firstMenu.MenuFlag;
                // Caption is set to the flag first, so the translation below looks up the flag as
                // its resource key.
                secondMenu.Caption = secondEntity.MenuFlag;

                if (GlobaVaribles.IsAndroid)
                {
                    // On Android the CLOCKPUNCHES, WORKCODE and UDISK entries are hidden
                    // regardless of settings.
                    if (secondEntity.MenuFlag == EnumSecondMenu.CLOCKPUNCHES.ToString() ||
                        secondEntity.MenuFlag == EnumSecondMenu.WORKCODE.ToString() ||
                        secondEntity.MenuFlag == EnumSecondMenu.UDISK.ToString())
                    {
                        secondMenu.Visible = false;
                    }
                }
                else
                {

                    // On other platforms EMAILSET, SHORTMESSAGE, WORKCODE and UDISK each follow
                    // their own show* setting, and all other entries stay visible.
                    if (secondEntity.MenuFlag == EnumSecondMenu.EMAILSET.ToString())
                    {
                        secondMenu.Visible = AppSettingHelper.GetAppSetElement("showEmailSet", "1");
                    }
                    else if (secondEntity.MenuFlag == EnumSecondMenu.SHORTMESSAGE.ToString())
                    {
                        secondMenu.Visible = AppSettingHelper.GetAppSetElement("showShortMessage", "1");
                    }
                    else if (secondEntity.MenuFlag == EnumSecondMenu.WORKCODE.ToString())
                    {
                        secondMenu.Visible = AppSettingHelper.GetAppSetElement("showWorkCode", "1");
                    }
                    else if (secondEntity.MenuFlag == EnumSecondMenu.UDISK.ToString())
                    {
                        secondMenu.Visible = AppSettingHelper.GetAppSetElement("showUDisk", "1");
                    }
                }

                string sCaption = crm.GetString(secondMenu.Caption, secondMenu.Caption);
                int nWidth = this.CountMenuWidth(sCaption);
                secondMenu.Width = nWidth;
                secondMenu.Caption = sCaption;
                secondMenu.SetBackImage();
            }
            pnlSecondMenu.Refresh();
            if (!guide)
            {
                // Auto-selection happens only when at least one button was filled; in guide mode
                // the caller picks the second menu itself.
                if (firstMenu.childMenuList.Count > 0 && secondMenuFirst != null)
                {
                    SecondMenu_MouseSelected(secondMenuFirst, new EventArgs());
                }
            }
        }
        #endregion

        /// <summary>
        /// Ignores a click on the first menu that is already open, so its second row and module are
        /// not rebuilt.
        /// </summary>
        void FirstMenu_MouseSelected(object sender, EventArgs e)
        {
            FirstMenu firstMenu = sender as FirstMenu;

            if (currentFirstMenu != firstMenu)
            {
                ProessAfterFirstMenuClick(firstMenu, false);
            }
        }

        /// <summary>
        /// Single entry point for opening a first menu, used both by clicks and by the navigation
        /// page.
        /// </summary>
        void ProessAfterFirstMenuClick(FirstMenu firstMenu, bool guide)
        {
            SelectFirstMenu(firstMenu, guide);
        }

        /// <summary>
        /// Marks only the clicked first menu as selected, comparing controls by Name, then shows
        /// the second row and rebuilds it. currentFirstMenu is set before CreateSecondMenu runs, so
        /// code reached from there already sees the new menu.
        /// </summary>
        void SelectFirstMenu(FirstMenu firstMenu, bool guide)
        {
            currentFirstMenu = firstMenu;
            foreach (Control c in pnlFirstMenu.Controls)
            {
                if (c is FirstMenu)
                {
                    FirstMenu f = c as FirstMenu;
                    if (c.Name == firstMenu.Name)
                    {
                        f.Selected = true;
                    }
                    else
                    {
                        f.Selected = false;
                    }
                }
            }
            pnlSecondMenu.Visible = true;
            CreateSecondMenu(firstMenu.MenuEntity, guide);
            currentFirstMenu = firstMenu;
        }

        /// <summary>
        /// Switches to the module of the clicked second menu. When a different menu is chosen, the
        /// clicked one stays deselected until the current module's unsaved data is handled. If
        /// CheckDataChanged refuses, the method returns and the old selection and module stay.
        /// Clicking the same menu again skips the check, and LoadModule then leaves the module in
        /// place.
        /// </summary>
        void SecondMenu_MouseSelected(object sender, EventArgs e)
        {
            Entities.System.Menu menu = (sender as SecondMenu).MenuEntity;
            //为避免重复进入同一个模块，在进入模块前作此判断
            if ((sender as SecondMenu).MenuEntity.MenuFlag != previousSecondMenu.MenuEntity.MenuFlag)
            {
                (sender as SecondMenu).Selected = false;

                //切换模块前对当前模块是否有未保存的数据进行判断
                if (!CheckDataChanged())
                    return;
                
                //quit just need to Setcal to false
                if (previousSecondMenu.Caption != "label1")
                {
                    // A button still carrying the placeholder caption "label1", which the designer
                    // gives every unfilled button, is skipped here.
                    previousSecondMenu.Selected = false;
                }
            }
            (sender as SecondMenu).Selected = true;
            // Remembered for the flag comparison on the next click.
            previousSecondMenu = sender as SecondMenu;
            
            LoadModule(menu);
        }

        /// <summary>
        /// 切换模块前对当前模块是否有未保存的数据进行判断及提交
        /// </summary>
        /// <param name="fromList"></param>
        /// <returns></returns>
        public bool CheckDataChanged(bool fromList = false)
        {
            // Returns whether leaving the current module may go ahead. With no Update right, or
            // when the module implements neither interface, it returns true. For ICheckData,
            // ChangedData reports a change and sets flag. On Yes, data is saved only when flag is
            // true and flag is returned, so a false flag blocks leaving. On No, flag becomes true
            // and the edits are dropped. For ICheckAccessData, a change is saved without asking
            // and the save result is returned.
            bool flag = true;
            bool haveRights = true;
            // Relies on pnlMainDetail always holding a child, either the navigation page or a
            // module.
            Type type = pnlMainDetail.Controls[0].GetType();
            if (type.GetInterface("ICheckData") != null)
            {
                haveRights = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, MenuBLL.CurrentMenu.MenuFlag, "Update");
                if (haveRights)
                {
                    ICheckData ic = pnlMainDetail.Controls[0] as ICheckData;
                    if (ic.ChangedData(out flag))
                    {
                        if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("ConfirmIfChange")) == DialogResult.Yes)
                        {
                            bool isNewRecord = false;
                            object entity = null;
                            if (flag)
                            {
                                entity = ic.SaveNewData(out isNewRecord);

                                // When a grid row change triggered the check, the list row is
                                // updated with the saved entity, as a new or an edited record
                                // according to isNewRecord.
                                if (fromList && entity != null)
                                {
                                    dataListModule.UpdateCurrentModel(entity, isNewRecord);
                                }
                            }
                        }
                        else
                        {
                            flag = true;
                        }
                    }
                }
            }
            else if (type.GetInterface("ICheckAccessData") != null)
            {
                haveRights = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, MenuBLL.CurrentMenu.MenuFlag, "Update");
                if (haveRights)
                {
                    ICheckAccessData ic = pnlMainDetail.Controls[0] as ICheckAccessData;
                    if (ic.ChangedData())
                    {
                        flag = ic.SaveNewData();
                    }
                }
            }
            return flag;
        }

        /// <summary>
        /// Setting Allow to false keeps the grid on its current row when leaving is refused.
        /// </summary>
        void dataListModel_gridView_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            e.Allow = CheckDataChanged(true);
        }

        /// <summary>
        /// Enum.Parse throws for a flag that is not an EnumSecondMenu member, so only flags defined
        /// there get past this point. The module is rebuilt only when the flag differs from
        /// MenuBLL.CurrentMenu. ShowNavigation sets that to "Guide", so reopening a module after
        /// the home page reloads it.
        /// </summary>
        void LoadModule(Entities.System.Menu currentMenu)
        {
            
            string name = currentMenu.MenuFlag;
            EnumSecondMenu enumMenu=(EnumSecondMenu)(Enum.Parse(typeof(EnumSecondMenu), name));

            // Clears the list's current code before any module switch.
            dataListModule.CurrentCode = "";
            if (MenuBLL.CurrentMenu.MenuFlag != currentMenu.MenuFlag)
            {
                //加载模块
                MenuBLL.CurrentMenu = currentMenu;
                LoadUserControl();
            }
        }

        /// <summary>
        /// Creates the control for MenuBLL.CurrentMenu from its ModelName, using Type.GetType and a
        /// parameterless constructor. Nothing happens for an empty name or a type that cannot be
        /// resolved. The list, function bar and checkbox column follow the menu's visibility flags
        /// before the control is created.
        /// </summary>
        void LoadUserControl()
        {
            string modelName = MenuBLL.CurrentMenu.ModelName;
            Entities.System.Menu currentMenu = MenuBLL.CurrentMenu;
            if (String.IsNullOrEmpty(modelName))
                return;
            Type type = Type.GetType(modelName);
            if (type != null)
            {
                if (currentMenu != null)
                {
                    pnlLeftList.Visible = currentMenu.GridListVisiable;
                    pnlFunction.Visible = currentMenu.FunctionBtnVisiable;
                    lblRecords.Visible = currentMenu.GridListVisiable;

                    if (currentMenu.FunctionBtnVisiable)
                    {
                        functionModule.InitialBtnStatus();
                    }
                    dataListModule.ShowCheckCol = currentMenu.GLCheckBoxVisiable;
                }
                try
                {
                    // The old module is replaced only after the new control has been built and
                    // cast. An exception from the constructor or the cast is shown in a message
                    // box, and the old module stays.
                    object obj = Activator.CreateInstance(type);
                    if (obj != null)
                    {
                        ((Control)obj).Location = new Point(0, 0);
                        ((Control)obj).Width = pnlMainDetail.Width;
                        ((Control)obj).Height = pnlMainDetail.Height;
                        ((Control)obj).Dock = DockStyle.Fill;
                        ((Control)obj).BackColor = SystemColor.BackColor;
                        Control[] oldControls = pnlMainDetail.Controls.Cast<Control>().ToArray();
                        pnlMainDetail.Controls.Clear();
                        foreach (Control oldControl in oldControls)
                            oldControl.Dispose();
                        // The old children are disposed before this add, so Controls[0] is this
                        // module for all later routed calls. RefreshData then reloads the list for
                        // the new CurrentMenu.
                        pnlMainDetail.Controls.Add((Control)obj);
                        
                        //备注：加载该模块的grid数据源分别放在了各个模块的LoadData中，对于多grid数据加载的
                        //模块，可添加一个对象类型集合，存储该模块所涉及的多个grid数据，该集合作为参数，通
                        //过接口方法传入该对象类，然后加载对应的grid数据
                        this.RefreshData();
                        pnlMain.Refresh();
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBoxHelper.Error(ex.Message);
                }
            }
        }


        /// <summary>
        /// refresh datasource for grid list
        /// </summary>
        public void RefreshData()
        {
            // LoadDataByMenu returns the row count. With no rows the delete button is disabled,
            // and the count is shown in the status bar.
            int count = dataListModule.LoadDataByMenu();

            if (count == 0)
            {
                functionModule.AllowDelete(false);
            }
            RefreshRecordCount(count);
        }


        #region Main Title
        /// <summary>
        /// Moves the form by the cursor's travel since the press: a form at (100, 50), pressed at
        /// (300, 20) and now at (340, 60), gives x = y = -40 and a new location of (140, 90).
        /// </summary>
        void pnlTitle_MouseMove(object sender, MouseEventArgs e)
        {
            Point newPoint = Control.MousePosition;
            int x = 0;
            int y = 0;

            if (isMouseDown)
            {
                x = mouseOffset.X - newPoint.X;
                y = mouseOffset.Y - newPoint.Y;
                this.Location = new Point(FormLocation.X - x, FormLocation.Y - y);
            }
        }

        void pnlTitle_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        /// <summary>
        /// Only the left button starts a drag, and both start positions are in screen coordinates.
        /// </summary>
        void pnlTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = true;
                FormLocation = this.Location;
                mouseOffset = Control.MousePosition;
            }
        }
        #endregion

        #region MainForm Load
        /// <summary>
        /// Startup order matters: LoadLanguage creates crm before the tray text, splash texts and
        /// menus use it, and the menu file must be read before Login builds the first-level menus.
        /// The form stays hidden until Login succeeds.
        /// </summary>
        private void MainForm2_Load(object sender, EventArgs e)
        {
            this.Visible = false;
            LoadLanguage();
            GetGlobalValue();
            SetMainFormTitle();
            SetMainColor();
            Splash.Status = crm.GetString("HintLoadMenuResource","Loading menu resources...");

            ReadMenuFile();
            Splash.Status = crm.GetString("HintConnectDB", "Connect Database...");
            
            Login();
        }
        #endregion

        /// <summary>
        /// 登录系统,如果首次启动，找到数据库种类
        /// 若没有用户角色基础数据，则进行数据初始化工作，并建立默认用户
        /// </summary>
        /// <param name="relogin">另一用户切换登录，为True</param>
        private void Login(bool relogin = false)
        {
            // The database kind is read from the config file only on first start. For PostgreSQL a
            // column is removed from the employee table, and a failure there is only logged.
            if (GlobaVaribles.IsFirstStart)
            {
                DatabaseKind dk = CheckDBKind();
                if (dk == DatabaseKind.PostgreSQL)//如果是PostgreSQL中的ZKAccessSystem库，则将Employee中的ZoneIDs列删除，防止不一致
                {
                    try
                    {
                        SystemInitialization.DeleteEmloyeeZoneIDColumn();
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex, null);
                    }
                }
            }

            //检查数据是否存在
            BelviFen.BLL.System.RoleBLL roleBLL = new BelviFen.BLL.System.RoleBLL();
            // An empty role table is taken to mean an uninitialized database, which is then seeded
            // with progress shown on the splash.
            if (roleBLL.GetMainFields().Count == 0)
            {
                needInitialDB = true;
                this.InitializeSystem();
            }

            int usersCount = 0;
            BelviFen.BLL.System.UserBLL userBLL = new BelviFen.BLL.System.UserBLL();

            usersCount = userBLL.GetUsersCount();

            Splash.Close();

            if(GlobaVaribles.InitDB)
                this.Close();

            //设置默认登录帐号
            LoginManagement login = new LoginManagement(GlobaVaribles.defaultUserName, GlobaVaribles.defaultUserPassword);

            // Logs in with the configured default account; on failure the splash and the form are
            // closed.
            if (login.LoginStatus == LoginType.Success)
            {
                lblLoginUser.Text = crm.GetString("StringLoginUser") + ": " + LoginManagement.CurrentLoginUserName;
                DateTime today = DateTime.Now;
                today = today.Date;
                // Stores today's date as yyyy-MM-dd text, without the time of day.
                RegisterHelper.SetLastLoginDate(today.ToString("yyyy-MM-dd"));
                // On a relogin the first-level menus and the logo already exist, so they are not
                // added again.
                if (!relogin)
                {
                    this.CreateFirstMenu();
                    if(!GlobaVaribles.NoZK)
                        this.CreateLogo();
                }

                LoadSystemOption();
                //初始化日志
                LogBLL.CurrentUser = LoginManagement.loginUser.First();
                // LogBLL.CurrentUser is set just before, so this login entry is recorded against
                // the logged-in user.
                LogBLL.CreateLog(string.Empty, "Login", crm.GetString("logLoginSystem"));

                this.notifyIcon.Visible = false;
                ShowNavigation();
                // Clearing FirstStart in the settings makes the next start skip the database kind
                // check.
                AppSettingHelper.SetConfigurations("FirstStart", "0");
                GlobaVaribles.IsFirstStart = false;
                this.Visible = true;
            }
            else
            {
                Splash.Close();
                this.Close();
            }
        }

        /// <summary>
        /// Hides the tray icon whenever the form closes.
        /// </summary>
        private void MainForm2_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.notifyIcon.Visible = false;
        }

        /// <summary>
        /// load language for UI
        /// </summary>
        private void LoadLanguage()
        {
            // Caches the localized texts in fields once, at load, so later messages and labels
            // read them without another lookup.
            crm = Language.Language.GetLanguageRes();
            connect_failed = crm.GetString("ConnectFailed");
            downloadFailedStr = crm.GetString("DownloadPunchFailed");
            downloadSuccessStr = crm.GetString("DownloadPunchSuccess");
            connect2Ter = crm.GetString("Connect2Ter");
            beginDownload = crm.GetString("Begindownload");
            downloadedPunches = crm.GetString("DownloadedPunches");
            deviceIsWorking = crm.GetString("DeviceIsWorking", "'{0}' is communication,please wait a moment...");
            reachedMaxConnection = crm.GetString("reachedMaxConnection", "Can not connect to '{0}',over the max connection of the machin");
            notActived = crm.GetString("notActived");
            stringRecords = crm.GetString("StringRecords");

            lblLoginUser.Text = crm.GetString("StringLoginUser") + ": " + LoginManagement.CurrentLoginUserName;
        }

        private void SetMainFormTitle()
        {
            // The tray tooltip is one of two fixed strings, chosen by NoZK.
            this.notifyIcon.Text = GlobaVaribles.NoZK ? "TimeNet 3.0 Lite" : "BelviFen 3.0 Lite";
        }

        /// <summary>
        /// Applies the shared colors over the designer defaults to the first menu row and the
        /// border panels.
        /// </summary>
        private void SetMainColor()
        {
            pnlFirstMenu.BackColor = SystemColor.MainColor;
            pnlLeftBordor.BackColor = SystemColor.MainBorderColor;
            pnlRightBordor.BackColor = SystemColor.MainBorderColor;
            pnlTopBordor.BackColor = SystemColor.MainColor;
            pnlBottomBordor.BackColor = SystemColor.MainBorderColor;
        }

        /// <summary>
        /// Reads the support e-mail, the punch state option and the first-start flag into
        /// GlobaVaribles before Login reads IsFirstStart.
        /// </summary>
        private void GetGlobalValue()
        {
            GlobaVaribles.SupportEmail = AppSettingHelper.GetFeedbackEmail();
            GlobaVaribles.UsePunchState = AppSettingHelper.GetParameterUsePunchState();
            GlobaVaribles.IsFirstStart = AppSettingHelper.GetAppSetElement("FirstStart", "1");
        }

        /// <summary>
        /// Checks a stored license only when its name is not empty; the message it produces is not
        /// used.
        /// </summary>
        private void CheckLicense()
        {
            string licenseName = RegisterHelper.GetLicense();
            string msg = string.Empty;
            if (licenseName != string.Empty)
            {
                GalneLix.Check(licenseName, out msg);
            }
        }

        /// <summary>
        /// Menus.xml is read from the application's startup folder, and first-level menus are
        /// parsed only when the file loaded.
        /// </summary>
        private void ReadMenuFile()
        {
            //加载菜单文件
            MenuBLL.LoadMenuFile(Application.StartupPath + @"\Menus.xml");

            //读取顶级菜单
            if (MenuBLL.LoadMenuFileOK)
                MenuBLL.GetFirstMenu();
        }

        /// <summary>
        /// Applies the stored date and time formats, if an OPTIONS config exists and deserializes
        /// to SystemOptionEntity. It also takes the minimum time from the first attendance rule
        /// returned.
        /// </summary>
        private void LoadSystemOption()
        {
            ConfigBLL configBLL = new ConfigBLL();
            BelviFen.Entities.System.Config config = configBLL.GetFirstConfig( ConfigType.OPTIONS);
            if (config != null)
            {
                //获取系统日期时间格式
                object o = SerializationHelper.DeserializeFromBytes(config.Data);
                SystemOptionEntity systemOption = o as SystemOptionEntity;
                if (systemOption != null)
                {
                    GlobaVaribles.DateFormatStr = systemOption.dateformat;
                    // Builds an input mask by turning each y, M and d into 0, so "yyyy-MM-dd"
                    // becomes "0000-00-00".
                    GlobaVaribles.MaskStr = systemOption.dateformat.Replace('y', '0').Replace('M', '0').Replace('d', '0');
                    GlobaVaribles.TimeFormatStr = systemOption.timeformat;
                    GlobaVaribles.CalendType = CalendarType.Gregorian;
                }
            }

            //获取最小资源单元
            CompanyBLL companyBLL = new CompanyBLL();
            List<AttendanceRule> liAttendanceRule = companyBLL.GetCompanyAttendanceRule(1);
            if (liAttendanceRule.Count > 0)
            {
                GlobaVaribles.MininumTime = liAttendanceRule[0].mininumtime;
            }
        }

        /// <summary>
        /// Seeds default data behind a splash progress bar whose maximum is SaveDefaultDataCount,
        /// and each onIncrement adds one step. Removing the handler with a new delegate instance
        /// works because delegates compare by target and method.
        /// </summary>
        private void InitializeSystem()
        {
            if (needInitialDB)
            {
                SystemInitialization.onIncrement += new SystemInitialization.IncrementEvent(SystemInitialization_onIncrement);
                Splash.Status = crm.GetString("HintInitDB", "Initialize database...");
                Splash.ShowProgressBar(true, SystemInitialization.SaveDefaultDataCount);
                SystemInitialization.SaveDefaultData();
                Splash.ShowProgressBar(false, 0);
                SystemInitialization.onIncrement -= new SystemInitialization.IncrementEvent(SystemInitialization_onIncrement);
            }
        }

        /// <summary>
        /// 单向数据库的初始化增量函数
        /// </summary>
        /// <param name="message"></param>
        void SystemInitialization_onIncrement(string message)
        {
            // Ignores the message and advances the bar by one step.
            Splash.ProgressBarIncrement(1);
        }

        #region Menu function
        /// <summary>
        /// Hovering swaps between the normal and _s images; the same pattern repeats for each
        /// picture button below.
        /// </summary>
        private void picHome_MouseEnter(object sender, EventArgs e)
        {
            picHome.Image = Properties.Resources.Home_s;
        }

        private void picHome_MouseLeave(object sender, EventArgs e)
        {
            picHome.Image = Properties.Resources.Home;
        }

        private void picHome_MouseClick(object sender, MouseEventArgs e)
        {
            ShowNavigation();
        }

        private void picLicense_MouseEnter(object sender, EventArgs e)
        {
            picSetting.Image = Properties.Resources.Set_s;
        }

        private void picLicense_MouseLeave(object sender, EventArgs e)
        {
            picSetting.Image = Properties.Resources.Set;
        }

        /// <summary>
        /// The settings button opens the company edit form modally.
        /// </summary>
        private void picLicense_MouseClick(object sender, MouseEventArgs e)
        {
            EditCompanyForm companyForm = new EditCompanyForm();
            companyForm.ShowDialog();
        }

        private void picMin_MouseEnter(object sender, EventArgs e)
        {
            picMin.Image = Properties.Resources.Min_s;
        }

        private void picMin_MouseLeave(object sender, EventArgs e)
        {
            picMin.Image = Properties.Resources.Min;
        }

        /// <summary>
        /// Minimizes only on a left click.
        /// </summary>
        private void picMin_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The hover image follows windowState: Max images while the window is normal, Restore
        /// images while it is maximized.
        /// </summary>
        private void picMax_MouseEnter(object sender, EventArgs e)
        {
            if (windowState == 1)
            {
                picMax.Image = Properties.Resources.Max_s;
            }
            else
            {
                picMax.Image = Properties.Resources.Restore_s;
            }
        }

        private void picMax_MouseLeave(object sender, EventArgs e)
        {
            if (windowState == 1)
            {
                picMax.Image = Properties.Resources.Max;
            }
            else
            {
                picMax.Image = Properties.Resources.Restore;
            }
        }

        /// <summary>
        /// Shares the title double-click toggle; that handler reads neither argument, so null is
        /// passed for both.
        /// </summary>
        private void picMax_MouseClick(object sender, MouseEventArgs e)
        {
            pnlFirstMenu_MouseDoubleClick(null, null);
        }

        private void picClose_MouseEnter(object sender, EventArgs e)
        {
            picClose.Image = Properties.Resources.Close_s;
        }

        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            picClose.Image = Properties.Resources.Close;
        }

        /// <summary>
        /// Hides the tray icon and the form before exiting, so the icon does not remain in the
        /// tray.
        /// </summary>
        private void picClose_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                notifyIcon.Visible = false;
                this.Visible = false;
                Application.Exit();
            }
        }
        #endregion

        /// <summary>
        /// Shows and restores a hidden or minimized form, and resets the maximize state and its
        /// image; otherwise hides the form to the tray.
        /// </summary>
        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!this.Visible || this.WindowState == FormWindowState.Minimized)
            {
                this.Visible = true;
                windowState = 1;
                this.WindowState = FormWindowState.Normal;
                picMax.Image = Properties.Resources.Max;
            }
            else
            {
                this.Visible = false;
            }
        }

        /// <summary>
        /// Toggles between the working-area size and a centered 1024 x 728, tracking the state in
        /// windowState. Maximizing caps MaximumSize at the working area and places the form at (-1,
        /// -1).
        /// </summary>
        private void pnlFirstMenu_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (windowState == 1)
            {
                windowState = 2;
                this.MaximumSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

                picMax.Image = Properties.Resources.Restore;
                this.Size = Screen.PrimaryScreen.WorkingArea.Size;
                this.Location = new System.Drawing.Point(-1, -1);
            }
            else
            {
                windowState = 1;
                this.Size = new Size(1024, 728);
                this.Location = new System.Drawing.Point((Screen.PrimaryScreen.WorkingArea.Size.Width - 1024) / 2, (Screen.PrimaryScreen.WorkingArea.Size.Height - 728) / 2);
                picMax.Image = Properties.Resources.Max;
            }
        }

        /// <summary>
        /// 更新数据,主要包括Employee表和EmployeeLeave表中的数据（部门、职员类型、用户状态以及最大最小工作时间）
        /// </summary>
        public bool BatchUpdateEmployeeInfo()
        {
            // Runs the current module's IBatchUpdata on the employees selected in the list. On
            // success the returned department name becomes the list's current code and the list
            // reloads. Returns false when the module lacks the interface or the update fails.
            bool ok = false;
            string departmentName = string.Empty;
            Type type = pnlMainDetail.Controls[0].GetType();
            if (type.GetInterface("IBatchUpdata") != null)
            {
                IBatchUpdata ibu = pnlMainDetail.Controls[0] as IBatchUpdata;
                if (ibu != null)
                {
                    ok = ibu.BatchUpdate(dataListModule.GetSelectedEmployeeList(), out departmentName);
                }
                if (ok)
                {
                    dataListModule.CurrentCode = departmentName;
                    this.RefreshData();
                }
            }
            return ok;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public bool SaveNewData()
        {
            // Saves through the current module's IActionBase. A non-null entity counts as success
            // and updates the list row, added or replaced according to isNewRecord.
            bool success = false;
            bool isNewRecord = false;
            object entity = null;
            Type type = pnlMainDetail.Controls[0].GetType();
            if (type.GetInterface("IActionBase") != null)
            {
                IActionBase iab = pnlMainDetail.Controls[0] as IActionBase;
                if (iab != null)
                {
                    entity = iab.SaveData(out isNewRecord);
                    success = (entity != null);
                }
                if (success)
                {
                    dataListModule.UpdateCurrentModel(entity, isNewRecord);
                }
            }

            return success;
        }

        /// <summary>
        /// With cancel, the module's DeleteData(true) decides the result. Otherwise the list
        /// deletes its current row with the row-leave check detached, so moving off the deleted row
        /// does not prompt about unsaved data.
        /// </summary>
        public bool DeleteData(bool cancel = false)
        {
            bool success = false;
            Type type = pnlMainDetail.Controls[0].GetType();
            if (type.GetInterface("IActionBase") != null)
            {
                IActionBase iab = pnlMainDetail.Controls[0] as IActionBase;
                if (cancel)
                {
                    success = iab.DeleteData(cancel);
                }
                else
                {
                    int rowIndex = 0;
                    dataListModule.gridView1.BeforeLeaveRow -= new RowAllowEventHandler(dataListModel_gridView_BeforeLeaveRow);
                    bool b = dataListModule.DeleteCurrentModel(out rowIndex);
                    dataListModule.gridView1.BeforeLeaveRow += new RowAllowEventHandler(dataListModel_gridView_BeforeLeaveRow);
                }
            }
            return success;
        }

        /// <summary>
        /// Loads an entity into the current module; the module's answer enables or disables the
        /// delete button.
        /// </summary>
        public void LoadEntityData(object entity)
        {
            Type type = pnlMainDetail.Controls[0].GetType();
            if (type.GetInterface("IActionBase") != null)
            {
                IActionBase iab = pnlMainDetail.Controls[0] as IActionBase;
                functionModule.AllowDelete(iab.LoadData(entity));
            }
        }

        /// <summary>
        /// Shows the localized label and the count, e.g. "Records:12" when the text is "Records"
        /// and the count is 12.
        /// </summary>
        public void RefreshRecordCount(int recordCount)
        {
            lblRecords.Text = stringRecords + ":" + recordCount.ToString();
        }

        /// <summary>
        /// Passes through the list's string of selected employees.
        /// </summary>
        public string GetSelectedEmployees()
        {
            return dataListModule.GetSelectedEmoloyees();
        }

        
        /// <summary>
        /// 检查当前数据库种类
        /// </summary>
        /// <returns></returns>
        private DatabaseKind CheckDBKind()
        {
            // Walks configuration > hibernate-configuration > session-factory in the config file
            // in the current directory and maps the first driver_class node to a DatabaseKind. The
            // result is OTHER when no such node exists or the driver is not one of the three
            // listed.
            DatabaseKind dk = DatabaseKind.OTHER;
            
            System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
            // A null XmlResolver stops the load from resolving external resources such as DTDs.
            xDoc.XmlResolver = null;
            xDoc.Load(Environment.CurrentDirectory + "\\BelviFen.UI.exe.Config");
            System.Xml.XmlNode oRootNode = xDoc.SelectSingleNode("configuration");
            if (oRootNode != null)
            {
                System.Xml.XmlNodeList oLangNodeList = oRootNode.ChildNodes;
                foreach (System.Xml.XmlNode oLangNode_Tmp in oLangNodeList)
                {
                    if (oLangNode_Tmp.Name == "#comment")
                    {
                        continue;
                    }
                    if (oLangNode_Tmp.Name == "hibernate-configuration")
                    {
                        foreach (System.Xml.XmlNode langNode in oLangNode_Tmp.ChildNodes)
                        {
                            if (langNode.Name == "#comment")
                            {
                                continue;
                            }
                            if (langNode.Name == "session-factory")
                            {
                                System.Xml.XmlNodeList langNodeList = langNode.ChildNodes;
                                foreach (System.Xml.XmlNode nodeIsHi in langNodeList)
                                {
                                    if (nodeIsHi.Name == "#comment")
                                    {
                                        continue;
                                    }
                                    // Matches on the node's raw XML, so an element carrying
                                    // name="connection.driver_class" is found; the break ends only
                                    // this innermost loop.
                                    if (nodeIsHi.OuterXml.IndexOf("connection.driver_class") >= 0)//PostgreSQL,SQLServer,MySQL
                                    {
                                        if (nodeIsHi.InnerText == "NHibernate.Driver.NpgsqlDriver")
                                        {
                                            dk = DatabaseKind.PostgreSQL;
                                        }
                                        else if (nodeIsHi.InnerText == "NHibernate.Driver.SqlClientDriver")
                                        {
                                            dk = DatabaseKind.SQLServerNew;
                                        }
                                        else if (nodeIsHi.InnerText == "NHibernate.Driver.MySqlDataDriver")
                                        {
                                            dk = DatabaseKind.MySQL;
                                        }
                                        else
                                        {
                                            dk = DatabaseKind.OTHER;
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return dk;
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container, which owns the tray icon and the image collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.pnlFirstMenu = new System.Windows.Forms.Panel();
            this.picSetting = new DevExpress.XtraEditors.PictureEdit();
            this.picMax = new DevExpress.XtraEditors.PictureEdit();
            this.picHome = new DevExpress.XtraEditors.PictureEdit();
            this.picMin = new DevExpress.XtraEditors.PictureEdit();
            this.picClose = new DevExpress.XtraEditors.PictureEdit();
            this.pnlSecondMenu = new System.Windows.Forms.Panel();
            this.secondMenu8 = new BelviFen.LorriNo.SecondMenu();
            this.secondMenu7 = new BelviFen.LorriNo.SecondMenu();
            this.secondMenu6 = new BelviFen.LorriNo.SecondMenu();
            this.secondMenu5 = new BelviFen.LorriNo.SecondMenu();
            this.secondMenu4 = new BelviFen.LorriNo.SecondMenu();
            this.secondMenu3 = new BelviFen.LorriNo.SecondMenu();
            this.secondMenu2 = new BelviFen.LorriNo.SecondMenu();
            this.secondMenu1 = new BelviFen.LorriNo.SecondMenu();
            this.pnlTopBordor = new System.Windows.Forms.Panel();
            this.pnlBottomBordor = new System.Windows.Forms.Panel();
            this.pnlLeftBordor = new System.Windows.Forms.Panel();
            this.pnlRightBordor = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMainDetail = new DevExpress.XtraEditors.PanelControl();
            this.pnlFunction = new System.Windows.Forms.Panel();
            this.pnlLeftList = new System.Windows.Forms.Panel();
            this.pnlLeftLine = new System.Windows.Forms.Panel();
            this.pnlSplite = new DevExpress.XtraEditors.PanelControl();
            this.pnlStatus = new DevExpress.XtraEditors.PanelControl();
            this.labelVersion = new DevExpress.XtraEditors.LabelControl();
            this.pnlBottomLine = new DevExpress.XtraEditors.PanelControl();
            this.lblLoginUser = new DevExpress.XtraEditors.LabelControl();
            this.lblRecords = new DevExpress.XtraEditors.LabelControl();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.mainFormContent = new System.Windows.Forms.Panel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.pnlFirstMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose.Properties)).BeginInit();
            this.pnlSecondMenu.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainDetail)).BeginInit();
            this.pnlLeftList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSplite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatus)).BeginInit();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.mainFormContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFirstMenu
            // 
            this.pnlFirstMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(67)))));
            this.pnlFirstMenu.Controls.Add(this.picSetting);
            this.pnlFirstMenu.Controls.Add(this.picMax);
            this.pnlFirstMenu.Controls.Add(this.picHome);
            this.pnlFirstMenu.Controls.Add(this.picMin);
            this.pnlFirstMenu.Controls.Add(this.picClose);
            this.pnlFirstMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFirstMenu.Location = new System.Drawing.Point(0, 1);
            this.pnlFirstMenu.Name = "pnlFirstMenu";
            this.pnlFirstMenu.Size = new System.Drawing.Size(1024, 50);
            this.pnlFirstMenu.TabIndex = 1;
            this.pnlFirstMenu.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlFirstMenu_MouseDoubleClick);
            this.pnlFirstMenu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseDown);
            this.pnlFirstMenu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseMove);
            this.pnlFirstMenu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseUp);
            // 
            // picSetting
            // 
            this.picSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picSetting.EditValue = global::BelviFen.Properties.Resources.Set;
            this.picSetting.Location = new System.Drawing.Point(887, 11);
            this.picSetting.Name = "picSetting";
            this.picSetting.Properties.AllowFocused = false;
            this.picSetting.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picSetting.Properties.Appearance.Options.UseBackColor = true;
            this.picSetting.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picSetting.Properties.ShowMenu = false;
            this.picSetting.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picSetting.Size = new System.Drawing.Size(25, 25);
            this.picSetting.TabIndex = 7;
            this.picSetting.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picLicense_MouseClick);
            this.picSetting.MouseEnter += new System.EventHandler(this.picLicense_MouseEnter);
            this.picSetting.MouseLeave += new System.EventHandler(this.picLicense_MouseLeave);
            // 
            // picMax
            // 
            this.picMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picMax.EditValue = global::BelviFen.Properties.Resources.Max;
            this.picMax.Location = new System.Drawing.Point(949, 11);
            this.picMax.Name = "picMax";
            this.picMax.Properties.AllowFocused = false;
            this.picMax.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picMax.Properties.Appearance.Options.UseBackColor = true;
            this.picMax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picMax.Properties.ShowMenu = false;
            this.picMax.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picMax.Size = new System.Drawing.Size(25, 25);
            this.picMax.TabIndex = 6;
            this.picMax.Tag = "0";
            this.picMax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picMax_MouseClick);
            this.picMax.MouseEnter += new System.EventHandler(this.picMax_MouseEnter);
            this.picMax.MouseLeave += new System.EventHandler(this.picMax_MouseLeave);
            // 
            // picHome
            // 
            this.picHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picHome.EditValue = global::BelviFen.Properties.Resources.Home;
            this.picHome.Location = new System.Drawing.Point(856, 11);
            this.picHome.Name = "picHome";
            this.picHome.Properties.AllowFocused = false;
            this.picHome.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picHome.Properties.Appearance.Options.UseBackColor = true;
            this.picHome.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picHome.Properties.ShowMenu = false;
            this.picHome.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picHome.Size = new System.Drawing.Size(25, 25);
            this.picHome.TabIndex = 5;
            this.picHome.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picHome_MouseClick);
            this.picHome.MouseEnter += new System.EventHandler(this.picHome_MouseEnter);
            this.picHome.MouseLeave += new System.EventHandler(this.picHome_MouseLeave);
            // 
            // picMin
            // 
            this.picMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picMin.EditValue = global::BelviFen.Properties.Resources.Min;
            this.picMin.Location = new System.Drawing.Point(918, 11);
            this.picMin.Name = "picMin";
            this.picMin.Properties.AllowFocused = false;
            this.picMin.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picMin.Properties.Appearance.Options.UseBackColor = true;
            this.picMin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picMin.Properties.ShowMenu = false;
            this.picMin.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picMin.Size = new System.Drawing.Size(25, 25);
            this.picMin.TabIndex = 2;
            this.picMin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picMin_MouseClick);
            this.picMin.MouseEnter += new System.EventHandler(this.picMin_MouseEnter);
            this.picMin.MouseLeave += new System.EventHandler(this.picMin_MouseLeave);
            // 
            // picClose
            // 
            this.picClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picClose.EditValue = global::BelviFen.Properties.Resources.Close;
            this.picClose.Location = new System.Drawing.Point(980, 11);
            this.picClose.Name = "picClose";
            this.picClose.Properties.AllowFocused = false;
            this.picClose.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Properties.Appearance.Options.UseBackColor = true;
            this.picClose.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picClose.Properties.ShowMenu = false;
            this.picClose.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picClose.Size = new System.Drawing.Size(25, 25);
            this.picClose.TabIndex = 1;
            this.picClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseClick);
            this.picClose.MouseEnter += new System.EventHandler(this.picClose_MouseEnter);
            this.picClose.MouseLeave += new System.EventHandler(this.picClose_MouseLeave);
            // 
            // pnlSecondMenu
            // 
            this.pnlSecondMenu.Controls.Add(this.secondMenu8);
            this.pnlSecondMenu.Controls.Add(this.secondMenu7);
            this.pnlSecondMenu.Controls.Add(this.secondMenu6);
            this.pnlSecondMenu.Controls.Add(this.secondMenu5);
            this.pnlSecondMenu.Controls.Add(this.secondMenu4);
            this.pnlSecondMenu.Controls.Add(this.secondMenu3);
            this.pnlSecondMenu.Controls.Add(this.secondMenu2);
            this.pnlSecondMenu.Controls.Add(this.secondMenu1);
            this.pnlSecondMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSecondMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlSecondMenu.Name = "pnlSecondMenu";
            this.pnlSecondMenu.Size = new System.Drawing.Size(1022, 65);
            this.pnlSecondMenu.TabIndex = 2;
            // 
            // secondMenu8
            // 
            this.secondMenu8.BackColor = System.Drawing.Color.Transparent;
            this.secondMenu8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.secondMenu8.Caption = "label1";
            this.secondMenu8.Dock = System.Windows.Forms.DockStyle.Left;
            this.secondMenu8.Image = ((System.Drawing.Image)(resources.GetObject("secondMenu8.Image")));
            this.secondMenu8.Location = new System.Drawing.Point(736, 0);
            this.secondMenu8.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.secondMenu8.MenuEntity = ((BelviFen.Entities.System.Menu)(resources.GetObject("secondMenu8.MenuEntity")));
            this.secondMenu8.Name = "secondMenu8";
            this.secondMenu8.ParentMenuFlag = null;
            this.secondMenu8.SelectedImage = ((System.Drawing.Image)(resources.GetObject("secondMenu8.SelectedImage")));
            this.secondMenu8.Size = new System.Drawing.Size(115, 65);
            this.secondMenu8.TabIndex = 7;
            this.secondMenu8.Visible = false;
            this.secondMenu8.MouseSelected += new BelviFen.LorriNo.SecondMenu.MouseSelectedEventHandler(this.SecondMenu_MouseSelected);
            // 
            // secondMenu7
            // 
            this.secondMenu7.BackColor = System.Drawing.Color.Transparent;
            this.secondMenu7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.secondMenu7.Caption = "label1";
            this.secondMenu7.Dock = System.Windows.Forms.DockStyle.Left;
            this.secondMenu7.Image = ((System.Drawing.Image)(resources.GetObject("secondMenu7.Image")));
            this.secondMenu7.Location = new System.Drawing.Point(621, 0);
            this.secondMenu7.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.secondMenu7.MenuEntity = ((BelviFen.Entities.System.Menu)(resources.GetObject("secondMenu7.MenuEntity")));
            this.secondMenu7.Name = "secondMenu7";
            this.secondMenu7.ParentMenuFlag = null;
            this.secondMenu7.SelectedImage = ((System.Drawing.Image)(resources.GetObject("secondMenu7.SelectedImage")));
            this.secondMenu7.Size = new System.Drawing.Size(115, 65);
            this.secondMenu7.TabIndex = 6;
            this.secondMenu7.Visible = false;
            this.secondMenu7.MouseSelected += new BelviFen.LorriNo.SecondMenu.MouseSelectedEventHandler(this.SecondMenu_MouseSelected);
            // 
            // secondMenu6
            // 
            this.secondMenu6.BackColor = System.Drawing.Color.Transparent;
            this.secondMenu6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.secondMenu6.Caption = "label1";
            this.secondMenu6.Dock = System.Windows.Forms.DockStyle.Left;
            this.secondMenu6.Image = ((System.Drawing.Image)(resources.GetObject("secondMenu6.Image")));
            this.secondMenu6.Location = new System.Drawing.Point(506, 0);
            this.secondMenu6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.secondMenu6.MenuEntity = ((BelviFen.Entities.System.Menu)(resources.GetObject("secondMenu6.MenuEntity")));
            this.secondMenu6.Name = "secondMenu6";
            this.secondMenu6.ParentMenuFlag = null;
            this.secondMenu6.SelectedImage = ((System.Drawing.Image)(resources.GetObject("secondMenu6.SelectedImage")));
            this.secondMenu6.Size = new System.Drawing.Size(115, 65);
            this.secondMenu6.TabIndex = 5;
            this.secondMenu6.Visible = false;
            this.secondMenu6.MouseSelected += new BelviFen.LorriNo.SecondMenu.MouseSelectedEventHandler(this.SecondMenu_MouseSelected);
            // 
            // secondMenu5
            // 
            this.secondMenu5.BackColor = System.Drawing.Color.Transparent;
            this.secondMenu5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.secondMenu5.Caption = "label1";
            this.secondMenu5.Dock = System.Windows.Forms.DockStyle.Left;
            this.secondMenu5.Image = ((System.Drawing.Image)(resources.GetObject("secondMenu5.Image")));
            this.secondMenu5.Location = new System.Drawing.Point(391, 0);
            this.secondMenu5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.secondMenu5.MenuEntity = ((BelviFen.Entities.System.Menu)(resources.GetObject("secondMenu5.MenuEntity")));
            this.secondMenu5.Name = "secondMenu5";
            this.secondMenu5.ParentMenuFlag = null;
            this.secondMenu5.SelectedImage = ((System.Drawing.Image)(resources.GetObject("secondMenu5.SelectedImage")));
            this.secondMenu5.Size = new System.Drawing.Size(115, 65);
            this.secondMenu5.TabIndex = 4;
            this.secondMenu5.Visible = false;
            this.secondMenu5.MouseSelected += new BelviFen.LorriNo.SecondMenu.MouseSelectedEventHandler(this.SecondMenu_MouseSelected);
            // 
            // secondMenu4
            // 
            this.secondMenu4.BackColor = System.Drawing.Color.Transparent;
            this.secondMenu4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.secondMenu4.Caption = "label1";
            this.secondMenu4.Dock = System.Windows.Forms.DockStyle.Left;
            this.secondMenu4.Image = ((System.Drawing.Image)(resources.GetObject("secondMenu4.Image")));
            this.secondMenu4.Location = new System.Drawing.Point(276, 0);
            this.secondMenu4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.secondMenu4.MenuEntity = ((BelviFen.Entities.System.Menu)(resources.GetObject("secondMenu4.MenuEntity")));
            this.secondMenu4.Name = "secondMenu4";
            this.secondMenu4.ParentMenuFlag = null;
            this.secondMenu4.SelectedImage = ((System.Drawing.Image)(resources.GetObject("secondMenu4.SelectedImage")));
            this.secondMenu4.Size = new System.Drawing.Size(115, 65);
            this.secondMenu4.TabIndex = 3;
            this.secondMenu4.Visible = false;
            this.secondMenu4.MouseSelected += new BelviFen.LorriNo.SecondMenu.MouseSelectedEventHandler(this.SecondMenu_MouseSelected);
            // 
            // secondMenu3
            // 
            this.secondMenu3.BackColor = System.Drawing.Color.Transparent;
            this.secondMenu3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.secondMenu3.Caption = "Operation Log";
            this.secondMenu3.Dock = System.Windows.Forms.DockStyle.Left;
            this.secondMenu3.Image = ((System.Drawing.Image)(resources.GetObject("secondMenu3.Image")));
            this.secondMenu3.Location = new System.Drawing.Point(185, 0);
            this.secondMenu3.Margin = new System.Windows.Forms.Padding(0);
            this.secondMenu3.MenuEntity = ((BelviFen.Entities.System.Menu)(resources.GetObject("secondMenu3.MenuEntity")));
            this.secondMenu3.Name = "secondMenu3";
            this.secondMenu3.ParentMenuFlag = null;
            this.secondMenu3.SelectedImage = ((System.Drawing.Image)(resources.GetObject("secondMenu3.SelectedImage")));
            this.secondMenu3.Size = new System.Drawing.Size(91, 65);
            this.secondMenu3.TabIndex = 2;
            this.secondMenu3.Visible = false;
            this.secondMenu3.MouseSelected += new BelviFen.LorriNo.SecondMenu.MouseSelectedEventHandler(this.SecondMenu_MouseSelected);
            // 
            // secondMenu2
            // 
            this.secondMenu2.BackColor = System.Drawing.Color.Transparent;
            this.secondMenu2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.secondMenu2.Caption = "label1";
            this.secondMenu2.Dock = System.Windows.Forms.DockStyle.Left;
            this.secondMenu2.Image = ((System.Drawing.Image)(resources.GetObject("secondMenu2.Image")));
            this.secondMenu2.Location = new System.Drawing.Point(70, 0);
            this.secondMenu2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.secondMenu2.MenuEntity = ((BelviFen.Entities.System.Menu)(resources.GetObject("secondMenu2.MenuEntity")));
            this.secondMenu2.Name = "secondMenu2";
            this.secondMenu2.ParentMenuFlag = null;
            this.secondMenu2.SelectedImage = ((System.Drawing.Image)(resources.GetObject("secondMenu2.SelectedImage")));
            this.secondMenu2.Size = new System.Drawing.Size(115, 65);
            this.secondMenu2.TabIndex = 1;
            this.secondMenu2.Visible = false;
            this.secondMenu2.MouseSelected += new BelviFen.LorriNo.SecondMenu.MouseSelectedEventHandler(this.SecondMenu_MouseSelected);
            // 
            // secondMenu1
            // 
            this.secondMenu1.BackColor = System.Drawing.Color.Transparent;
            this.secondMenu1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.secondMenu1.Caption = "Config";
            this.secondMenu1.Dock = System.Windows.Forms.DockStyle.Left;
            this.secondMenu1.Image = ((System.Drawing.Image)(resources.GetObject("secondMenu1.Image")));
            this.secondMenu1.Location = new System.Drawing.Point(0, 0);
            this.secondMenu1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.secondMenu1.MenuEntity = ((BelviFen.Entities.System.Menu)(resources.GetObject("secondMenu1.MenuEntity")));
            this.secondMenu1.Name = "secondMenu1";
            this.secondMenu1.ParentMenuFlag = null;
            this.secondMenu1.SelectedImage = ((System.Drawing.Image)(resources.GetObject("secondMenu1.SelectedImage")));
            this.secondMenu1.Size = new System.Drawing.Size(70, 65);
            this.secondMenu1.TabIndex = 0;
            this.secondMenu1.Visible = false;
            this.secondMenu1.MouseSelected += new BelviFen.LorriNo.SecondMenu.MouseSelectedEventHandler(this.SecondMenu_MouseSelected);
            // 
            // pnlTopBordor
            // 
            this.pnlTopBordor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(67)))));
            this.pnlTopBordor.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopBordor.Location = new System.Drawing.Point(0, 0);
            this.pnlTopBordor.Name = "pnlTopBordor";
            this.pnlTopBordor.Size = new System.Drawing.Size(1024, 1);
            this.pnlTopBordor.TabIndex = 3;
            // 
            // pnlBottomBordor
            // 
            this.pnlBottomBordor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(67)))));
            this.pnlBottomBordor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomBordor.Location = new System.Drawing.Point(0, 727);
            this.pnlBottomBordor.Name = "pnlBottomBordor";
            this.pnlBottomBordor.Size = new System.Drawing.Size(1024, 1);
            this.pnlBottomBordor.TabIndex = 4;
            // 
            // pnlLeftBordor
            // 
            this.pnlLeftBordor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(67)))));
            this.pnlLeftBordor.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftBordor.Location = new System.Drawing.Point(0, 51);
            this.pnlLeftBordor.Name = "pnlLeftBordor";
            this.pnlLeftBordor.Size = new System.Drawing.Size(1, 676);
            this.pnlLeftBordor.TabIndex = 5;
            // 
            // pnlRightBordor
            // 
            this.pnlRightBordor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.pnlRightBordor.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRightBordor.Location = new System.Drawing.Point(1023, 51);
            this.pnlRightBordor.Name = "pnlRightBordor";
            this.pnlRightBordor.Size = new System.Drawing.Size(1, 676);
            this.pnlRightBordor.TabIndex = 6;
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.Controls.Add(this.pnlMainDetail);
            this.pnlMain.Controls.Add(this.pnlFunction);
            this.pnlMain.Controls.Add(this.pnlLeftList);
            this.pnlMain.Controls.Add(this.pnlSplite);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 65);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1022, 575);
            this.pnlMain.TabIndex = 8;
            // 
            // pnlMainDetail
            // 
            this.pnlMainDetail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlMainDetail.Appearance.Options.UseBackColor = true;
            this.pnlMainDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMainDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainDetail.Location = new System.Drawing.Point(200, 40);
            this.pnlMainDetail.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMainDetail.Name = "pnlMainDetail";
            this.pnlMainDetail.Size = new System.Drawing.Size(822, 535);
            this.pnlMainDetail.TabIndex = 14;
            // 
            // pnlFunction
            // 
            this.pnlFunction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFunction.Location = new System.Drawing.Point(200, 1);
            this.pnlFunction.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFunction.Name = "pnlFunction";
            this.pnlFunction.Size = new System.Drawing.Size(822, 39);
            this.pnlFunction.TabIndex = 13;
            // 
            // pnlLeftList
            // 
            this.pnlLeftList.BackColor = System.Drawing.Color.Transparent;
            this.pnlLeftList.Controls.Add(this.pnlLeftLine);
            this.pnlLeftList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftList.Location = new System.Drawing.Point(0, 1);
            this.pnlLeftList.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLeftList.Name = "pnlLeftList";
            this.pnlLeftList.Size = new System.Drawing.Size(200, 574);
            this.pnlLeftList.TabIndex = 11;
            this.pnlLeftList.Visible = false;
            // 
            // pnlLeftLine
            // 
            this.pnlLeftLine.BackColor = System.Drawing.Color.LightGray;
            this.pnlLeftLine.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLeftLine.Location = new System.Drawing.Point(199, 0);
            this.pnlLeftLine.Name = "pnlLeftLine";
            this.pnlLeftLine.Size = new System.Drawing.Size(1, 574);
            this.pnlLeftLine.TabIndex = 0;
            // 
            // pnlSplite
            // 
            this.pnlSplite.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.pnlSplite.Appearance.Options.UseBackColor = true;
            this.pnlSplite.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSplite.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSplite.Location = new System.Drawing.Point(0, 0);
            this.pnlSplite.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSplite.Name = "pnlSplite";
            this.pnlSplite.Size = new System.Drawing.Size(1022, 1);
            this.pnlSplite.TabIndex = 0;
            // 
            // pnlStatus
            // 
            this.pnlStatus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlStatus.Controls.Add(this.labelVersion);
            this.pnlStatus.Controls.Add(this.pnlBottomLine);
            this.pnlStatus.Controls.Add(this.lblLoginUser);
            this.pnlStatus.Controls.Add(this.lblRecords);
            this.pnlStatus.Controls.Add(this.progressBar);
            this.pnlStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlStatus.Location = new System.Drawing.Point(0, 640);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(1022, 36);
            this.pnlStatus.TabIndex = 1;
            // 
            // labelVersion
            // 
            this.labelVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelVersion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelVersion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelVersion.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelVersion.Location = new System.Drawing.Point(11, 12);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(200, 14);
            this.labelVersion.TabIndex = 11;
            this.labelVersion.Text = "(Build yyyymmdd)";
            // 
            // pnlBottomLine
            // 
            this.pnlBottomLine.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.pnlBottomLine.Appearance.Options.UseBackColor = true;
            this.pnlBottomLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottomLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBottomLine.Location = new System.Drawing.Point(0, 0);
            this.pnlBottomLine.Name = "pnlBottomLine";
            this.pnlBottomLine.Size = new System.Drawing.Size(1022, 1);
            this.pnlBottomLine.TabIndex = 10;
            // 
            // lblLoginUser
            // 
            this.lblLoginUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLoginUser.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLoginUser.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLoginUser.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.lblLoginUser.Location = new System.Drawing.Point(810, 12);
            this.lblLoginUser.Name = "lblLoginUser";
            this.lblLoginUser.Size = new System.Drawing.Size(200, 14);
            this.lblLoginUser.TabIndex = 9;
            // 
            // lblRecords
            // 
            this.lblRecords.Location = new System.Drawing.Point(11, 11);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(100, 14);
            this.lblRecords.TabIndex = 8;
            this.lblRecords.Text = "                         ";
            // 
            // progressBar
            // 
            this.progressBar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.progressBar.Location = new System.Drawing.Point(633, 37);
            this.progressBar.Name = "progressBar";
            this.progressBar.Properties.ShowTitle = true;
            this.progressBar.Size = new System.Drawing.Size(153, 13);
            this.progressBar.TabIndex = 2;
            this.progressBar.Visible = false;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(28, 28);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "EmployeeCard.png");
            this.imageCollection1.Images.SetKeyName(1, "EmployeeCardM.png");
            this.imageCollection1.Images.SetKeyName(2, "TerminalCard.png");
            this.imageCollection1.Images.SetKeyName(3, "TerminalCardM.png");
            this.imageCollection1.Images.SetKeyName(4, "ReportCard.png");
            this.imageCollection1.Images.SetKeyName(5, "ReportCardM.png");
            this.imageCollection1.Images.SetKeyName(6, "Grid.png");
            this.imageCollection1.Images.SetKeyName(7, "GridM.png");
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "BelviFen";
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // mainFormContent
            // 
            this.mainFormContent.Controls.Add(this.pnlMain);
            this.mainFormContent.Controls.Add(this.pnlStatus);
            this.mainFormContent.Controls.Add(this.pnlSecondMenu);
            this.mainFormContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainFormContent.Location = new System.Drawing.Point(1, 51);
            this.mainFormContent.Name = "mainFormContent";
            this.mainFormContent.Size = new System.Drawing.Size(1022, 676);
            this.mainFormContent.TabIndex = 9;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // MainForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 728);
            this.Controls.Add(this.mainFormContent);
            this.Controls.Add(this.pnlRightBordor);
            this.Controls.Add(this.pnlLeftBordor);
            this.Controls.Add(this.pnlBottomBordor);
            this.Controls.Add(this.pnlFirstMenu);
            this.Controls.Add(this.pnlTopBordor);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm2_FormClosing);
            this.Load += new System.EventHandler(this.MainForm2_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.pnlFirstMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSetting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose.Properties)).EndInit();
            this.pnlSecondMenu.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainDetail)).EndInit();
            this.pnlLeftList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSplite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatus)).EndInit();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.mainFormContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlFirstMenu;
        private System.Windows.Forms.Panel pnlSecondMenu;
        private System.Windows.Forms.Panel pnlTopBordor;
        private System.Windows.Forms.Panel pnlBottomBordor;
        private System.Windows.Forms.Panel pnlLeftBordor;
        private System.Windows.Forms.Panel pnlRightBordor;
        private System.Windows.Forms.Panel pnlMain;
        private DevExpress.XtraEditors.PictureEdit picMax;
        private DevExpress.XtraEditors.PictureEdit picHome;
        private DevExpress.XtraEditors.PictureEdit picMin;
        private DevExpress.XtraEditors.PictureEdit picClose;
        public System.Windows.Forms.NotifyIcon notifyIcon;
        private DevExpress.XtraEditors.PanelControl pnlSplite;
        private System.Windows.Forms.Panel pnlFunction;
        private System.Windows.Forms.Panel pnlLeftList;
        private DevExpress.XtraEditors.PanelControl pnlStatus;
        private System.Windows.Forms.Panel mainFormContent;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private BelviFen.LorriNo.SecondMenu secondMenu1;
        private BelviFen.LorriNo.SecondMenu secondMenu5;
        private BelviFen.LorriNo.SecondMenu secondMenu4;
        private BelviFen.LorriNo.SecondMenu secondMenu3;
        private BelviFen.LorriNo.SecondMenu secondMenu2;
        private BelviFen.LorriNo.SecondMenu secondMenu8;
        private BelviFen.LorriNo.SecondMenu secondMenu7;
        private BelviFen.LorriNo.SecondMenu secondMenu6;
        private DevExpress.XtraEditors.LabelControl lblRecords;
        private System.Windows.Forms.Panel pnlLeftLine;
        private DevExpress.XtraEditors.LabelControl lblLoginUser;
        private DevExpress.XtraEditors.PanelControl pnlBottomLine;
        private DevExpress.Utils.ImageCollection imageCollection1;
        /// <summary>
        /// Holds one child at a time, either the navigation page or the current module; every
        /// Controls[0] lookup above relies on this.
        /// </summary>
        public DevExpress.XtraEditors.PanelControl pnlMainDetail;
        private DevExpress.XtraEditors.PictureEdit picSetting;
        private DevExpress.XtraEditors.LabelControl labelVersion;

        /// <summary>
        /// KeyPreview is on, so Ctrl+F1 opens help wherever focus is inside the form.
        /// </summary>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.F1)
            {
                HelperManagement.ShowHelp();
            }
        }

        #endregion

        #endregion

    }
}
