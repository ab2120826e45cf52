/*
 * Runs the borderless main window and routes user actions and background events to the modules it
 * hosts. The constructor sets the UI culture and builds the action-button and data-list modules.
 * The Load handler shows the splash, reads settings, connects to the database and upgrades it on
 * first start, then calls Login, which shows the login dialog, builds the menus, starts background
 * services and timers, and opens the dashboard. A first-level menu click flows through
 * SelectFirstMenu, CreateSecondMenu and SecondMenu_MouseSelected into LoadModule and
 * LoadUserControl, which place one module as the only child of pnlMainDetail. The public save,
 * delete, sync and upload methods act on that child through interfaces looked up by name, and a
 * string-keyed message bus reaches the form through ObserverMidModule_EventSend.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Configuration;
using DevExpress.XtraGrid.Views.Base;
using BelviFen.Global.Core;
using BelviFen.Language;
using BelviFen.Entities.System;
using BelviFen.BLL.System;
using BelviFen.LorriNo;
using BelviFen.BLL.HR;
using BelviFen.UI.AttAlgorithm;
using BelviFen.Log;
using BelviFen.Global.Utilities;
using BelviFen.Entities.Terminals;
using BelviFen.Entities.HR;
using BelviFen.BLL.Terminal;
using BelviFen.UI.Interfaces;
using BelviFen.UI.Terminal;
using BelviFen.UI.Base;
using BelviFen.UI.Systems;
using FrmAbout = BelviFen.UI.Modules.FrmAbout;
using FrmCloseAlert = BelviFen.UI.Modules.FrmCloseAlert;
using DataListModel = BelviFen.UI.Modules.Tools.DataListModel;
using HelperManagement = BelviFen.UI.Utility.HelperManagement;
using BelviFen.UI.Base.PopMessage;
using BelviFen.Entities.Attendance;
using BelviFen.BLL.Payroll;
using BelviFen.UI.HR;
using BelviFen.UI.Access;
using BelviFen.DAL.Base;
using BelviFen.DBUpgrade;
using ServiceHelper;

namespace BelviFen
{
    /// <summary>
    ///多文档主页面。
    /// </summary>
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        #region 字段
        private bool isMouseMove;
        /// <summary>
        /// Set by a left press on any title-bar part and cleared on release; pnlTitle_MouseMove
        /// moves the window only while it is true, so the drag stops as soon as the button is let
        /// go.
        /// </summary>
        private bool isMouseDown;
        /// <summary>
        /// Window position captured at the moment of the press; every move adds the mouse travel
        /// since the press to this fixed start instead of to the current location, so small
        /// rounding steps never add up.
        /// </summary>
        private Point FormLocation;    //Form的location 
        /// <summary>
        /// Screen position of the mouse at the press, the reference point for the drag arithmetic
        /// in pnlTitle_MouseMove.
        /// </summary>
        private Point mouseOffset;
        /// <summary>
        /// Language resource set used for every caption and message. It is null until LoadLanguage
        /// runs, so the Load handler calls LoadLanguage before anything that builds menus or shows
        /// translated text.
        /// </summary>
        private ResourcesManagement crm;
        /// <summary>
        /// Highlighted first-level menu, or null while the dashboard, navigation page or attendance
        /// calculation is shown. FirstMenu_MouseSelected compares against it to skip a repeat
        /// click, and SetbarbtnViewStyleVisible swaps the bottom icons only when it is set.
        /// </summary>
        private FirstMenu currentFirstMenu;
        /// <summary>
        /// CARD while an employee or terminal card view fills the detail area, otherwise UNKNOW.
        /// LoadModule uses it to reload the same menu after a card view instead of treating the
        /// click as a repeat.
        /// </summary>
        private GridType preGridType = GridType.UNKNOW;
        /// <summary>
        /// Copied from the permission form after the licence check; Login hides the tray icon and
        /// exits the application when it is true.
        /// </summary>
        private bool NeedExit = false;
        /// <summary>
        /// Shared popup that lists timed messages from downloads, syncs, uploads and the Android
        /// service. Each user of it creates a new one when it is null or disposed, so callers never
        /// assume it is open.
        /// </summary>
        private FormPopupNotify fpn;
        /// <summary>
        /// Filled by InitPrivilege from the user's Select rights and used both for bottom-icon
        /// visibility and to choose the dashboard fallback in ShowDashboard.
        /// </summary>
        private bool hasEmployeeRight;
        private bool hasTerminalRight;
        private bool hasReportRight;
        /// <summary>
        /// Set by Login when the database holds no main fields; InitializeSystem writes default
        /// data only while it is true.
        /// </summary>
        private bool needInitialDB = false;

        private FunctionModule functionModule; //功能对应的操作菜单
        private DataListModel dataListModule;  //左侧的数据列表功能菜单
        public DataListModel dataListModel1 { get { return dataListModule; } } // the older screens' name for it
        /// <summary>
        /// Built in CreateFirstMenu on the first successful login. FindFirstMenu, ReSetMenu,
        /// OnLayout, ChangeMenuLanguage and others walk its MenuPanel, so the menu methods that do
        /// not check for null rely on login having finished.
        /// </summary>
        private ScrollMenu panelMenu1;
        /// <summary>
        /// Holds the SecondMenu items of whichever first-level menu is selected; CreateSecondMenu
        /// reuses these items by position instead of rebuilding the panel for every switch.
        /// </summary>
        private ScrollMenu panelMenu2;
        /// <summary>
        /// 1 while the window has its normal 1024x728 size, 2 while it fills the working area;
        /// pnlFirstMenu_MouseDoubleClick flips it and the picMax hover handlers pick Max or Restore
        /// images from it.
        /// </summary>
        private int windowState = 1;
        private string LanguageSectionName = "BelviFenLanguage";//配置文件已经存储的语音字段名字
        /// <summary>
        /// These texts are filled by LoadLanguage and copied into the static fields of
        /// DownloadPunch before each punch download, so the download thread reports in the current
        /// language; deviceIsWorking and reachedMaxConnection carry a {0} slot.
        /// </summary>
        private string connect_failed = string.Empty;
        private string downloadFailedStr = string.Empty;
        private string downloadSuccessStr = string.Empty;
        private string connect2Ter = string.Empty;
        private string beginDownload = string.Empty;
        private string downloadedPunches = string.Empty;
        private string stringRecords = string.Empty;
        private string notActived = string.Empty;
        private string deviceIsWorking = string.Empty;
        private string reachedMaxConnection = string.Empty;
        private string unSupportedPlatform = string.Empty;

        private taskbarmenu tbm = new taskbarmenu(); // 添加Task皮肤设定
        private Splash Splash = new Splash(); // the window shown while the main window loads
        /// <summary>
        /// Only one of these two card lists is used, chosen by GlobaVaribles.IsAndroid in
        /// LoadTerminalCard; in background monitor mode terminalCardList can live on without a
        /// parent while another module fills the detail area.
        /// </summary>
        private AndroidTerminalCardList androidTerminalCardList;
        private TerminalCardList terminalCardList;

        /// <summary>
        /// Starts as a new SecondMenu that sits in no panel; SecondMenu_MouseSelected compares each
        /// click's MenuFlag with it and then stores the clicked menu here.
        /// </summary>
        private SecondMenu previousSecondMenu = new SecondMenu();
        private ZoneBLL zoneBLL = new ZoneBLL();

        /// <summary>
        /// Matches the WDMS status callback so photoMonitorOnStatusChange can call itself again
        /// through Invoke when it is raised off the UI thread.
        /// </summary>
        private delegate void ChangeWDMSStatusDelegate(bool isconnected, bool ispushing, bool isdataprecessing, bool isAuthorized);
        #endregion
        #region 全局函数
        /// <summary>
        /// The culture is chosen before InitializeComponent and before any resource text is read,
        /// and the bus subscription comes last, once the modules the handler touches exist.
        /// </summary>
        public MainForm()
        {

            //检测是否已经写好语言
            try
            {
                // Makes sure the language section of the exe config lists the zh-CN entry and
                // saves the file when it was added; any failure, such as a missing section, is
                // swallowed so start-up goes on.
                System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                LanguageSection languageSection = (LanguageSection)config.GetSection(LanguageSectionName);
                KeyValueConfigurationCollection settings = languageSection.Settings;
                if (settings.AllKeys.Contains("zh-CN") == false) 
                {
                    settings.Add("zh-CN", "CN");
                    config.Save();
                }
            }
            catch 
            { 
            }
            

            //获取语言
            string language = new INIHelper(Application.StartupPath + "/cfg.ini").ReadValue("Startup Options", "Language");
            // An empty Language value in cfg.ini means English (en-US); any other value is mapped
            // to a full culture name by GetCultureName, the same rule ChangeLanguage applies when
            // the user switches language later.
            if (language.Equals(string.Empty))
            {
                Language.Language.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            }
            else
            {
                Language.Language.CurrentCulture = new System.Globalization.CultureInfo(Language.Language.GetCultureName(language));
            }

            InitializeComponent();

            //功能菜单
            functionModule = new FunctionModule();
            // The action-button strip and the left data list are docked into their panels here;
            // the public methods of this form call into both of them for every later save, delete
            // and refresh.
            functionModule.Parent = this.pnlFunction;
            functionModule.Dock = DockStyle.Fill;


            //左侧功能菜单
            dataListModule = new DataListModel();
            dataListModule.Parent = this.pnlLeftList;
            dataListModule.Dock = DockStyle.Fill;
            // Each attempt to leave a row in the left list asks CheckDataChanged(true) whether
            // unsaved edits should be saved first; SaveNewData and DeleteData detach this handler
            // while they change the list so their own row moves do not prompt.
            dataListModule.gridView1.BeforeLeaveRow += dataListModel_gridView_BeforeLeaveRow;


            // User painting with full double buffering keeps the borderless window from flickering
            // while its many panels repaint.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            //初始化窗体的大小和位置。
            this.Size = new Size(1024, 728);

            // Centres the 1024x728 window in the primary working area; on a 1920x1040 area this
            // gives ((1920-1024)/2, (1040-728)/2) = (448, 156).
            this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Size.Width - 1024) / 2, (Screen.PrimaryScreen.WorkingArea.Size.Height - 728) / 2);

            tbm.Skin(this);
            // All bus messages arrive through ObserverMidModule_EventSend, including the ones this
            // form sends itself.
            ObserverMidModule.EventSend += new ObserverMidModule.MsgDlg(ObserverMidModule_EventSend);
        }

        /// <summary>
        /// Handles a request by sender name first, then dispatches on the runtime type name of args
        /// and, for strings, on their text. A Terminal opens the photo download, a ChangedEmployee
        /// refreshes the card list, and the string keys drive menus, login, WDMS, monitoring and
        /// exit.
        /// </summary>
        private void ObserverMidModule_EventSend(object sender, object args)
        {
            // The salary structures ask for the employees selected in the list (add, batch update, export).
            if (sender as string == "SelectedEmployeeForSalary")
            {
                // Answers on the same bus with the employees selected in the left list, under a
                // result key the asking salary screen listens for.
                ObserverMidModule.SendMessage("SelectedEmployeeForSalaryResult", dataListModule.GetSelectedEmployeeList());
                return;
            }
            // The match is made on the short class name only, so a Terminal from any namespace
            // goes to the photo download for that single terminal.
            if (args.GetType().Name == "Terminal")
            {
                Entities.Terminals.Terminal terminal = args as Entities.Terminals.Terminal;
                this.DownloadAttPhotos(new List<Entities.Terminals.Terminal>() { terminal });
            }
            else if (args.GetType().Name == "ChangedEmployee")
            {
                // Card-list refreshes happen only when a card list exists and the real-time
                // monitor is allowed to run in the background; otherwise there is no live list to
                // update.
                if (terminalCardList != null && GlobaVaribles.RTMRunningBackground)
                {
                    terminalCardList.RefreshEmployeeList(args as ChangedEmployee);
                }
            }
            else if (args.GetType().Name == "String" && (args.ToString() == "MenuConfig"))
            {
                this.ReSetMenu();
            }
            else if (args.GetType().Name == "String" && (args.ToString() == "ReLogin"))
            {
                // Runs the whole login flow again with relogin set, which resets the session and
                // stops running services instead of rebuilding the menus.
                Login(true);
            }
            else if (args.GetType().Name == "String" && (args.ToString() == "StartWDMS"))
            {
                // WDMS start and stop apply only to non-Android mode; in Android mode these
                // messages are ignored.
                if (!GlobaVaribles.IsAndroid)
                {
                    this.StartWDMS();
                }
            }
            else if (args.GetType().Name == "String" && (args.ToString() == "StopWDMS"))
            {
                if (!GlobaVaribles.IsAndroid)
                {
                    this.StopWDMS();
                }
            }
            else if (args.GetType().Name == "String" && (args.ToString() == "refreshTerminal"))
            {
                if (terminalCardList != null && GlobaVaribles.RTMRunningBackground)
                {
                    terminalCardList.LoadTerminalCard();
                }
            }
            else if (args.GetType().Name == "String" && (args.ToString() == "StopRealTimeMonitor"))
            {
                if (terminalCardList != null && GlobaVaribles.RTMRunningBackground)
                {
                    terminalCardList.ExitRealTimeMonitor();
                }
            }
            else if (args.GetType().Name == "String" && (args.ToString() == "RefreshTaskPlan"))
            {
                // Reloads the collection task entities so a changed task plan takes effect for the
                // scheduled runs.
                Task.RefreshCollectionDataEntity();
            }
            else if (args.GetType().Name == "String" && (args.ToString() == "refreshTerminalList"))
            {
                // Unlike the refreshTerminal case, this one checks the card list's own background
                // flag rather than the global RTM setting.
                if ((terminalCardList != null) && TerminalCardList.RunningMonitorBackground)
                {
                    terminalCardList.LoadTerminalCard();
                }
            }
            else if (args.GetType().Name == "String" && (args.ToString() == "StopAllThreadTask"))
            {
                // Sends the stop messages back through the bus, where StopRealTimeMonitor and
                // StopWDMS reach the cases above; the PhotoMonitor message has no case in this
                // handler. In Android mode the Android services are cleared instead.
                if (!GlobaVaribles.IsAndroid)
                {
                    ObserverMidModule.SendMessage(null, "StopRealTimeMonitor");
                    ObserverMidModule.SendMessage(null, "StopWDMS");
                    ObserverMidModule.SendMessage("String", "PhotoMonitor");
                }
                else
                {
                    BelviFen.UI.Base.ServicesManager.Clear();
                }
            }

            else if (args.GetType().Name == "String" && (args.ToString() == "AppExit"))
            {
                // AppExit does the same shutdown as the close button's exit path: hide tray icon
                // and window, close the popup, wait for WDMS to stop outside Android mode, then
                // exit.
                try
                {
                    notifyIcon.Visible = false;
                    this.Visible = false;
                    if (fpn != null)
                    {
                        fpn.Close();
                    }
                    if (!GlobaVaribles.IsAndroid)
                    {
                        //退出窗体时先查看是否停止了抓图 
                        checkifWDMSClosed();
                    }
                    Application.Exit();
                }
                catch (Exception ex)
                {
                    // Errors during shutdown are shown in a message box.
                    XtraMessageBoxHelper.Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// Applies the current settings to the menu items that can be switched on and off, after a
        /// MenuConfig message; the first loop stops once both the access-control and payroll
        /// first-level menus are found.
        /// </summary>
        public void ReSetMenu()
        {
            bool findAccessControl = false;
            bool findPayrollControl = false;
            foreach (Control control in panelMenu1.MenuPanel.Controls)
            {
                if (control is FirstMenu)
                {
                    FirstMenu firstMenu = control as FirstMenu;
                    if (firstMenu.MenuEntity.MenuFlag == "AccessControl")
                    {
                        findAccessControl = true;
                        // The access-control menu follows the showAccessControl app setting read
                        // as a flag.
                        firstMenu.Visible = AppSettingHelper.GetAppSetElement("showAccessControl", "1");
                    }
                    else if (firstMenu.MenuEntity.MenuFlag == "Payroll")
                    {
                        findPayrollControl = true;
                        // Payroll appears only when the licence flag PayrollValid and the
                        // show-payroll setting are both true.
                        firstMenu.Visible = VelleRo.GalneLix.PayrollValid && AppSettingHelper.GetShowPayRoll();
                    }
                }
                if (findAccessControl && findPayrollControl)
                {
                    break;
                }
            }
            foreach (Control control in panelMenu2.MenuPanel.Controls)
            {
                if (control is SecondMenu)
                {
                    SecondMenu secondMenu = control as SecondMenu;
                    // The loop ends at the email-settings item; the payroll item is updated only
                    // if it comes before it in the panel.
                    if (secondMenu.MenuEntity.MenuFlag == EnumSecondMenu.OptionEmailSet.ToString())
                    {
                        secondMenu.Visible = AppSettingHelper.GetAppSetElement("showEmailSet", "1");
                        return;
                    }
                    else if (secondMenu.MenuEntity.MenuFlag == EnumSecondMenu.EmployeePayRoll.ToString())
                    {
                        secondMenu.Visible = VelleRo.GalneLix.PayrollValid && AppSettingHelper.GetShowPayRoll();
                    }
                }
            }
        }

        /// <summary>
        /// Opens a given first and second menu by flag, as used by the navigation page and the
        /// bottom icons. Guide mode suppresses the automatic default second menu so only the
        /// requested one is opened; an unknown first flag does nothing.
        /// </summary>
        private void LoadMenu(string sFirstMenu, string sSecondMenu)
        {
            FirstMenu firstMenu = FindFirstMenu(sFirstMenu);
            if (firstMenu == null)
            {
                return;
            }
            ProessAfterFirstMenuClick(firstMenu, true);
            SecondMenu secondMenu = FindSecondMenu(sSecondMenu);
            SecondMenu_MouseSelected(secondMenu, new EventArgs());
        }

        /// <summary>
        /// 按照指定的一级菜单名称查找一级菜单对象.
        /// </summary>
        /// <param name="menuFlag"></param>
        /// <returns></returns>
        public FirstMenu FindFirstMenu(string menuFlag)
        {
            // Linear search over the first-level panel by MenuFlag; returns the first match, or
            // null so callers such as LoadMenu and the icon handlers can bail out.
            foreach (Control control in panelMenu1.MenuPanel.Controls)
            {
                if (control is FirstMenu)
                {
                    FirstMenu firstMenu = control as FirstMenu;
                    if (firstMenu.MenuEntity.MenuFlag == menuFlag)
                    {
                        return firstMenu;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 按照指定的二级菜单名称查找二级菜单对象
        /// </summary>
        /// <param name="secondMenu"></param>
        /// <returns></returns>
        public SecondMenu FindSecondMenu(string secondMenu)
        {
            // Items with no MenuEntity are skipped; these are blank slots that GetSecondMenu
            // created but that no menu has filled yet.
            foreach (Control control in panelMenu2.MenuPanel.Controls)
            {
                if (control is SecondMenu)
                {
                    SecondMenu tSecondMenu = control as SecondMenu;
                    if (tSecondMenu.MenuEntity != null && tSecondMenu.MenuEntity.MenuFlag == secondMenu)
                    {
                        return tSecondMenu;
                    }

                }
            }
            return null;
        }

        /// <summary>
        /// 显示导航界面
        /// </summary>
        private void ShowNavigation()
        {
            //是否需要通过导航界面
            bool showNav = true;
            // If the navigation page is already the detail control nothing is rebuilt, so repeated
            // Home clicks keep its state.
            if (this.pnlMainDetail.Controls.Count > 0 && this.pnlMainDetail.Controls[0] is Navigation)
            {
                showNav = false;
            }
            if (showNav == true)
            {
                // Hides the bottom list-view icon and the record count, then hides the second
                // menu, action strip and left list, since the navigation page uses the whole area.
                SetbarbtnViewStyleVisible(GridType.UNKNOW);

                this.pnlSecondMenu.Visible = !showNav;
                this.pnlFunction.Visible = !showNav;
                this.pnlLeftList.Visible = !showNav;


                // A fresh menu with the Guide flag becomes the current menu, so code that reads
                // CurrentMenu, such as CheckDataChanged's rights check, sees the guide page and
                // not the last module.
                BelviFen.Entities.System.Menu.CurrentMenu = new BelviFen.Entities.System.Menu();
                BelviFen.Entities.System.Menu.CurrentMenu.MenuFlag = BelviFen.Global.Core.EnumSecondMenu.Guide.ToString();
                this.pnlMainDetail.Controls.Clear();

                Navigation navigationCtrl = new Navigation();
                navigationCtrl.Parent = this.pnlMainDetail;

                // Centres the page horizontally; with an 822-pixel detail area and a 600-pixel
                // page, x = (822-600)/2 = 111. Top anchoring keeps that spot as the area resizes.
                int x = (pnlMainDetail.Width - navigationCtrl.Width) / 2;
                navigationCtrl.Location = new Point(x, 0);

                // Links from the navigation page come back into LoadMenu, which opens the chosen
                // first and second menu.
                navigationCtrl.LoadMenu += LoadMenu;
                navigationCtrl.Anchor = AnchorStyles.Top;

                // Clears the highlight of the selected first-level menu and forgets it, so a later
                // click on that menu is not taken as a repeat.
                if (this.currentFirstMenu != null)
                {
                    currentFirstMenu.BackColor = Color.Transparent;
                    currentFirstMenu = null;
                }

            }
        }

        /// <summary>
        /// 根据菜单名称计算菜单的宽度
        /// </summary>
        /// <param name="caption"></param>
        /// <returns></returns>
        private int CountMenuWidth(string caption)
        {
            // Measures the caption in Verdana 9, floors it and adds 24 pixels of padding, with 70
            // as the least width. A 52.7-pixel caption gives 52+24 = 76; a 30-pixel caption gives
            // 54, so 70 is returned.
            float capWith = new Label().CreateGraphics().MeasureString(caption, new Font("Verdana", 9)).Width;
            int width = (int)Math.Floor(capWith) + 24;
            if (width <= 70)
            {
                return 70;
            }
            return width;
        }

        /// <summary>
        /// 创建logo。
        /// </summary>
        private void CreateLogo()
        {
            // The logo is docked left in the title bar and also works as a drag handle, a
            // maximise/restore double-click target and a click target that opens the dashboard.
            DevExpress.XtraEditors.PictureEdit picLogo = new DevExpress.XtraEditors.PictureEdit()
                {
                    Image = Properties.Resources.ZKLogo,
                    Dock = DockStyle.Left,
                    BackColor = Color.Transparent,
                    BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                };
            picLogo.Properties.ShowMenu = false;
            picLogo.Properties.AllowFocused = false;
            //添加事件
            picLogo.MouseDoubleClick += new MouseEventHandler(pnlFirstMenu_MouseDoubleClick);//双击标题，最大化或还原窗口
            picLogo.MouseDown += new MouseEventHandler(pnlTitle_MouseDown);//拖动标题栏调整标体位置
            picLogo.MouseMove += new MouseEventHandler(pnlTitle_MouseMove);//拖动标题栏调整标体位置
            picLogo.MouseUp += new MouseEventHandler(pnlTitle_MouseUp);//拖动标题栏调整标体位置结束
            picLogo.Width = 150;
            picLogo.MouseClick += new MouseEventHandler(picLogo_MouseClick);
            //添加到窗体
            pnlFirstMenu.Controls.Add(picLogo);
        }

        /// <summary>
        /// Returns the second-menu item at a position, reusing existing items so switching first
        /// menus needs no new controls. Asking for one past the end creates a hidden item and wires
        /// its click; anything further returns null. With 5 items, index 3 is reused, index 5
        /// creates secondMenu6, index 7 gives null.
        /// </summary>
        private SecondMenu GetSecondMenu(int index)
        {
            FlowLayoutPanel fl = panelMenu2.MenuPanel;
            if (index < fl.Controls.Count)
            {
                return fl.Controls[index] as SecondMenu;
            }
            else if (index == fl.Controls.Count)
            {
                SecondMenu secondMenu = new SecondMenu()
                {
                    Name = "secondMenu" + (index + 1).ToString(),
                    Visible = false,
                };
                secondMenu.MouseSelected += new SecondMenu.MouseSelectedEventHandler(SecondMenu_MouseSelected);
                fl.Controls.Add(secondMenu);
                return secondMenu;
            }
            return null;
        }

        /// <summary>
        /// 设置菜单可见性
        /// </summary>
        private void SetMenuVisible()
        {
            // Hides every second-menu item; the cast assumes the panel holds only SecondMenu
            // controls, which GetSecondMenu keeps true.
            foreach (Control c in panelMenu2.MenuPanel.Controls)
            {
                SecondMenu second = c as SecondMenu;
                second.Visible = false;
            }
        }
        
        /// <summary>
        /// 创建一级菜单
        /// </summary>
        private void CreateFirstMenu()
        {
            //一级菜单显示函数
            panelMenu1 = new BelviFen.LorriNo.ScrollMenu()
            {
                Name = "panelMenu1",
                Dock = DockStyle.Fill,
                Margin = new Padding(0),
                MenuScrollChange = 20,
            };
            //添加事件
            panelMenu1.MenuPanel.MouseDown += new MouseEventHandler(pnlTitle_MouseDown);//拖动标题栏调整标体位置
            panelMenu1.MenuPanel.MouseMove += new MouseEventHandler(pnlTitle_MouseMove);//拖动标题栏调整标体位置
            panelMenu1.MenuPanel.MouseUp += new MouseEventHandler(pnlTitle_MouseUp);//拖动标题栏调整标体位置结束
            // Both scroll buttons are 30 pixels wide with arrow images resized to 30x30; the hover
            // handlers below add and remove a background image on them.
            panelMenu1.LeftButton.Width = 30;
            panelMenu1.RightButton.Width = 30;
            panelMenu1.LeftButton.ImageAlign = ContentAlignment.MiddleCenter;
            panelMenu1.RightButton.ImageAlign = ContentAlignment.MiddleCenter;
            panelMenu1.LeftButton.Image = ImageHelper.Resize(BelviFen.Properties.Resources.ButtonLeft, 30, 30);
            panelMenu1.RightButton.Image = ImageHelper.Resize(BelviFen.Properties.Resources.ButtonRight, 30, 30);
            panelMenu1.LeftButton.BackgroundImageLayout = ImageLayout.Stretch;
            panelMenu1.RightButton.BackgroundImageLayout = ImageLayout.Stretch;
            panelMenu1.LeftButton.MouseEnter += new EventHandler(ScrollButton_MouseEnter);
            panelMenu1.RightButton.MouseEnter += new EventHandler(ScrollButton_MouseEnter);
            panelMenu1.LeftButton.MouseLeave += new EventHandler(ScrollButton_MouseLeave);
            panelMenu1.RightButton.MouseLeave += new EventHandler(ScrollButton_MouseLeave);
            pnlFirstMenu.Controls.Add(panelMenu1);
            // Index 0 in the control order is docked last, so this Fill-docked menu takes the
            // space left after the logo on the left and the window buttons on the right.
            pnlFirstMenu.Controls.SetChildIndex(panelMenu1, 0);

            // When the menu starts or stops needing scrolling, the buttons are re-evaluated so
            // they appear only when some items are out of view.
            panelMenu1.MenuScrollabilityChanged += (sender, e) => { panelMenu1.TryShowButtons(true); };

            //菜单功能加入
            List<FirstMenu> firstMenus = MenuManagement.LoadFirstMenuList();
            FirstMenu firstMenu;
            for (int i = 0; i < firstMenus.Count; i++)
            {
                firstMenu = firstMenus[i];
                // Access control is always hidden in Android mode; otherwise it follows the
                // showAccessControl setting, the same rule ReSetMenu applies later.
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
                else if (firstMenu.MenuEntity.MenuFlag == "Payroll")
                {
                    firstMenu.Visible = VelleRo.GalneLix.PayrollValid && AppSettingHelper.GetShowPayRoll();
                }
              

                // The caption is translated with the raw caption as fallback, and the width comes
                // from CountMenuWidth on the translated text, so long translations get wider
                // buttons.
                string caption = crm.GetString(firstMenu.Caption, firstMenu.Caption);
                int menuWidth = CountMenuWidth(caption);
                firstMenu.AutoScaleMode = AutoScaleMode.None;
                // Items are 10 pixels shorter than the visible menu height and anchored to the
                // bottom, so they sit on the lower edge of the title bar.
                firstMenu.Height = panelMenu1.MenuVisibleHeight - 10;
                firstMenu.Width = menuWidth;
                firstMenu.Caption = caption;
                firstMenu.TextFont = new Font("Tahoma", 10);
                firstMenu.Anchor = AnchorStyles.Bottom;
                firstMenu.MouseSelected += new FirstMenu.MouseSelectedEventHandler(FirstMenu_MouseSelected);
                panelMenu1.MenuPanel.Controls.Add(firstMenu);
            }

            //功能子界面 二级菜单
            //菜单的显示函数类
            panelMenu2 = new BelviFen.LorriNo.ScrollMenu()
            {
                Name = "panelMenu2",
                Dock = DockStyle.Fill,
                Margin = new Padding(0),
                MenuScrollChange = 20,
            };
            // The second menu gets the same scroll-button setup as the first but no drag handlers,
            // so it cannot move the window.
            panelMenu2.LeftButton.Width = 30;
            panelMenu2.RightButton.Width = 30;
            panelMenu2.LeftButton.ImageAlign = ContentAlignment.MiddleCenter;
            panelMenu2.RightButton.ImageAlign = ContentAlignment.MiddleCenter;
            panelMenu2.LeftButton.Image = ImageHelper.Resize(BelviFen.Properties.Resources.ButtonLeft, 30, 30);
            panelMenu2.RightButton.Image = ImageHelper.Resize(BelviFen.Properties.Resources.ButtonRight, 30, 30);
            panelMenu2.LeftButton.BackgroundImageLayout = ImageLayout.Stretch;
            panelMenu2.RightButton.BackgroundImageLayout = ImageLayout.Stretch;
            panelMenu2.LeftButton.MouseEnter += new EventHandler(ScrollButton_MouseEnter);
            panelMenu2.RightButton.MouseEnter += new EventHandler(ScrollButton_MouseEnter);
            panelMenu2.LeftButton.MouseLeave += new EventHandler(ScrollButton_MouseLeave);
            panelMenu2.RightButton.MouseLeave += new EventHandler(ScrollButton_MouseLeave);
            // The panel starts empty; CreateSecondMenu fills it when a first-level menu is chosen.
            pnlSecondMenu.Controls.Add(panelMenu2);

            panelMenu2.MenuScrollabilityChanged += (sender, e) => { panelMenu2.TryShowButtons(true); };
        }

        /// <summary>
        /// The cast assumes the sender is a Button, which holds for the scroll buttons these
        /// handlers are attached to.
        /// </summary>
        private void ScrollButton_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = null;
        }

        private void ScrollButton_MouseEnter(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = BelviFen.Properties.Resources.ButtonBack;
        }

        /// <summary>
        /// Scroll buttons are hidden before the base layout so the menus measure their full width,
        /// then the selected first and second menus are scrolled into view. With no first menu
        /// selected, the false/true pair lets the menu decide afresh whether buttons are needed.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (panelMenu1 != null)
            {
                panelMenu1.TryShowButtons(false);
            }
            if (panelMenu2 != null)
            {
                panelMenu2.TryShowButtons(false);
            }

            base.OnLayout(levent);

            if (panelMenu1 != null)
            {
                if (currentFirstMenu != null)
                {
                    panelMenu1.ScrollIntoView(currentFirstMenu);
                }
                else
                {
                    panelMenu1.TryShowButtons(false);
                    panelMenu1.TryShowButtons(true);
                }
            }
            if (panelMenu2 != null && previousSecondMenu != null)
            {
                panelMenu2.ScrollIntoView(previousSecondMenu);
            }
        }

        /// <summary>
        /// 创建二级菜单
        /// </summary>
        /// <param name="firstMenu">一级菜单对象</param>
        /// <param name="guide">是否是导航加载</param>
        private void CreateSecondMenu(Entities.System.Menu firstMenu, bool guide)
        {
            // Fills the second-menu panel for one first-level menu. Items are sorted,
            // permission-checked, placed into reused slots, translated and sized; visibility is
            // set in one pass at the end; the default item is opened unless called in guide mode.
            SecondMenu secondMenu = null;
            SecondMenu defaultMenu = null;
            
            HashSet<SecondMenu> visibleMenus = new HashSet<SecondMenu>(); // 用hash好过多次遍历
            firstMenu.childMenuList.Sort((a, b) =>
            {
                // Sorts by MenuNo as numbers, not text: "10", "2", "1" order as 1, 2, 10, where a
                // text sort would give 1, 10, 2.
                return a.MenuNo.ToInt() > b.MenuNo.ToInt() ? 1 : a.MenuNo.ToInt() == b.MenuNo.ToInt() ? 0 : -1;
            });
            int i = 0;
            int iCount = 0;

            for (; i < firstMenu.childMenuList.Count; i++)
            {
                Entities.System.Menu menu = firstMenu.childMenuList[i];

                // Menus the user has no right to take no slot, so iCount counts only permitted
                // items and the slots stay packed from the start of the panel.
                if (CheckAction.GetRightWithSecondMenu(BelviFen.BLL.System.LoginManagement.loginUser, menu.MenuFlag))
                {
                    secondMenu = GetSecondMenu(iCount++);
                    secondMenu.MenuEntity = menu;
                    secondMenu.ParentMenuFlag = firstMenu.MenuFlag;
                    // The caption is first the MenuFlag and is replaced with its translation
                    // further down, the flag serving as the lookup key and fallback.
                    secondMenu.Caption = menu.MenuFlag;                    

                    //判断子功能菜单的显示情况
                    bool visible = true;
                    // In Android mode the upload-log, work-code and USB items are hidden; the
                    // settings-driven toggles below apply only outside Android mode.
                    if (GlobaVaribles.IsAndroid)
                    {
                        if (menu.MenuFlag == EnumSecondMenu.TerminalUploadLog.ToString() 
                            || menu.MenuFlag == EnumSecondMenu.TerminalWorkCode.ToString() || menu.MenuFlag == EnumSecondMenu.UsbManager.ToString())
                        {
                            visible = false;
                        }                        
                    }
                    else 
                    { 
                        if (menu.MenuFlag == EnumSecondMenu.OptionEmailSet.ToString())
                        {
                            visible = AppSettingHelper.GetAppSetElement("showEmailSet", "1");
                        }
                        else if (menu.MenuFlag == EnumSecondMenu.SMS.ToString())
                        {
                            visible = AppSettingHelper.GetAppSetElement("showShortMessage", "1");
                        }
                        else if (menu.MenuFlag == EnumSecondMenu.TerminalWorkCode.ToString())//工号设置
                        {
                            visible = AppSettingHelper.GetAppSetElement("showWorkCode", "1");
                        }
                        else if (menu.MenuFlag == EnumSecondMenu.UsbManager.ToString())//Usb Manger
                        {
                            visible = AppSettingHelper.GetAppSetElement("showUDisk", "1");
                        }
                        else if (menu.MenuFlag == EnumSecondMenu.EmployeePayRoll.ToString())
                        {
                            visible = VelleRo.GalneLix.PayrollValid && AppSettingHelper.GetShowPayRoll();
                        }
                        else if (menu.MenuFlag == EnumSecondMenu.TerminalMonitor.ToString())
                        {
                            // LoadModule opens this monitor for the Android terminals only.
                            visible = false;
                        }
                    }

                    // Only visible items can become the default. The first visible item is taken,
                    // and any later visible item flagged DefaultFirstSecondMenu replaces it; with
                    // items A, B(flag), C, D(flag) all visible, D wins.
                    if (visible)
                    {
                        visibleMenus.Add(secondMenu);
                        if (defaultMenu == null || menu.DefaultFirstSecondMenu) 
                        {
                            defaultMenu = secondMenu;
                        }
                    }


                    //菜单文本
                    string caption = crm.GetString(secondMenu.Caption, secondMenu.Caption);
                    secondMenu.Caption = caption;

                    //菜单宽度
                    int menuWidth = CountMenuWidth(caption);
                    // Widths use the translated caption so each item fits its text in the current
                    // language.
                    secondMenu.Width = menuWidth;
                                        
                    secondMenu.SetBackImage();
                }
            }

            
            // 更改可见性
            foreach (SecondMenu child in panelMenu2.MenuPanel.Controls)
            {
                // Slots left over from a first menu with more children are not in the set and so
                // are hidden, without removing them from the panel.
                child.Visible = visibleMenus.Contains(child); 
            }

            // Guide calls skip the automatic open because the caller then opens a specific second
            // menu itself.
            if (!guide && firstMenu.childMenuList.Count > 0 &&  defaultMenu != null) 
            {
                SecondMenu_MouseSelected(defaultMenu, new EventArgs());
            }
        }

        /// <summary>
        /// 一级菜单发生选择改变时执行相关过程。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FirstMenu_MouseSelected(object sender, EventArgs e)
        {
            // A click on the already selected first menu does nothing, so the open module and its
            // unsaved edits stay as they are.
            FirstMenu selectedMenu = sender as FirstMenu;

            //重复加载
            if (currentFirstMenu == selectedMenu)
            {
                return;
            }

            ProessAfterFirstMenuClick(selectedMenu, false);
        }

        /// <summary>
        /// 加载一级菜单之后的处理过程
        /// </summary>
        /// <param name="firstMenu">一级菜单对象</param>
        /// <param name="guide">是否是导航加载</param>
        private void ProessAfterFirstMenuClick(FirstMenu firstMenu, bool guide)
        {
            // Both the click path and the guide path go through SelectFirstMenu; only the guide
            // flag differs.
            SelectFirstMenu(firstMenu, guide);
        }

        /// <summary>
        /// 选择一级菜单
        /// </summary>
        /// <param name="firstMenu">一级菜单对象</param>
        /// <param name="guide">是否为导航加载菜单</param>
        private void SelectFirstMenu(FirstMenu firstMenu, bool guide)
        {
            // Menus are matched by control Name, so exactly the clicked item is marked selected
            // and all the others are cleared.
            FlowLayoutPanel flowPanel = this.panelMenu1.MenuPanel;
            currentFirstMenu = firstMenu;
            foreach (Control c in flowPanel.Controls)
            {
                if (c is FirstMenu)
                {
                    FirstMenu tFirstMenu = c as FirstMenu;
                    if (c.Name == firstMenu.Name)
                    {
                        tFirstMenu.Selected = true;
                    }
                    else
                    {
                        tFirstMenu.Selected = false;
                    }
                }
            }
            // The second-menu bar is shown before it is filled, since the dashboard and navigation
            // pages hide it.
            this.pnlSecondMenu.Visible = true;
            CreateSecondMenu(firstMenu.MenuEntity, guide);
            currentFirstMenu = firstMenu;
        }


        /// <summary>
        /// 选择二级菜单时执行相关的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SecondMenu_MouseSelected(object sender, EventArgs e)
        {
            // Switching to a different second menu first asks the current module about unsaved
            // data. If CheckDataChanged returns false the switch stops and the clicked item stays
            // unselected; an exception is shown and logged but the switch still goes ahead.
            Entities.System.Menu currentMenu = (sender as SecondMenu).MenuEntity;
            if (currentMenu.MenuFlag != previousSecondMenu.MenuEntity.MenuFlag)
            {
                (sender as SecondMenu).Selected = false;
                try
                {
                    if (!CheckDataChanged(false))
                    {
                        return;
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBoxHelper.Error(ex.Message);
                    LogHelper.Error(ex.Message, ex);
                }

                if (previousSecondMenu.Caption != "label1")
                {
                    previousSecondMenu.Selected = false;
                }
            }
            (sender as SecondMenu).Selected = true;
            // The clicked item becomes the reference for the next comparison and for OnLayout's
            // scroll-into-view.
            previousSecondMenu = (sender as SecondMenu);
            LoadModule(currentMenu);
        }

        //当前显示模块跳转时 是否需要保存数据
        public bool CheckDataChanged(bool fromList = false)
        {
            // Returns whether the caller may leave the current module; true unless a module
            // reports otherwise. The detail area must hold a control. ICheckData modules prompt;
            // ICheckAccessData modules save without asking.
            bool isSaveData = true;
            Type tp = pnlMainDetail.Controls[0].GetType();
            if (tp.GetInterface("ICheckData") != null)
            {
                // Only users with the Update right on the current menu are asked; others leave
                // without a prompt, since they could not have saved.
                if (CheckAction.GetRightWithActionButton(BelviFen.BLL.System.LoginManagement.loginUser, Entities.System.Menu.CurrentMenu.MenuFlag, "Update"))
                {
                    ICheckData bc = pnlMainDetail.Controls[0] as ICheckData;
                    // When nothing changed, the module's out value is returned. When something
                    // changed, the result is set to true after the prompt, so answering No lets
                    // the user leave without saving.
                    if (bc.ChangedData(out isSaveData))
                    {
                        if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("ConfirmIfChange", "")) == DialogResult.Yes)
                        {
                            bool isNew = false;
                            object entity = null;
                            if (isSaveData)
                            {
                                entity = bc.SaveNewData(out isNew);
                                // From the list path, the saved entity is written back into the
                                // left list so the row shows the new values before focus moves.
                                if (fromList && entity != null)
                                {
                                    dataListModule.UpdateCurrentModel(entity, isNew);
                                }
                            }
                        }
                        isSaveData = true;
                    }
                }
            }
            else if (tp.GetInterface("ICheckAccessData") != null)
            {
                if (CheckAction.GetRightWithActionButton(BelviFen.BLL.System.LoginManagement.loginUser, Entities.System.Menu.CurrentMenu.MenuFlag, "Update"))
                {
                    ICheckAccessData bc = pnlMainDetail.Controls[0] as ICheckAccessData;
                    if (bc.ChangedData())
                    {
                        // Access modules save straight away, and their save result decides whether
                        // leaving is allowed.
                        isSaveData = bc.SaveNewData();
                    }
                }
            }
            return isSaveData;
        }

        //循环切换时，需要判断是否需要保存数据
        private void dataListModel_gridView_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            // Cancelling the row change keeps the user on the record when the module refuses to be
            // left.
            e.Allow = CheckDataChanged(true);
        }

        /// <summary>
        /// 加载模块，如页面功能和左边的数据列表模块
        /// </summary>
        /// <param name="currentMenu"></param>
        private void LoadModule(Entities.System.Menu currentMenu)
        {
            // The flag must name an EnumSecondMenu value; Enum.Parse throws for any other text.
            string menuFlag = currentMenu.MenuFlag;
            EnumSecondMenu secondMenu = (EnumSecondMenu)Enum.Parse(typeof(EnumSecondMenu), menuFlag);
            dataListModule.CurrentCode = "";
            if (secondMenu == BelviFen.Global.Core.EnumSecondMenu.TerminalMonitor)
            {
                // The monitor window is opened once, guarded by OpenedRealTimeMonitor, and only
                // Android mode creates it; outside Android mode this item is hidden by
                // CreateSecondMenu.
                if (!GlobaVaribles.OpenedRealTimeMonitor)
                {
                    GlobaVaribles.OpenedRealTimeMonitor = true;
                    if (GlobaVaribles.IsAndroid)
                    {
                        TerminalMonitor2 terminalMonitor = new TerminalMonitor2();
                        terminalMonitor.StartPosition = FormStartPosition.CenterScreen;
                        terminalMonitor.Show();
                        terminalMonitor.ShowData();
                    }
                }
            }
            else
            {  
                // Reopening the menu that is already shown is skipped only while no card view is
                // up. After a card view, preGridType is CARD, so the same menu is loaded again to
                // replace the cards with the list module.
                if(!(Entities.System.Menu.CurrentMenu.MenuFlag == currentMenu.MenuFlag && preGridType == GridType.UNKNOW))
                {                    
                    //保存当前的菜单
                    Entities.System.Menu.CurrentMenu = currentMenu;
                    SetbarbtnViewStyleVisible(GridType.UNKNOW);
                    preGridType = GridType.UNKNOW;
                    LoadUserControl();
                }                
            }


        }

        /// <summary>
        /// 将UserControl加载到界面中
        /// </summary>
        private void LoadUserControl()
        {
            // ModelName holds a type name that Type.GetType resolves; an empty name or an
            // unresolved type leaves the detail area as it is.
            string assemblyType = Entities.System.Menu.CurrentMenu.ModelName;
            Entities.System.Menu currentMenu = Entities.System.Menu.CurrentMenu;
            if (string.IsNullOrEmpty(assemblyType))
            {
                return;
            }
            Type assembly = Type.GetType(assemblyType);
            if (assembly != null)
            {
                if (currentMenu != null)
                {
                    // The left list, record count and action strip follow the menu's settings, and
                    // action buttons are reset before the new module appears.
                    pnlLeftList.Visible = currentMenu.GridListVisiable;
                    pnlFunction.Visible = currentMenu.FunctionBtnVisiable;
                    lblRecords.Visible = currentMenu.GridListVisiable;
                    if (currentMenu.FunctionBtnVisiable)
                    {
                        functionModule.InitialBtnStatus();
                    }
                    dataListModule.ShowCheckCol = currentMenu.GLCheckBoxVisiable;
                }
                object obj;
                try
                {
                    // Modules are created through their parameterless constructor, so every module
                    // type named in the menu file needs one.
                    obj = Activator.CreateInstance(assembly);
                    if (obj != null)
                    {
                        // These three module types report progress to the popup, so they get
                        // ShowMsgInPopWindow as their message callback.
                        if (obj is EmployeeModule)
                        {
                            (obj as EmployeeModule).AddItem = new AddItemsToPopWindow(ShowMsgInPopWindow);
                        }
                        else if (obj is UploadSetting)
                        {
                            (obj as UploadSetting).AddItem = new AddItemsToPopWindow(ShowMsgInPopWindow);
                        }
                        else if (obj is TerminalDataSyncModule)
                        {
                            (obj as TerminalDataSyncModule).AddItem = new AddItemsToPopWindow(ShowMsgInPopWindow);
                        }

                        (obj as Control).Location = new Point(0, 0);
                        (obj as Control).Width = this.pnlMainDetail.Width;
                        (obj as Control).Height = this.pnlMainDetail.Height;
                        (obj as Control).Dock = DockStyle.Fill;
                        (obj as Control).BackColor = SystemColor.BackColor;
                        // Modules about to be removed are told first, so each can run its own
                        // clean-up before it loses its parent.
                        foreach (var c in pnlMainDetail.Controls)
                        {
                            if (c is ModuleBase)
                            {
                                ((ModuleBase)c).DoBeforeParentLost();
                            }
                        }
                        this.pnlMainDetail.Controls.Clear();
                        this.pnlMainDetail.Controls.Add(obj as Control);
                        // The list is loaded for the new menu after the module is in place, so row
                        // loading can reach the new module.
                        RefreshData();
                        pnlMain.Refresh();

                    }
                }
                catch (Exception ex)
                {
                    // Any failure while creating or placing the module is shown in a message box
                    // and the previous state stays partly in place.
                    XtraMessageBoxHelper.Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshData()
        {
            // Loads the left list for the current menu; an empty list turns off delete and batch
            // update because there is nothing to act on, and the record label always shows the
            // count.
            int recordCount = dataListModule.LoadDataByMenu();
            if (recordCount == 0)
            {
                functionModule.AllowDelete(false);
                SetBatchUpdateBtn(false);
            }

            //数据列表项计数
            RefreshRecordCount(recordCount);
        }

        /// <summary>
        /// 设置批量修改按钮的状态
        /// </summary>
        public void SetBatchUpdateBtn(bool allow)
        {
            // Forwards to the action strip so modules can switch the batch-update button through
            // this form.
            functionModule.AllowBatchUpdate(allow);
        }

        //拖动标题栏调整标体位置
        private void pnlTitle_MouseMove(object sender, MouseEventArgs e)
        {
            // The new location is the press-time location plus the mouse travel since the press.
            // Window at (100,80), press at (300,90), mouse now at (350,120): TmpX = -50, TmpY =
            // -30, new location (150,110).
            int TmpX = 0;
            int TmpY = 0;
            if (isMouseDown)
            {
                Point pt = MousePosition;   //获取鼠标的位置 
                TmpX = mouseOffset.X - pt.X;
                TmpY = mouseOffset.Y - pt.Y;
                Location = new Point(FormLocation.X - TmpX,
                    FormLocation.Y - TmpY);  //设置窗体位置，重绘画面 
            }
        }

        //拖动标题栏调整标体位置结束
        private void pnlTitle_MouseUp(object sender, MouseEventArgs e)
        {
            // Ending the drag on release stops further moves even if the mouse keeps moving over
            // the title bar.
            isMouseDown = false;
        }

        //拖动标题栏调整标体位置
        private void pnlTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag, so right clicks on the title bar do not move the
            // window.
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = true;
                FormLocation = Location;    //获取form的location 
                mouseOffset = MousePosition;    //获取鼠标的位置 
            }

        }

        /// <summary>
        /// 左侧logo点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picLogo_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Only plain left clicks open the dashboard.
                if (e.Button != MouseButtons.Left || this.isMouseMove)
                {
                    return;
                }
                //已显示数据面板时不再重新加载
                if (pnlMainDetail.Controls.Count > 0 && pnlMainDetail.Controls[0] != null)
                {
                    // Controls are matched by Name, so the dashboard is not rebuilt if its control
                    // already fills the detail area.
                    if (Global.Core.EnumSecondMenu.DataBoard.ToString().Equals(pnlMainDetail.Controls[0].Name))
                    {
                        return;
                    }
                }
                ShowDashboard();
            }
            catch (Exception ex)
            {
                  
            }
        }

        /// <summary>
        /// Resets the menus and panels and shows the dashboard cards. ExChange is true only from
        /// Login; if building the dashboard fails then, the user gets the navigation page on first
        /// start or without employee rights, otherwise the employee cards.
        /// </summary>
        private void ShowDashboard(bool ExChange = false)
        {
            //导航数据界面数据时，首先需要取消左侧菜单的选择状态。
            try
            {
                if (currentFirstMenu != null)
                {
                    currentFirstMenu.BackColor = Color.Transparent;
                    currentFirstMenu = null;
                }
                // All four quick icons are forced visible here, regardless of the rights
                // InitPrivilege applied.
                picReport.Visible = picAttCalculation.Visible =  picTerminal.Visible = picEmployee.Visible = true;
                picGrid.Visible = false;
                pnlFunction.Visible = false;
                pnlLeftList.Visible = false;

                SetMenuVisible();
                pnlSecondMenu.Visible = false;
                // A fresh current menu with the DataBoard flag keeps CheckDataChanged and
                // LoadModule from treating the dashboard as the last module.
                Entities.System.Menu.CurrentMenu = new Entities.System.Menu();
                Entities.System.Menu.CurrentMenu.MenuFlag = EnumSecondMenu.DataBoard.ToString();

                LoadDashboardControl();
            }
            catch (Exception)
            {
                if (ExChange)
                {
                    if (GlobaVaribles.IsFirstStart || hasEmployeeRight == false)
                    {
                        ShowNavigation();
                        // After the first-start fallback the FirstStart setting is written as 0 so
                        // the navigation page is not forced again on the next run.
                        AppSettingHelper.SetConfigurations("FirstStart", "0");
                        GlobaVaribles.IsFirstStart = false;
                    }
                    else
                    {
                        this.picEmployee_Click(picEmployee, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Replaces whatever fills the detail area with a new dashboard card list docked to fill
        /// it.
        /// </summary>
        private void LoadDashboardControl()
        {
            //将生成Dashboard
            this.pnlMainDetail.Controls.Clear();
            Control dashboardControl = new DashboardCardList();
            dashboardControl.Parent = this.pnlMainDetail;
            dashboardControl.Dock = DockStyle.Fill;
            dashboardControl.Visible = true;
        }

        /// <summary>
        /// 检查当前zkemkeeper.dll的版本
        /// </summary>
        private string checkSDKVersion()
        {
            string sdkVer = string.Empty;
            string sdkVersion = "6.3.0.7";
            try
            {
                zkemkeeper.CZKEM sdk = new zkemkeeper.CZKEM();

                if (sdk.GetSDKVersion(ref sdkVer))
                {
                    if (sdkVer.Contains('('))
                    {
                        sdkVer = sdkVer.Split('(')[0];
                    }
                    if (sdkVer.Contains('-'))
                    {
                        sdkVer = sdkVer.Split('-')[0];
                    }
                    string[] arrayVersion = sdkVersion.Split('.');
                    string[] arrayDllVersion = sdkVer.Split('.');
                    if (arrayVersion.Length == arrayDllVersion.Length)
                    {
                        for (int i = 0; i < arrayVersion.Length; i++)
                        {
                            if (arrayDllVersion[i].ToInt() > arrayVersion[i].ToInt())
                            {
                                break;
                            }
                            if (arrayDllVersion[i].ToInt() < arrayVersion[i].ToInt())
                            {
                                // Only a too-low version clears IsNewSDK; a passing check leaves
                                // it as it was.
                                GlobaVaribles.IsNewSDK = false;
                                return crm.GetString("SDKToLow", "SDK version need higher than 6.3.0.7, Please upgrade the SDK first.");
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any failure to create or query the SDK object returns the ErrorSDK message,
                // which the Load handler shows as an error.
                return crm.GetString("ErrorSDK", "ErrorSDK");
            }
            return string.Empty;
        }

        /// <summary>
        /// The start-up order matters: language texts before any captions, global settings before
        /// the IsAndroid and IsFirstStart checks, menu file before menu building, database
        /// connection before first-start upgrades, and Login last.
        /// </summary>
        private void MainForm2_Load(object sender, EventArgs e)
        {
            // The update-history item stays hidden until Ctrl+Alt+R in MainForm_KeyDown reveals
            // it.
            tsMenuUpdateHistory.Visible = false;

            Splash.Show();

            // 语言
            this.LoadLanguage();
            // May start the updater and end the process before anything else loads.
            CheckUpdateTask();

            LoadLanguageItem();
            // Fills the GlobaVaribles flags that the rest of Load and Login read.
            GetGlobalValue();
            string sdkStr = checkSDKVersion();
            if (!string.IsNullOrWhiteSpace(sdkStr))
            {
                XtraMessageBoxHelper.Error(sdkStr);
            }

            //设置主界面标题字符串
            this.SetMainFormTitle();
            this.SetMainColor();
            Splash.Status = crm.GetString("HintLoadMenuResource", "Loading menu resources...");
            this.ReadMenuFile();


            Splash.Status = crm.GetString("HintConnectDB", "Connect Database...");

            try
            {
                // On a failed connection the user can pick another database; OK sets
                // Program.Restart and exits, any other answer closes the form, and the rest of
                // Load is skipped either way.
                NHibernateDaoHelper.TryConnect();
            }
            catch (Exception ex)
            {
                XtraMessageBoxHelper.Error(ex.Message);
                FormChangeDatabase fcd = new FormChangeDatabase(false);
                notifyIcon.Visible = false;
                if (fcd.ShowDialog() == DialogResult.OK)
                {
                    Program.Restart = true;
                    Application.Exit();
                }
                else
                {
                    this.Close();
                }
                return;
            }

            // Work done once on first start: import from an older database, default data filters
            // and, on SQL Server, removal of the employee zone column; the flag is then cleared in
            // memory and in the settings.
            if (GlobaVaribles.IsFirstStart)
            {

                this.UpgradeDatabase();

                //增加数据过滤菜单默认数据
                this.CheckDataFilter();

                //消除EmployeZoneId表
                if (DBConfig.DBType() == DatabaseKind.MSSQL)
                {
                    try
                    {
                        SystemInitialization.DeleteEmloyeeZoneIDColumn();
                    }
                    catch (Exception ex) 
                    { 
                        // A failure to drop the column is logged and start-up continues.
                        LogHelper.Error(ex.Message, ex);
                    }
                   
                }
                
                GlobaVaribles.IsFirstStart = false;
                AppSettingHelper.SetConfigurations("FirstStart", "0");
            }
            Login();
        }

        /// <summary>
        /// Shows the login dialog and, on success, builds or refreshes the main window and starts
        /// background work. Relogin skips menu building and stops the running Android services or
        /// WDMS, which are started again further down.
        /// </summary>
        private void Login(bool relogin = false)
        {
            RoleBLL roleBLL = new RoleBLL();
             
            //增加session
            if (relogin) 
            {
                roleBLL.ResetSession();
            }

            // No main fields means an empty database, which gets default data before the upgrade
            // steps run.
            if (roleBLL.GetMainFields().Count == 0)
            {
                needInitialDB = true;
                this.InitializeSystem();
            }

            //对数据库进行升级
            DatabaseUpgrade1();

            GlobaVaribles.CurrentCompany = new BelviFen.BLL.HR.CompanyBLL().GetFirstCompany();
            // The splash is closed before the licence and login dialogs so it does not cover them.
            this.Splash.Close();

            //授权
            CheckLicense();
            if (NeedExit)
            {
                notifyIcon.Visible = false;
                Application.Exit();
                return;
            }

            //如果系统中没有用户,则列表中只显示admin
            UserBLL userBLL = new UserBLL();
            int users = userBLL.GetUsersCount();

            //登录
            FrmLogin l = new FrmLogin();
            // With no users in the database the login dialog is switched to the mode KindType 2.
            if (users == 0)
            {
                l.KindType = 2;
            }

            if (l.ShowDialog() == DialogResult.Yes)
            {
                lblLoginUser.Text = crm.GetString("StringLoginUser", "") + ":" + LoginManagement.CurrentLoginUserName;
                // Logo and first-level menu are created only on the first login; doing so again
                // would add a second copy to the title bar.
                if (!relogin)
                {
                    this.CreateLogo();
                    this.CreateFirstMenu();
                }
                else
                {
                    if (GlobaVaribles.IsAndroid)
                    {
                        BelviFen.UI.Base.ServicesManager.Clear();
                    }
                    else
                    {
                        BelviFen.WDMSControler.WDMSMain.Stop();
                    }                    
                }
                this.LoadSystemOption(); // 加载系统设置


                this.ConnectAndroidDevice();


                // The first logged-in user becomes the author of log entries, starting with this
                // login record.
                LogBLL.CurrentUser = LoginManagement.loginUser.First();
                LogBLL.CreateLog(string.Empty,
                                               "Login",
                                               crm.GetString("logLoginSystem", ""));
                notifyIcon.Icon = Properties.Resources.Logo;
                notifyIcon.Visible = true;

                TerminalCardList.RunningMonitorBackground = AppSettingHelper.GetAppSetElement("ShowRunningBackground", "true");
                //是否加载实时监控界面
                TerminalCardList.RunningMonitorBackground = false;
                // With the background flag cleared just above, the hidden card list is loaded here
                // whenever the RTM background setting is on.
                if (GlobaVaribles.RTMRunningBackground == true && !TerminalCardList.RunningMonitorBackground)
                {
                    LoadTerminalCard(false, false);
                }


                // WDMS listening and the push server run only outside Android mode; the push
                // server is stopped in checkifWDMSClosed.
                if (!GlobaVaribles.IsAndroid)
                {
                    this.StartWDMS();
                    BelviFen.PushServer.HttpServerLib.PushService.Start(AppSettingHelper.GetPushServiceSetting());
                }
                
                //添加task 定时设置
                Task.Instance.Task3Run += new EventHandler(Instance_Task3Run);
                Task.Instance.RunTimer();
                //自动备份与定时重新计算
                TaskThread.Instance.StarCalculate += new EventHandler(Instance_Task3Run);
                TaskThread.Instance.RunTimer();

                // Scheduled punch downloads are wired only for users allowed to download punches.
                if (CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.DeviceManagement.ToString(), "DownloadPunches"))
                {
                    Task.Instance.Task1Run += new EventHandler(Instance_Task1Run);
                }

                //增加权限判断
                this.InitPrivilege();
                // Rights are applied before the dashboard, and ShowDashboard(true) allows the
                // fallback pages if the dashboard fails.
                ShowDashboard(true);

                // The template conversion runs once; the setting and the global flag are cleared
                // after it.
                if (GlobaVaribles.IsFirstRunBioTemplate)
                {
                    SystemInitialization.ConvertTemplateToBioTemplate();
                    AppSettingHelper.SetConfigurations("firstRunBioTemplate", "0");
                    GlobaVaribles.IsFirstRunBioTemplate = false;
                }
            }
            else
            {
                // Cancelling the login dialog hides the tray icon and ends the application.
                notifyIcon.Visible = false;
                Application.Exit();
            }
        }

        private void Instance_Task1Run(object sender, EventArgs e)
        {
            // Scheduled downloads take the DownloadAll choice from PunchCollectEventArgs when
            // sent, otherwise only new punches; type 0 means all active terminals.
            DownloadMode downloadMode = new DownloadMode()
            {
                DownloadAll = false,
            };
            if (e is PunchCollectEventArgs)
            {
                downloadMode.DownloadAll = (e as PunchCollectEventArgs).DownloadAll;
            }
            DownloadPunches(0, downloadMode);
        }

        private void Instance_Task3Run(object sender, EventArgs e)
        {
            // Covers today from midnight to one second before the next midnight, e.g. 00:00:00 to
            // 23:59:59 of the same date, for every employee returned for the tree.
            DateTime dateStart = System.DateTime.Now.Date;
            DateTime dateEnd = dateStart.AddDays(1).AddSeconds(-1);
            List<Employee> employees = new EmployeeBLL().GetEmployeeForTree();
            DayResult dayResult = Calculator.Calculate(employees, dateStart, dateEnd);
            // The computed day details and summaries are written to the database for the same
            // range.
            new TSaveCalculateResult(dayResult.list_daydetails, dayResult.list_daysummary, employees, dateStart, dateEnd).saveResultIntoDB();
        }

        /// <summary>
        /// 窗体关闭时执行的操作
        /// </summary>
        private void MainForm2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The background monitor is shut down and the tray icon hidden so it does not stay in
            // the tray after the form is gone.
            StopTerminalMoitorBackground();
            notifyIcon.Visible = false;
        }

        private void StartTerminalMoitorBackground()
        {
            // Runs on a new thread; LoadTerminalCard marshals itself onto the UI thread through
            // Invoke.
            if (TerminalCardList.RunningMonitorBackground)
            {
                new System.Threading.Thread(() => { LoadTerminalCard(false, false); }).Start();
            }
        }

        private void StopTerminalMoitorBackground()
        {
            if (TerminalCardList.RunningMonitorBackground)
            {
                // ExitMonintor tells the monitor to stop before its list is disposed; dispose
                // errors are ignored and the field is cleared so a later load builds a new list.
                TerminalCardList.ExitMonintor = true;
                try
                {
                    terminalCardList.Dispose();
                }
                catch
                {
                }
                terminalCardList = null;
            }
        }

        /// <summary>
        /// 加载语言
        /// </summary>
        private void LoadLanguage()
        {
            // Reloads the resource set for the current culture and refreshes every cached string
            // and caption; englishToolStripMenuItem_Click calls it again after a language change.
            crm = Language.Language.GetLanguageRes();
            connect_failed = crm.GetString("ConnectFailed", "");
            downloadFailedStr = crm.GetString("DownloadPunchFailed", "");
            downloadSuccessStr = crm.GetString("DownloadPunchSuccess", "");
            connect2Ter = crm.GetString("Connect2Ter", "");
            beginDownload = crm.GetString("Begindownload", "");
            downloadedPunches = crm.GetString("DownloadedPunches", "");
            // These two keep a {0} slot for the device name, filled in by the download code.
            deviceIsWorking = crm.GetString("DeviceIsWorking", "'{0}' is communication,please wait a moment...");
            reachedMaxConnection = crm.GetString("reachedMaxConnection", "Can not connect to '{0}',over the max connection of the machin");
            unSupportedPlatform = crm.GetString("UnSupportedPlatform", "UnSupported Platform");
            notActived = crm.GetString("notActived", "");

            this.aboutToolStripMenuItem.Text = crm.GetString("aboutToolStripMenuItem.Text", "");
            this.licenseToolStripMenuItem.Text = crm.GetString("licenseToolStripMenuItem.Text", "");
            this.configuratToolStripMenuItem.Text = crm.GetString("configuratToolStripMenuItem.Text", "");
            this.checkUpdateToolStripMenuItem.Text = crm.GetString("checkUpdateToolStripMenuItem.Text", "");
            languageToolStripMenuItem.Text = crm.GetString("languageToolStripMenuItem.Text", "");
            this.FeedbackMenuItem.Text = crm.GetString("FeedbackMenuItem.Text", "");
            stringRecords = crm.GetString("StringRecords", "");
            picEmployee.ToolTip = crm.GetString("EmployeeCard", "");
            picTerminal.ToolTip = crm.GetString("TerminalCard", "");
            picReport.ToolTip = crm.GetString("ReportCard", "");
            picGrid.ToolTip = crm.GetString("StringGrid", "");
            picAttCalculation.ToolTip = crm.GetString("AttCalculation","");

            // 抓图服务
            FrmMainlblWDMSStatus.Text = crm.GetString("FrmMainlblWDMSStatus.Text", ""); 
            // The user name comes from LoginManagement, so on the first call it is the name before
            // anyone logs in; Login sets the label again afterwards.
            lblLoginUser.Text = crm.GetString("StringLoginUser", "") + ":" + LoginManagement.CurrentLoginUserName;
        }

        /// <summary>
        /// 设置主界面标题字符串
        /// </summary>
        private void SetMainFormTitle()
        {
            // The title depends on the licence type and the tray tooltip mirrors it;
            // ShowLicenseForm calls this again after the licence may have changed.
            if (GlobaVaribles.licenseType == LicenseType.Demo)
            {
                this.Text = crm.GetString("BelviFenDemoVersion", "");
            }
            else
            {
                this.Text = crm.GetString("BelviFenVersion", "");
            }
            notifyIcon.Text = this.Text;
        }

        /// <summary>
        /// 设置界面主颜色
        /// </summary>
        private void SetMainColor()
        {
            // Title bar and top edge use the main colour; the left, right and bottom edges use the
            // border colour.
            this.pnlFirstMenu.BackColor = SystemColor.MainColor;//一级菜单栏
            this.pnlLeftBordor.BackColor = SystemColor.MainBorderColor;//界面左侧
            this.pnlRightBordor.BackColor = SystemColor.MainBorderColor;//界面右侧
            this.pnlTopBordor.BackColor = SystemColor.MainColor;//界面顶部
            this.pnlBottomBordor.BackColor = SystemColor.MainBorderColor;//界面底部

        }

        /// <summary>
        /// 获取全局变量
        /// </summary>
        private void GetGlobalValue()
        {
            //是否需要对考勤记录降噪
            GlobaVaribles.NeedDistinct = AppSettingHelper.GetAppSetElement("NeedDistinct", "1");
            // Each flag is read from the app settings with a default; IsAndroid and IsFirstStart
            // decide large parts of Load and Login.
            GlobaVaribles.IsAndroid = AppSettingHelper.GetAppSetElement("IncludeAndroid", "1");
            GlobaVaribles.SupportEmail = AppSettingHelper.GetFeedbackEmail();
            GlobaVaribles.IsFirstStart = AppSettingHelper.GetAppSetElement("FirstStart", "1");
        
            //是否开启实时監控中台运行功能
            GlobaVaribles.RTMRunningBackground = AppSettingHelper.GetAppSetElement("RunningBackground", "true");
            //实时监控默认是否开启中台运行模式
            GlobaVaribles.ShowRunningBackground = AppSettingHelper.GetAppSetElement("ShowRunningBackground", "true");
            //是否检查设备是否为中控设备
            GlobaVaribles.CheckZKDevice = AppSettingHelper.GetAppSetElement("CheckZKDevice", "1");

            GlobaVaribles.supportP2P = AppSettingHelper.GetAppSetElement("supportP2P", "1");
            GlobaVaribles.supportP2PMax = AppSettingHelper.GetAppSetElement("supportMax", 10);
            GlobaVaribles.IsFirstRunBioTemplate = AppSettingHelper.GetAppSetElement("firstRunBioTemplate", "1");
            //默认的MailKind
            GlobaVaribles.MailKind = AppSettingHelper.GetAppSetElement("MailKind",0);
            //自动备份数据库 (TaskThread)
            GlobaVaribles.AutoBackup = AppSettingHelper.GetAppSetElement("AutoBackup", "true");
            // The backup interval is at least 1; a stored 0 or -3 becomes 1.
            GlobaVaribles.BackupInterval = Math.Max(1, AppSettingHelper.GetAppSetElement("BackupInterval", 1));
            // The backup directory is changed only when the setting is present and not empty;
            // otherwise the existing value stays.
            if (!string.IsNullOrEmpty(AppSettingHelper.GetAppSetElement("DatabaseBackupDirectory")))
                GlobaVaribles.DatabaseBackupDirectory = AppSettingHelper.GetAppSetElement("DatabaseBackupDirectory");
        }

        /// <summary>
        /// 检查License是否有效
        /// </summary>
        /// <returns></returns>
        private bool checkLicenseValid(string license)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(AppSettingHelper.GetAppSetElement("url") + "/authController.do?checkLicense&license=" + license);
            request.Proxy = null;
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded;charset=UTF-8";

            Stream writer = null;
            try
            {
                writer = request.GetRequestStream();
            }
            catch (Exception ex)
            {
                return true;
            }
            writer.Close();
            //读取HTTP服务器的相应，并获取信息。
            string result = "true";
            try
            {
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader writer2 = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                result = writer2.ReadToEnd();
                writer2.Close();
                response.Close();
            }
            catch (Exception ex)
            {
                return true;
            }

            try
            {
                request.Abort();
            }
            catch
            {
            }
            return "true".Equals(result);//如果含有false表示授权码不被认可         
        }

        /// <summary>
        /// 检查授权
        /// </summary>
        void CheckLicense()
        {
            // The permission form does the check and reports through its static NeedExit, which
            // Login reads right after.
            VelleRo.FrmPermission.CheckLicense(this.NeedExit);
            NeedExit = VelleRo.FrmPermission.NeedExit;
        }

        /// <summary>
        /// 读取菜单文件
        /// </summary>
        private void ReadMenuFile()
        {
            //读取菜单文件
            MenuBLL.LoadMenuFile(Path.Combine(Application.StartupPath, "Menus.xml"));
            //读取一级菜单文件
            if (MenuBLL.LoadMenuFileOK)
            {
                // The first-level menu list is built only when the menu file loaded.
                MenuBLL.GetFirstMenu();
            }
        }

        /// <summary>
        /// 加载系统选项
        /// </summary>
        private void LoadSystemOption()
        {

            // Applies the stored system options: date, time and duration formats, the input mask
            // and the punch-deletion option. A dateformat of "yyyy-MM-dd" gives the mask
            // "0000-00-00".
            Config config = new ConfigBLL().GetFirstConfig(ConfigType.SystemConfig);
            if (config != null)
            {
                Object obj = SerializationHelper.DeserializeFromBytes(config.Data);
                SystemOptionEntity data = obj as SystemOptionEntity;
                if (data != null)
                {
                    GlobaVaribles.DateFormatStr = data.dateformat;
                    GlobaVaribles.MaskStr = data.dateformat.Replace('y', '0').Replace('M', '0').Replace('d', '0');
                    GlobaVaribles.TimeFormatStr = data.timeformat;
                    GlobaVaribles.DurationFormatStr = data.DurationFormat;
                    // The calendar type is fixed to G whatever the stored options say.
                    GlobaVaribles.CalendType = CalendarType.G;
                    GlobaVaribles.DeletePunches = data.deletepunches;
                }
            }
        }

        /// <summary>
        /// 初始化系统
        /// </summary>
        void InitializeSystem()
        {
            // The progress bar is set to 11 steps and each onIncrement event moves it one step;
            // the handler is attached only for the run and removed afterwards.
            if (needInitialDB)
            {
                SystemInitialization.onIncrement += new SystemInitialization.IncrementEvent(SystemInitialization_onIncrement);
                Splash.Status = crm.GetString("HintInitDB", "Initialize database...");
                Splash.ShowProgressBar(true, 11);
                SystemInitialization.SaveDefaultData();
                Splash.ShowProgressBar(false, 0);
                SystemInitialization.onIncrement -= new SystemInitialization.IncrementEvent(SystemInitialization_onIncrement);
            }
        }

        /// <summary>
        /// 自定义的事件，改变进度条的值
        /// </summary>
        /// <param name="message"></param>
        void SystemInitialization_onIncrement(string message)
        {
            // Shared by initialisation and upgrade: every step reported moves the splash progress
            // bar by one.
            Splash.ProgressBarIncrement(1);

        }

        /// <summary>
        /// 对数据库进行升级
        /// </summary>
        private void UpgradeDatabase()
        {
            // The import runs only when an older configuration is found, with a 30-step bar and
            // translated names passed in for the data it creates.
            if (DatabaseUpgrade.CheckBelviFen2DBConfig())
            {
                DatabaseUpgrade.onIncrement += new DatabaseUpgrade.IncrementEvent(SystemInitialization_onIncrement);
                DatabaseUpgrade.UnLockCombName = crm.GetString("UnLockCombName", "Combination");
                DatabaseUpgrade.colGroup = crm.GetString("colGroup", "Group");
                Splash.Status = crm.GetString("HintUpgradeDB", "Upgrade database...");
                Splash.ShowProgressBar(true, 30);
                DatabaseUpgrade.BeginTransfer();
                Splash.ShowProgressBar(false, 0);
                DatabaseUpgrade.onIncrement -= new DatabaseUpgrade.IncrementEvent(SystemInitialization_onIncrement);
            }
        }

        /// <summary>
        /// 检擦data_filter表中是否有数据，没有就生成
        /// </summary>
        private void CheckDataFilter()
        {
            // Default data filters are created from the default role's privileges only when the
            // table is empty and such a role exists.
            var df = new DatafilterBLL();
            if (df.GetAllDataFilter().Count == 0)
            {
                var r = new RoleBLL().GetDefaultRolePrivilege();
                if (r != null)
                {
                    df.SaveDefaultFilter(r);
                }
            }
        }

        /// <summary>
        /// 对数据库进行升级
        /// </summary>
        private void DatabaseUpgrade1()
        {
            // Upgrade steps run on each login in this order; the report templates must be set
            // before the quick cards that use them are checked.
            SystemInitialization.UpdateUserList();
            SystemInitialization.UpdateMenuList();
            SystemInitialization.CheckAndInitlizeDaytype();
            SystemInitialization.UpdateData();
            SystemInitialization.CheckAndInitlizeStatisticsItem();

            SystemInitialization.EmbeddedReportTemplates = ResourceExtend.GetReportTemplates();// 获取内嵌模板
            SystemInitialization.CheckAndInitlizeReportQuickCard();
            DepartmentBLL.ResetInvalidParent();
            SystemInitialization.CheckPosition();
            SystemInitialization.CheckDepartment();
        }
        
        /// <summary>
        /// 终止主界面的监听和数据处理线程
        /// </summary>
        private  void StopWDMS() {
            // Status label and icon are hidden before WDMS is stopped.
            FrmMainlblWDMSStatus.Visible = picFrmMianWDMSStatus.Visible = false;
            BelviFen.WDMSControler.WDMSMain.Stop();
        }

        /// <summary>
        /// 启动主界面的监听和数据处理线程
        /// </summary>
        private void StartWDMS()
        {
            //读取WDMS设置
            BelviFen.WDMSControler.WDMSMain.WDMSFunInstance = new BelviFen.WDMSControler.WDMSFunction();
            // A new WDMS function object takes the current settings each time; an auto-sync value
            // of 0 or less hides the status and does not start listening.
            BelviFen.WDMSControler.WDMSMain.WDMSFunInstance.WDMSSettings = AppSettingHelper.GetWDMSSettings();
            if (BelviFen.WDMSControler.WDMSMain.WDMSFunInstance.WDMSSettings.WDMSAutodatasync <= 0)
            {
                // 禁用及重新加载图片状态
                FrmMainlblWDMSStatus.Visible = picFrmMianWDMSStatus.Visible = false;
                return;
            }
            //否则启动抓图线程,并显示抓图状态
            FrmMainlblWDMSStatus.Visible = picFrmMianWDMSStatus.Visible = true;
            // The icon starts red and changes only when the status callback reports a connection.
            picFrmMianWDMSStatus.Image = BelviFen.Properties.Resources.statusred;
            BelviFen.WDMSControler.WDMSMain.OnStatusChangeEvent = new BelviFen.WDMSControler.WDMSMain.ChangeWDMSStatusDelegate(photoMonitorOnStatusChange);
            BelviFen.WDMSControler.WDMSMain.Start();
        }

        /// <summary>
        /// 状态变化回调
        /// </summary>
        /// <param name="isconnected"></param>
        /// <param name="ispushing"></param>
        /// <param name="isdataprecessing"></param>
        private void photoMonitorOnStatusChange(bool isconnected, bool ispushing, bool isdataprecessing, bool isAuthorized)
        {
            // Calls from other threads are sent to the UI thread first. Connected and authorized
            // shows yellow while pushing or processing and green when idle; anything else shows
            // red. If auto-sync was turned off, status is hidden.
            if (this.InvokeRequired)
            {
                ChangeWDMSStatusDelegate d = new ChangeWDMSStatusDelegate(photoMonitorOnStatusChange);
                this.Invoke(d, new object[] { isconnected, ispushing, isdataprecessing, isAuthorized });
                return;
            }
            try
            {
                if (BelviFen.WDMSControler.WDMSMain.WDMSFunInstance.WDMSSettings.WDMSAutodatasync > 0)
                {
                    FrmMainlblWDMSStatus.Visible = picFrmMianWDMSStatus.Visible = true;
                    BeginInvoke(new System.Threading.ThreadStart(() =>
                    {
                        System.Threading.Thread.CurrentThread.IsBackground = true;
                        if (isconnected && isAuthorized)
                        {
                            if (ispushing || isdataprecessing)
                            {
                                picFrmMianWDMSStatus.Image = BelviFen.Properties.Resources.statusyellow;
                            }
                            else
                            {
                                picFrmMianWDMSStatus.Image = BelviFen.Properties.Resources.statusgreen;
                            }

                        }
                        else
                        {
                            picFrmMianWDMSStatus.Image = BelviFen.Properties.Resources.statusred;
                        }

                    }));


                }
                else
                {
                    FrmMainlblWDMSStatus.Visible = picFrmMianWDMSStatus.Visible = false;
                }
                return;
            }
            catch (Exception e)
            {
                return;
            }
            finally
            {
                // The icon is repainted after every status call, including the early return path.
                picFrmMianWDMSStatus.Refresh();
            }
        }

        /// <summary>
        /// 连接Android设备
        /// </summary>
        private void ConnectAndroidDevice()
        {
            //消息的添加
            ServicesManager.onShowNotify += ShowNotify;
            // Notification and status events are subscribed on every call; the rest runs only in
            // Android mode with auto-connect on.
            ServicesManager.onShowStatus += ShowAndroidStatus;
            // 当前是开启状态并且需要自动连接时连接Android设备
            if (GlobaVaribles.IsAndroid && AppSettingHelper.GetAppSetElement("AutoConnectZenlaLor", "1"))
            {
                // The popup is created here without being shown; ShowNotify shows it when the
                // first message arrives.
                if (fpn == null)
                {
                    fpn = new FormPopupNotify();
                    fpn.Owner = this;
                }

                ServicesManager.InitControlServer();

                //连接已知的设备
                if (AppSettingHelper.GetAppSetElement("IsKnown", "1"))
                {
                    // Each known zone gets its own sync thread.
                    IList<Zone> zoneList = zoneBLL.GetKnownZone();
                    for (int i = 0; i < zoneList.Count; i++)
                    {
                        ServicesManager.NewSyncThread(zoneList[i]);
                    }
                }
            }
        }

        /// <summary>
        /// 显示Android连接状态
        /// </summary>
        /// <param name="status"></param>
        private void ShowAndroidStatus(int status)
        {
            // Status values from the Android service: 1 shows the connected image, 0 the
            // disconnected one, -1 clears it; other values leave it unchanged. The update runs on
            // the UI thread.
            BeginInvoke(new System.Threading.ThreadStart(() =>
                {
                    if (status == 1)
                    {
                        ConnectZenlalorStatusImage.Appearance.Image = BelviFen.Properties.Resources.connected;
                    }
                    else if (status == 0)
                    {
                        ConnectZenlalorStatusImage.Appearance.Image = BelviFen.Properties.Resources.disconnect;
                    }
                    else if (status == -1)
                    {
                        ConnectZenlalorStatusImage.Appearance.Image = null;
                    }

                }));
        }

        /// <summary>
        /// 显示Android通知
        /// </summary>
        /// <param name="notify"></param>
        private void ShowNotify(string notify)
        {
            // Shows or recreates the popup and appends the message with the time, e.g. 14:05:09,
            // on the UI thread.
            BeginInvoke(new System.Threading.ThreadStart(() =>
                {
                    if (fpn == null || fpn.IsDisposed)
                    {
                        fpn = new FormPopupNotify();
                        fpn.Owner = this;
                        fpn.Show();
                    }
                    else if (fpn != null && !fpn.Visible)
                    {
                        fpn.Show();
                    }
                    fpn.AddItems(new ListViewItem(new string[] { DateTime.Now.ToString("HH:mm:ss"), notify }));
                }));
        }

        private void picHome_MouseEnter(object sender, EventArgs e)
        {
            // Each window button swaps to its _s image on hover and back on leave.
            picHome.Image = Properties.Resources.Home_s;
        }

        private void picHome_MouseLeave(object sender, EventArgs e)
        {
            picHome.Image = Properties.Resources.Home;
        }

        private void picHome_MouseClick(object sender, MouseEventArgs e)
        {
            // Home always leads to the navigation page.
            this.ShowNavigation();
        }

        private void picSet_MouseEnter(object sender, EventArgs e)
        {
            picSet.Image = Properties.Resources.Set_s;
        }

        private void picSet_MouseLeave(object sender, EventArgs e)
        {
            picSet.Image = Properties.Resources.Set;
        }

        /// <summary>
        /// Left empty; the Click handler picSet_Click opens the settings menu.
        /// </summary>
        private void picSet_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void picHelp_MouseEnter(object sender, EventArgs e)
        {
            picHelp.Image = Properties.Resources.Help_s;
        }

        private void picHelp_MouseLeave(object sender, EventArgs e)
        {
            picHelp.Image = Properties.Resources.Help;
        }

        private void picHelp_MouseClick(object sender, MouseEventArgs e)
        {
            // Same help as the Ctrl+F1 shortcut in MainForm_KeyDown.
            HelperManagement.ShowHelp();
        }

        private void picMin_MouseEnter(object sender, EventArgs e)
        {
            picMin.Image = Properties.Resources.Min_s;
        }

        private void picMin_MouseLeave(object sender, EventArgs e)
        {
            picMin.Image = Properties.Resources.Min;
        }

        private void picMin_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.WindowState = FormWindowState.Minimized;
            }
        }

        private void picMax_MouseEnter(object sender, EventArgs e)
        {
            // The hover image follows windowState: Max_s in normal size, Restore_s when maximised.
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

        private void picMax_MouseClick(object sender, MouseEventArgs e)
        {
            // Uses the title double-click toggle; that handler does not read its arguments, so
            // nulls are passed.
            pnlFirstMenu_MouseDoubleClick(null, null);
        }

        private void AutoSizeTaskBar()
        {
            // Places the status-bar items from the panel width: with 1022 pixels the icons go to x
            // = 511, the login label to 822, and the progress bar to 511+134+10 = 655.
            int panelWidth = pnlStatus.Width;
            panelButtomIcons.Location = new Point(panelWidth / 2, 2);
            lblLoginUser.Location = new Point(panelWidth - 200, 12);
            progressBar.Location = new Point(panelButtomIcons.Location.X + panelButtomIcons.Width + 10, 12);
        }

        private void picClose_MouseEnter(object sender, EventArgs e)
        {
            picClose.Image = Properties.Resources.Close_s;
        }

        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            picClose.Image = Properties.Resources.Close;
        }

        private void picClose_MouseClick(object sender, MouseEventArgs e)
        {
            // An empty AgainPrompt counts as "0", which asks through FrmCloseAlert; after OK,
            // CloseMethodGroup "0" hides to the tray and "1" exits. With the prompt turned off,
            // "0" hides and any other value exits.
            if (e.Button == MouseButtons.Left)
            {
                string againPrompt = string.Empty;
                againPrompt = AppSettingHelper.GetAppSetElement("AgainPrompt");
                if (againPrompt.Equals(string.Empty))
                {
                    againPrompt = "0";
                }
                if (againPrompt.Equals("0"))
                {
                    FrmCloseAlert fca = new FrmCloseAlert();
                    fca.ShowInTaskbar = false;
                    if (System.Windows.Forms.DialogResult.OK == fca.ShowDialog())
                    {
                        string closeMethod = AppSettingHelper.GetAppSetElement("CloseMethodGroup");
                        if (closeMethod.Equals("0"))
                        {
                            this.Visible = false;
                        }
                        else if (closeMethod.Equals("1"))
                        {
                            notifyIcon.Visible = false;
                            this.Visible = false;
                            if (fpn != null)
                            {
                                fpn.Close();
                            }

                            if (!GlobaVaribles.IsAndroid)
                            {
                                //退出窗体时先查看是否停止了抓图
                                checkifWDMSClosed();
                            }

                            Application.Exit();
                        }
                    }
                }
                else
                {
                    if (AppSettingHelper.GetAppSetElement("CloseMethodGroup").Equals("0"))
                    {
                        this.Visible = false;
                    }
                    else
                    {
                        notifyIcon.Visible = false;
                        this.Visible = false;
                        if (fpn != null)
                        {
                            fpn.Close();
                        }

                        if (!GlobaVaribles.IsAndroid)
                        {
                            //退出窗体时先查看是否停止了抓图
                            checkifWDMSClosed();
                        }

                        Application.Exit();
                    }
                }
            }
        }

        private void checkifWDMSClosed()
        {
            // Stops the push server, then, if WDMS was started, stops it, hides the window and
            // waits in 100 ms steps until it is neither processing nor listening. The wait runs on
            // the calling thread.
            BelviFen.PushServer.HttpServerLib.PushService.Stop();
            if (BelviFen.WDMSControler.WDMSMain.WDMSFunInstance == null)
            {
                return;
            }
            // 关闭抓图线程
            BelviFen.WDMSControler.WDMSMain.Stop();
            this.Hide();
            while (BelviFen.WDMSControler.WDMSMain.WDMSFunInstance.IsDataProcessing || BelviFen.WDMSControler.WDMSMain.WDMSFunInstance.IsListening)
            {
                System.Threading.Thread.Sleep(100);
            }

        }

        /// <summary>
        /// Double-clicking the tray icon brings back a hidden or minimised window in normal size,
        /// otherwise hides it.
        /// </summary>
        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //隐藏或最小化时恢复窗口，否则隐藏窗口
            if (this.Visible == false || this.WindowState == FormWindowState.Minimized)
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
        /// 双击标题栏、最大化按钮最大最小化窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlFirstMenu_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Toggles between the working-area size at (-1,-1) and the centred 1024x728 size,
            // updating windowState and the picMax image.
            if (windowState == 1)
            {
                windowState = 2;
                // The maximum size is capped to the working area so the window cannot grow past
                // it.
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                picMax.Image = Properties.Resources.Restore;
                this.Size = Screen.PrimaryScreen.WorkingArea.Size;
                this.Location = new Point(-1, -1);
            }
            else
            {
                windowState = 1;
                this.Size = new Size(1024, 728);
                this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Size.Width - 1024) / 2, (Screen.PrimaryScreen.WorkingArea.Size.Height - 728) / 2);
                picMax.Image = Properties.Resources.Max;
            }
        }

        /// <summary>
        /// Groups the selected working terminals by zone and hands both to the current module. A
        /// and B in zone 3, C in zone 5 and a stopped D give {3: [A, B], 5: [C]} and the zone list
        /// [zone 3, zone 5]; terminals with no zone are left out.
        /// </summary>
        public void TerminalDataSync()
        {
            if (pnlMainDetail.Controls[0].GetType().GetInterface("ITerminalDataSync") != null)
            {
                ITerminalDataSync tds = pnlMainDetail.Controls[0] as ITerminalDataSync;
                if (tds != null)
                {
                    List<Entities.Terminals.Terminal> list = dataListModule.GetSelectedData();
                    if (list.Count == 0)
                    {
                        XtraMessageBoxHelper.Error(crm.GetString("TextNoEnabledDeviceSelected", ""));
                        return;
                    }
                    Dictionary<int, List<Entities.Terminals.Terminal>> deviceTerminals = new Dictionary<int, List<Entities.Terminals.Terminal>>();//区域设备列表集合
                    List<object> zoneList = new List<object>();//区域列表集合
                    foreach (var ter in list)
                    {
                        if (ter.terminal_status == 1)//只有设备为工作时才用参与数据同步
                        {
                            Zone zone = zoneBLL.GetZoneByTerminal(ter.id);
                            if (zone != null)
                            {
                                if (!deviceTerminals.ContainsKey(zone.id))
                                {
                                    deviceTerminals.Add(zone.id, new List<Entities.Terminals.Terminal>());
                                    zoneList.Add(zone);
                                }
                                deviceTerminals[zone.id].Add(ter);
                            }
                        }
                    }

                    // The popup is shown at most once while FrmPopupNotifyShowed is set, and
                    // recreated if it was closed.
                    if (!GlobaVaribles.FrmPopupNotifyShowed)
                    {
                        if (fpn == null || fpn.IsDisposed)
                        {
                            fpn = new FormPopupNotify();
                            fpn.Owner = this;
                        }
                        fpn.Show();
                        GlobaVaribles.FrmPopupNotifyShowed = true;
                    }
                    tds.DataSync(zoneList, deviceTerminals);
                }
            }
        }

        /// <summary>
        ///批量修改员工信息
        /// </summary>
        /// <returns></returns> 
        public bool BatchUpdateEmployeeInfo()
        {
            // Runs the module's batch update on the selected employees; when it succeeds, the
            // returned string is set as the list's CurrentCode before the reload.
            bool allow = false;
            string strSelectedEmp = string.Empty;
            if (pnlMainDetail.Controls[0].GetType().GetInterface("IBatchUpdata") != null)
            {
                IBatchUpdata tds = pnlMainDetail.Controls[0] as IBatchUpdata;
                if (tds != null)
                {
                    allow = tds.BatchUpdate(dataListModule.GetSelectedEmployeeList(), out strSelectedEmp);
                }
                if (allow)
                {
                    dataListModule.CurrentCode = strSelectedEmp;
                    RefreshData();
                }
            }
            return allow;
        }

        /// <summary>
        /// 保存新数据。
        /// </summary>
        /// <returns></returns>
        public bool SaveNewData()
        {
            // Saves through the current module's IActionBase; a non-null entity counts as success
            // and is written into the left list.
            bool allow = false;
            bool isNew = false;

            object entity = null;
            if (pnlMainDetail.Controls[0].GetType().GetInterface("IActionBase") != null)
            {
               
                IActionBase ib = pnlMainDetail.Controls[0] as IActionBase;
                if (ib != null)
                {   
                    entity = ib.SaveData(out isNew);
                    allow = (entity != null);

                }

                if (allow)
                {   //修改完成后刷新列表中的数据
                    // The leave-row handler is detached while the list is updated so the update's
                    // own row change does not ask about saving again.
                    dataListModule.gridView1.BeforeLeaveRow -= dataListModel_gridView_BeforeLeaveRow;
                    dataListModule.UpdateCurrentModel(entity, isNew);
                    dataListModule.gridView1.BeforeLeaveRow += dataListModel_gridView_BeforeLeaveRow;
                    // After saving a terminal, the monitor list is reloaded: ReloadTerminal in
                    // background mode, otherwise a full card reload when the RTM setting is on.
                    if (ib.GetType().Name == typeof(TerminalModule).Name)
                    {
                        if (terminalCardList != null && TerminalCardList.RunningMonitorBackground) //后台模式是否开启且实时监控实例不为空
                        {
                            terminalCardList.ReloadTerminal();
                        }
                        else if (terminalCardList != null && GlobaVaribles.RTMRunningBackground)
                        {                       
                            terminalCardList.LoadTerminalCard();
                        }
                    }
                }

            }
            return allow;
        }

        /// <summary>
        /// 删除数据。
        /// </summary>
        public bool DeleteData(bool cancelOperation = false)
        {
            // Modules that delete themselves, or a cancel request, go to the module's DeleteData;
            // otherwise the current list row is removed by the list, and the result stays false on
            // that path.
            bool result = false;
            if (pnlMainDetail.Controls[0].GetType().GetInterface("IActionBase") != null)
            {
                IActionBase ib = pnlMainDetail.Controls[0] as IActionBase;

                if (cancelOperation || ib.DeleteByActionMethod) //CancelOperation() || 的判断表示只执行CancelOperation
                {
                    result = ib.DeleteData(cancelOperation);
                }
                else
                {
                    int totalData = 0;
                    dataListModule.gridView1.BeforeLeaveRow -= dataListModel_gridView_BeforeLeaveRow;
                    dataListModule.DeleteCurrentModel(out totalData);
                    dataListModule.gridView1.BeforeLeaveRow += dataListModel_gridView_BeforeLeaveRow;
                    // 刷新实时监控设备后台模式开启后无法加载设备解决办法
                    if (ib.GetType().Name == typeof(TerminalModule).Name)
                    {
                        if (terminalCardList != null && GlobaVaribles.RTMRunningBackground) //后台模式是否开启且实时监控实例不为空
                        {
                            terminalCardList.LoadTerminalCard();
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 检查是否需要删除数据,当点击删除按钮时首先做的检查操作
        /// </summary>
        /// <returns></returns>
        public bool AskDeletedGridViewData()
        {
            //左侧列表不为空 
            if (dataListModule != null && dataListModule.gridView1 != null)
            {
                // Lists with a check column need at least one selected row before delete. With no
                // grid, a tree list is checked instead, and a zone that still holds employees
                // cannot be deleted.
                List<int> rows = dataListModule.gridView1.GetSelectedRows().ToList();
                if (dataListModule.ShowCheckCol && (rows == null || rows.Count <= 0))
                {
                    //没有选中列
                    XtraMessageBoxHelper.Error(crm.GetString("SelectDataAtLeastOne", ""));
                    return false;
                }
            }
            else if (dataListModule != null && dataListModule.treeList1 != null)
            {
                Zone zone = (dataListModule.treeList1.FocusedNode.Tag as Zone);
                if (!IsZoneNull(zone.id))
                {
                    XtraMessageBoxHelper.Error(crm.GetString("ZoneEmpListNotNull", ""));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 刷新实时监控设备，删除时调用设备
        /// </summary>
        public void ReloadTerminal()
        {
            // Only the device-management screen in background monitor mode, with a live card list,
            // passes the reload on.
            if (Entities.System.Menu.CurrentMenu.MenuFlag == EnumSecondMenu.DeviceManagement.ToString() && TerminalCardList.RunningMonitorBackground && terminalCardList != null) //后台模式是否开启且实时监控实例不为空
            {
                terminalCardList.ReloadTerminal();
            }
        }

        /// <summary>
        /// 判断选择的区域下是否有员工
        /// </summary>
        /// <returns></returns>
        public bool IsZoneNull(int zid)
        {
            // True when the zone holds no employees.
            int count = new EmployeeBLL().GetEmpNumberByZone(zid);
            if (count > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 加载实体数据。
        /// </summary>       
        public void LoadEntityData(object entity)
        {
            if (pnlMainDetail.Controls[0].GetType().GetInterface("IActionBase") != null)
            {
                // The delete button follows LoadData's result for the loaded entity.
                IActionBase ib = pnlMainDetail.Controls[0] as IActionBase;
                functionModule.AllowDelete(ib.LoadData(entity));
                //考勤统计项目--多选控件
                if (entity is StatisticItem)
                {
                    var item = entity as StatisticItem;
                    // Assign is offered only for a saved statistic item (id above 0) in
                    // EmployeeColExt mode.
                    functionModule.AllowAsign(item != null && item.id > 0 && item.item_Mode == (int)EnumAvdancedMode.EmployeeColExt);
                }
            }
        }

        /// <summary>
        /// 刷新数据列表选择记录的计数
        /// </summary>
        /// <param name="recordCount"></param>
        public void RefreshRecordCount(int recordCount)
        {
            // Shows the translated label and the count; with "Records" as the text and 42 rows
            // this reads "Records:42".
            lblRecords.Text = stringRecords + ":" + recordCount;
        }

        /// <summary>
        /// 获取列表选中的员工号码
        /// </summary>
        /// <returns></returns>
        public string GetSelectedEmployees()
        {
            return dataListModule.GetSelectedEmoloyees();
        }


        /// <summary>
        /// 删除选中员工的信息
        /// </summary>
        public string DeleteSeletedEmpExtInfo(int iType)
        {
            // Opens the popup first, then lets the current module delete extended data of the
            // selected employees for the given type and returns its message.
            if (!GlobaVaribles.FrmPopupNotifyShowed)
            {
                if (fpn == null || fpn.IsDisposed)
                {
                    fpn = new FormPopupNotify();
                    fpn.Owner = this;
                }
                fpn.Show();
                GlobaVaribles.FrmPopupNotifyShowed = true;
            }
            string result = string.Empty;
            if (pnlMainDetail.Controls[0].GetType().GetInterface("IDeleteEmpExtInfo") != null)
            {
                IDeleteEmpExtInfo ide = pnlMainDetail.Controls[0] as IDeleteEmpExtInfo;
                if (ide != null)
                {
                    result = ide.DeleteEmpExtendInfo(dataListModule.GetSelectedEmployeeList(),iType);
                }
            }
            return result;
        }

        /// <summary>
        /// 选择设备进行下载
        /// </summary>
        public void BeginDownloadAttPhotoes()
        {
            List<Entities.Terminals.Terminal> terList = new List<Entities.Terminals.Terminal>();
            TerminalBLL tmbLL = new TerminalBLL();
            // Terminals are read again from the database by id, so the photo dialog gets current
            // rows, not the ones held by the list.
            terList = dataListModule.GetCheckedData<Entities.Terminals.Terminal>();
            if (terList.Count == 0)
            {
                XtraMessageBoxHelper.Error(crm.GetString("ShouldSelecteTerminal", "Please select terminal from left which you want to download punches"));
                return;
            }
            List<int> Ids = new List<int>();
            terList.ForEach(p =>{Ids.Add(p.id);});
            terList.Clear();
            List<Entities.Terminals.Terminal> terminals = tmbLL.GetTermminalsByIds(Ids);
            DownloadAttPhotos(terminals);
        }

        /// <summary>
        /// 开始下载抓拍照片
        /// </summary>
        /// <param name="ters"></param>
        private void DownloadAttPhotos(List<Entities.Terminals.Terminal> ters)
        {
            // The photo download dialog is modal and gets the tray icon for its notices.
            FormDownloadPhoto frm = new FormDownloadPhoto(ters);
            frm.notifyIcon = notifyIcon;
            frm.ShowDialog();
        }

        /// <summary>
        /// 下载记录
        /// </summary>  
        public void DownloadPunches(int downloadType, DownloadMode dMode)
        {
            // Type 0 downloads from all active terminals, as the timer does, and fails silently
            // when there are none; any other type uses the checked terminals and shows an error
            // when none are checked.
            List<Entities.Terminals.Terminal> terList = new List<Entities.Terminals.Terminal>();
            TerminalBLL tmbLL = new TerminalBLL();
            if (downloadType == 0)
            {
                terList = tmbLL.GetAllActiveTerminals();
            }
            else
            {
                terList = dataListModule.GetCheckedData<Entities.Terminals.Terminal>();
            }
            if (terList.Count == 0)
            {
                if (downloadType == 1)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("ShouldSelecteTerminal", "Please select terminal from left which you want to download punches"));
                }
                return;
            }

            if (!GlobaVaribles.FrmPopupNotifyShowed)
            {
                if (fpn == null || fpn.IsDisposed)
                {
                    fpn = new FormPopupNotify();
                    fpn.Owner = this;
                }
                // The popup is shown on the form's UI thread through BeginInvoke.
                BeginInvoke(new System.Threading.ThreadStart(() =>
                {
                    fpn.Show();
                }));
                GlobaVaribles.FrmPopupNotifyShowed = true;
            }

            StartToDownloadPunches(terList, dMode);
        }

        /// <summary>
        /// 开始下载考勤记录
        /// </summary>
        /// <param name="terminalList"></param>
        private void StartToDownloadPunches(List<Entities.Terminals.Terminal> terminalList, DownloadMode dMode)
        {
            // Only one download runs at a time; while IsDownloading is set, a second request adds
            // a "Downloading" line and returns. Otherwise the shared DownloadPunch fields are
            // filled and a background thread started.
            List<Employee> employee = new EmployeeBLL().GetMainFields();

            if (GlobaVaribles.IsDownloading)
            {
                fpn.AddItems(new ListViewItem(new string[] {DateTime.Now.ToString("HH:mm:ss"), crm.GetString("Downloading", "")}));
                return;
            }

            DownloadPunch.connectFailedStr = connect_failed;
            DownloadPunch.downloadFailedStr = downloadFailedStr;
            DownloadPunch.downloadSuccessStr = downloadSuccessStr;
            DownloadPunch.connect2Ter = connect2Ter;
            DownloadPunch.beginDownload = beginDownload;
            DownloadPunch.downloadedPunches = downloadedPunches;
            DownloadPunch.deviceIsWorking = deviceIsWorking;
            DownloadPunch.reachedMaxConnection = reachedMaxConnection;
            DownloadPunch.unSupportedPlatform = unSupportedPlatform;
            DownloadPunch.notActived = notActived;
            DownloadPunch.terminalList = terminalList;
            DownloadPunch.DBEmployeeList = employee;
            // The callback is added for each download and removed by ShowMsgInPopWindow when the
            // final message arrives.
            DownloadPunch.onMessage += ShowMsgInPopWindow;
            DownloadPunch.downloadMode = dMode;

            fpn.AddItems(new ListViewItem(new string[] { DateTime.Now.ToString("HH:mm:ss"), beginDownload }));
            
            System.Threading.Thread thred = new System.Threading.Thread(DownloadPunch.DownloadPunches);
            thred.IsBackground = true;
            thred.Start();
            // The flag is set after the thread starts and cleared by the final message.
            GlobaVaribles.IsDownloading = true;
        }

        /// <summary>
        /// 显示日志
        /// </summary>
        /// <param name="message">日志字符串</param>
        /// <param name="terminal_id">设备编号</param>
        /// <param name="finished">是否结束</param>
        public void ShowMsgInPopWindow(string message, int terminal_id, bool finished)
        {
           
            // A finished message for terminal 0 marks the end of the whole download: the busy flag
            // is cleared, the callback removed and a translated finish message shown.
            if (finished && terminal_id == 0)
            {
                GlobaVaribles.IsDownloading = false;
                DownloadPunch.onMessage -= ShowMsgInPopWindow;
                message = crm.GetString("ProcessSyncDataFinished","Process finished");
            }
            // Empty or blank messages are not added to the popup.
            if (fpn != null && !string.IsNullOrWhiteSpace(message))
            {
                fpn.AddItems(new ListViewItem(new string[] { DateTime.Now.ToString("HH:mm:ss"), message }));
            }
        }

        /// <summary>
        /// Checks that terminals are selected and that the current module has items to upload,
        /// showing an error for each missing part, then opens the popup and runs the upload.
        /// </summary>
        public bool UploadData2Device()
        {
            List<Entities.Terminals.Terminal> terSelected = dataListModule.GetCheckedData<Entities.Terminals.Terminal>();
            IUpload2Terminal upload = (IUpload2Terminal)pnlMainDetail.Controls[0];
            if (terSelected.Count <= 0)
            {
                //选择设备
                XtraMessageBoxHelper.Error(crm.GetString("SelectTerminal", ""));
                return false;
            }
            if (!upload.CheckUploadItem())
            {
                //选择上传项目
                XtraMessageBoxHelper.Error(crm.GetString("PlSelectItem", ""));
                return false;
            }
            if (!GlobaVaribles.FrmPopupNotifyShowed)
            {
                if (fpn == null || fpn.IsDisposed)
                {
                    fpn = new FormPopupNotify();
                    fpn.Owner = this;
                }
                fpn.Show();
                GlobaVaribles.FrmPopupNotifyShowed = true;
            }
            return upload.UploadData2Terminal(terSelected);
        }


        /// <summary>
        /// 显示「关于」和「授权信息」使用的窗体。
        /// </summary>
        private void ShowAboutForm()
        {
            Form aboutForm = new FrmAbout();
            aboutForm.ShowInTaskbar = false;
            aboutForm.ShowDialog();
            aboutForm.Close();
        }

        private void ShowLicenseForm()
        {
            // The title is set again after the licence form closes, since the licence type decides
            // it.
            Form licenseForm = new VelleRo.FrmPermission();
            licenseForm.ShowInTaskbar = false;
            licenseForm.ShowDialog();
            licenseForm.Close();

            //显示数据库配置文件中的标题
            this.SetMainFormTitle();
        }

        private void InitPrivilege()
        {
            //添加权限，判读当前用户是否有权限操作菜单
            hasEmployeeRight = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.EmployeeManagement.ToString(), "Select");
            hasTerminalRight = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.DeviceManagement.ToString(), "Select");
            hasReportRight = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.OperatatisticReport.ToString(), "Select");
            picEmployee.Visible = hasEmployeeRight;
            picTerminal.Visible = hasTerminalRight;
            picReport.Visible = hasReportRight;
        }

        //设置（快捷菜单栏）
        private void picSet_Click(object sender, EventArgs e)
        {
            // The settings menu opens at the mouse pointer.
            contextMenuStrip1.Show(Control.MousePosition);
        }

        //关于
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowAboutForm();
        }

        //授权
        private void licenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowLicenseForm();
        }

        //配置
        private void configuratToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Configuration item opens the same close-options form used by the close button.
            Form frmCloseAlert = new FrmCloseAlert();
            frmCloseAlert.ShowInTaskbar = false;
            frmCloseAlert.ShowDialog();
        }

        /// <summary>
        /// 检查更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A tray balloon is shown while the version list is fetched; when an update is due the
            // updater is started and the process ends.
            notifyIcon.ShowBalloonTip(300, "BelviFen", crm.GetString("ConnectToServer", ""), ToolTipIcon.Info);//正在连接升级服务器
            //检查是否有更新
            //绑定返回的列表。
            List<VersionInfo> versionList = CheckUpdate();
            if (versionList.Count >= 1)
            {
                try
                {
                    string newVersionCode = "0.0.0.0", newBuildCode = "0";
                    if (ServicClass.UpdateOrNot(versionList, "0", out newVersionCode, out newBuildCode))
                    {
                        notifyIcon.Visible = false;
                        if (ServicClass.RunUpdateApp(BelviFenAssemblyInfo.Url, "BelviFenV3", "0", "2", "0", Application.ProductVersion, "0", newVersionCode, newBuildCode))
                        {
                            Environment.Exit(0);
                        }
                    }
                }
                catch
                {
                }

            }
            else
            {
                //有几种可能性。
                if (versionList.Count == 0)
                {
                    XtraMessageBoxHelper.Information(crm.GetString("NoNewRelease", ""));//暂时没有发现新版本
                }
                else
                {
                    // 需要提示访问服务器失败，请检查网络状件
                    XtraMessageBoxHelper.Error(crm.GetString("ConnectToServerFailed", ""));
                }
            }

        }

        /// <summary>
        /// 访问Web服务检查更新，返回可选的版本信息
        /// </summary>
        /// <returns></returns>
        private List<VersionInfo> CheckUpdate()
        {
            // A null list from the service becomes an empty list so callers can read Count
            // directly.
            return ServicClass.GetNewVersionList(BelviFenAssemblyInfo.Url, "BelviFenV3", "0", "2", "0", "3.3.1.3", "0") ?? new List<VersionInfo>();
        }

        /// <summary>
        /// 是否需要更新 启动时检查
        /// </summary>
        private void CheckUpdateTask()
        {
            // A CheckTime in the future skips the check. Otherwise the version list is fetched and
            // Result waits for it, then a forced update is tried before an optional one; a started
            // updater ends the process.
            if (ConfigurationManager.AppSettings.AllKeys.Contains("CheckTime"))
            {
                DateTime checkTime = VelleRo.ObjectExtend.ToDateTime(ConfigurationManager.AppSettings["CheckTime"]);
                if ((DateTime.Now - checkTime).TotalDays < 0)
                {
                    return;
                }
            }
            System.Threading.Tasks.Task<List<VersionInfo>> task = new System.Threading.Tasks.Task<List<VersionInfo>>(CheckUpdate);
            task.Start();
            if (task.Result.Count >= 1)
            {
                string newVersionCode = "0.0.0.0", newBuildCode = "0";
                //先检查是否有强制升级的
                if (ServicClass.CheckForcedUpdate(task.Result, Application.ProductVersion, "0", out newVersionCode, out newBuildCode))
                {
                    notifyIcon.Visible = false;
                    if (ServicClass.RunUpdateApp(BelviFenAssemblyInfo.Url, "BelviFenV3", "0", "2", "0", Application.ProductVersion, "0", newVersionCode, newBuildCode))
                    {
                        Environment.Exit(0);
                    }
                    else
                    {
                        XtraMessageBoxHelper.Information(crm.GetString("RunUpdateAppFailed", "Run Update App Failed!"));
                    }
                }
                else if (ServicClass.UpdateOrNot(task.Result, "0", out newVersionCode, out newBuildCode))
                {
                    notifyIcon.Visible = false;
                    if (ServicClass.RunUpdateApp(BelviFenAssemblyInfo.Url, "BelviFenV3", "0", "2", "0", Application.ProductVersion, "0", newVersionCode, newBuildCode))
                    {
                        Environment.Exit(0);
                    }
                    else
                    {
                        XtraMessageBoxHelper.Information(crm.GetString("RunUpdateAppFailed", "Run Update App Failed!"));
                    }
                }
            }
        }

        /// <summary>
        /// 更改语言
        /// </summary>
        private void ChangeLanguage(string language)
        {
            // Same mapping as in the constructor: empty text means en-US.
            if (language.Equals(string.Empty))
            {
                Language.Language.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            }
            else
            {
                Language.Language.CurrentCulture = new System.Globalization.CultureInfo(Language.Language.GetCultureName(language));
            }
        } 

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every language item uses this handler and keeps its code in Tag. Culture, texts,
            // menus, module, saved choice, action strip, data list and message-box texts are all
            // switched in this order.
            string language = Language.Language.GetCultureShortName(null);
            if ((sender as ToolStripMenuItem).Tag != null)
            {
                language = (sender as ToolStripMenuItem).Tag.ToString();
            }
            this.ChangeLanguage(language);
            this.LoadLanguage();
            this.ChangeMenuLanguage();
            this.ChangeUserControlLanguage();
            this.SaveCurrentLanguage(language);
            functionModule.ChangeLanguage();
            dataListModule.ChangeLanguage();
            XtraMessageBoxHelper.ChangeLangeuage();
        }

        private void SetLanguageItemEnable()
        {
            // Each language item is retranslated, and the item of the active language is disabled
            // so it cannot be picked again.
            foreach (ToolStripItem toolStrip in this.languageToolStripMenuItem.DropDownItems)
            {
                toolStrip.Text = crm.GetString("Language" + toolStrip.Tag.ToString(), "");

                if (toolStrip.Tag.ToString() == Language.Language.GetCultureShortName(null).ToLowerInvariant())
                {
                    toolStrip.Enabled = false;
                }
                else
                {
                    toolStrip.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 保存当前修改的语言
        /// </summary>
        /// <param name="language"></param>
        private void SaveCurrentLanguage(string language)
        {
            // Writes to the same cfg.ini key the constructor reads at start-up.
            string strPath = Application.StartupPath + "/cfg.ini";
            INIHelper IniCfg = new INIHelper(strPath);
            IniCfg.WriteValue("Startup Options", "Language", language);
        }


        /// <summary>
        /// 更改菜单语言
        /// </summary>
        private void ChangeMenuLanguage()
        {
            // Captions are looked up by MenuFlag with the flag as fallback, and widths recomputed
            // for the new text.
            string menuCaption = string.Empty;
            int menuWidth = 0;
            foreach (Control c in panelMenu1.MenuPanel.Controls)
            {
                if (c is FirstMenu)
                {
                    FirstMenu fm = c as FirstMenu;
                    menuCaption = crm.GetString(fm.MenuEntity.MenuFlag, fm.MenuEntity.MenuFlag);
                    menuWidth = CountMenuWidth(menuCaption);
                    fm.Caption = menuCaption;
                    fm.Width = menuWidth + 12;

                }
            }
            foreach (Control c in panelMenu2.MenuPanel.Controls)
            {
                SecondMenu sm = c as SecondMenu;
                // A failed lookup keeps the previous caption and width for that item.
                try
                {
                    menuCaption = crm.GetString(sm.MenuEntity.MenuFlag, sm.MenuEntity.MenuFlag);
                }
                catch (Exception ex)
                {
                }

                menuWidth = CountMenuWidth(menuCaption);
                sm.Caption = menuCaption;
                sm.Width = menuWidth;
            }
        }

        /// <summary>
        /// 更改当前用户界面的声明
        /// </summary>
        private void ChangeUserControlLanguage()
        {
            // Only modules deriving from ModuleBase can retranslate themselves.
            if (this.pnlMainDetail.Controls.Count > 0 && this.pnlMainDetail.Controls[0] is ModuleBase)
            {
                ModuleBase bd = this.pnlMainDetail.Controls[0] as ModuleBase;
                bd.ReLoadLanguage();
                bd.LoadText();
            }
        }

        private void LoadLanguageItem()
        {
            // Get the application configuration file.
            Configuration config
              = ConfigurationManager.OpenExeConfiguration(
                ConfigurationUserLevel.None);
            // Adds one language item per config entry that has a resource set. The Tag is the
            // entry value lowercased: the zh-CN entry with value "CN" gets the tag "cn" and the
            // caption key "Languagecn".
            LanguageSection languageSection = null;
            try
            {
                // Get the language section.
                languageSection = (LanguageSection)config.GetSection(LanguageSectionName);

                // Get the language collection.
                KeyValueConfigurationCollection settings
                    = languageSection.Settings;
                foreach (KeyValueConfigurationElement element in settings)
                {
                    // Only the languages whose texts the program holds are offered.
                    if (Language.Language.strings.GetResourceSet(new System.Globalization.CultureInfo(element.Key), true, false) == null) continue;
                    ToolStripMenuItem tsi = new ToolStripMenuItem();
                    tsi.Tag = element.Value.ToLower();
                    tsi.Text = crm.GetString("Language" + element.Value.ToLower(), "");
                    tsi.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
                    languageToolStripMenuItem.DropDownItems.Add(tsi);
                }
            }
            catch (Exception ex)
            {
                // Errors reading the language section are logged and the menu is left with
                // whatever items were added.
                LogHelper.Error(ex.Message, ex);
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Language items are re-enabled and retranslated every time the settings menu opens.
            SetLanguageItemEnable();
        }

        private void FeedbackMenuItem_Click(object sender, EventArgs e)
        {
            Feedback feedback = new Feedback();
            feedback.ShowDialog();
        }
        /// <summary>
        /// 设置Bar按钮是否显示
        /// </summary>
        /// <param name="style">显示界面</param>
        private void SetbarbtnViewStyleVisible(GridType style)
        {
            // UNKNOW shows the record count and second menu and hides the list-view icon. A card
            // view under Human or Terminal hides that menu's card icon and puts the list-view icon
            // in its place.
            lblRecords.Visible = style == GridType.UNKNOW;
            pnlSecondMenu.Visible = style == GridType.UNKNOW;
            if (currentFirstMenu != null)
            {

                if (style == GridType.UNKNOW)
                {
                    picGrid.Visible = false;
                    picEmployee.Visible = hasEmployeeRight;
                    picTerminal.Visible = hasTerminalRight;
                }
                else
                {                                      
                    if (currentFirstMenu.MenuEntity.MenuFlag == "Human")
                    {
                        picEmployee.Visible = false;
                        picTerminal.Visible = hasTerminalRight;
                        picGrid.Left = picEmployee.Left;
                        picGrid.Visible = true;
                    }
                    else if (currentFirstMenu.MenuEntity.MenuFlag == "Terminal")
                    {
                        picTerminal.Visible = false;
                        picEmployee.Visible = hasEmployeeRight;
                        picGrid.Left = picTerminal.Left;
                        picGrid.Visible = true;
                    }
                }
            }
        }

        private void LoadEmployeeCard()
        {
            // Replaces the detail area with an employee card list built from the employee fields.
            this.pnlMainDetail.Controls.Clear();
            Control employeeCardList = new EmployeeCardList(new EmployeeBLL().GetMainFields5());
            employeeCardList.Parent = this.pnlMainDetail;
            employeeCardList.Dock = DockStyle.Fill;
            employeeCardList.Visible = true;
        }

        private void LoadTerminalCard(bool show, bool newModel)
        {
            // Runs on the UI thread, via Invoke if needed. show clears the detail area first.
            // newModel disposes and rebuilds the card list; otherwise the existing one is reused
            // and retranslated. In background mode the first start runs hidden, initialises and
            // starts a full download of active terminals.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { LoadTerminalCard(show, newModel); }));
                return;
            }
            bool isLoadedModel = false;//是否沿用已加载的设备卡片
            if (show)
            {
                this.pnlMainDetail.Controls.Clear();
            }
            if (GlobaVaribles.IsAndroid)
            {                
                if (this.androidTerminalCardList != null)
                {
                    if (newModel)
                    {
                        try
                        {
                            this.androidTerminalCardList.Dispose();
                        }
                        catch
                        {
                        }
                        this.androidTerminalCardList = null;
                    }
                    else
                    {
                        isLoadedModel = true;
                    }
                }
                if (androidTerminalCardList == null)
                {
                    this.androidTerminalCardList = new AndroidTerminalCardList();
                }

                if (!TerminalCardList.RunningMonitorBackground)
                {
                    androidTerminalCardList.Parent = this.pnlMainDetail;
                    this.androidTerminalCardList.SendToBack();
                    androidTerminalCardList.Visible = true;
                }

                if (show)
                {
                    if (TerminalCardList.RunningMonitorBackground)
                    {
                        androidTerminalCardList.Parent = this.pnlMainDetail;
                        this.androidTerminalCardList.SendToBack();
                        androidTerminalCardList.Visible = true;
                    }
                  
                    androidTerminalCardList.BringToFront();
                    androidTerminalCardList.Dock = DockStyle.Fill;
                    if (isLoadedModel)
                    {
                        androidTerminalCardList.ChangeLanguage();
                    }

                }
                androidTerminalCardList.ShowData();
            }
            else
            {                   
                if (this.terminalCardList != null)
                {
                    if (newModel)
                    {
                        try
                        {
                            this.terminalCardList.Dispose();
                        }
                        catch
                        {
                        }                       
                            this.terminalCardList = null;                       
                    }
                    else
                    {
                        isLoadedModel = true;
                    }
                }
                if (terminalCardList == null)
                {
                    terminalCardList = new TerminalCardList();                   
                }

                if (!TerminalCardList.RunningMonitorBackground)
                {
                    terminalCardList.Parent = this.pnlMainDetail;
                    this.terminalCardList.SendToBack();
                    terminalCardList.Visible = true;
                    terminalCardList.AddItem = new BelviFen.UI.Base.PopMessage.AddItemsToPopWindow(ShowMsgInPopWindow);
                }

                if (show || (TerminalCardList.RunningMonitorBackground && BelviFen.LorriNo.TerminalCardList.isFirstStart))
                {
                    if (TerminalCardList.RunningMonitorBackground)
                    {
                        // On the very first background start the list has no parent, so it runs
                        // without taking over the detail area.
                        terminalCardList.Parent = TerminalCardList.isFirstStart ? null : this.pnlMainDetail;
                        this.terminalCardList.SendToBack();
                        terminalCardList.Visible = true;
                        terminalCardList.AddItem = new BelviFen.UI.Base.PopMessage.AddItemsToPopWindow(ShowMsgInPopWindow);
                        if (BelviFen.LorriNo.TerminalCardList.isFirstStart)
                        {
                            terminalCardList.Init();
                            TerminalCardList.isFirstStart = false;
                            DownloadPunches(0, new DownloadMode { DownloadAll = false });
                        }
                        else
                        {
                            terminalCardList.UpdateTerminal();
                        }
                    }


                    terminalCardList.BringToFront();
                    terminalCardList.Dock = DockStyle.Fill;
                    if (!GlobaVaribles.FrmPopupNotifyShowed)
                    {
                        if (fpn == null || fpn.IsDisposed)
                        {
                            fpn = new FormPopupNotify();
                            fpn.Owner = this;
                        }
                        fpn.Show();
                        // The shown flag takes show, so a hidden background start does not count
                        // as the popup having been shown.
                        GlobaVaribles.FrmPopupNotifyShowed = show;
                    }

                    if (isLoadedModel)
                    {
                        terminalCardList.ChangeLanguage();
                    }

                }
            }           
        }

        private void picGrid_Click(object sender, EventArgs e)
        {
            // The list-view icon goes back to the list module of the current menu and resets the
            // card state.
            SetbarbtnViewStyleVisible(GridType.UNKNOW);
            if (currentFirstMenu != null)
            {
                if (currentFirstMenu.MenuEntity.MenuFlag == "Human")
                {
                    this.LoadMenu("Human", "Employees");
                }
                else if (currentFirstMenu.MenuEntity.MenuFlag == "Terminal")
                {
                    this.LoadMenu("Terminal", "DeviceManagement");
                }
            }
            preGridType = GridType.UNKNOW;
        }

        private void picEmployee_Click(object sender, EventArgs e)
        {
            // Selects the Human menu in guide mode, so no default module opens, then hides list
            // and actions and shows employee cards.
            FirstMenu firstMenu = FindFirstMenu("Human");
            if (firstMenu == null)
            {
                return;
            }
            SelectFirstMenu(firstMenu, true);
            SetbarbtnViewStyleVisible(GridType.CARD);
            this.pnlFunction.Visible = false;
            this.pnlLeftList.Visible = false;
            preGridType = GridType.CARD;
            LoadEmployeeCard();
        }

        private void picTerminal_Click(object sender, EventArgs e)
        {
            FirstMenu firstMenu = FindFirstMenu("Terminal");
            if (firstMenu == null)
            {
                return;
            }
            SelectFirstMenu(firstMenu, true);
            SetbarbtnViewStyleVisible(GridType.CARD);
            this.pnlFunction.Visible = false;
            this.pnlLeftList.Visible = false;
            preGridType = GridType.CARD;
            // The existing card list is reused when background monitoring runs or is allowed;
            // otherwise a new one is built each time.
            if (TerminalCardList.RunningMonitorBackground)//后台模式下若后台运行则加载设备
            {
                LoadTerminalCard(true, false);
            }
            else if (GlobaVaribles.RTMRunningBackground == true)
            {
                LoadTerminalCard(true, false);
            }
            else
            {
                LoadTerminalCard(true, true);
            }
        }

        private void picReport_Click(object sender, EventArgs e)
        {
            // Opens the report menu only when it is not already the selected first menu.
            bool loadReportMenu = false;
            if (currentFirstMenu == null)
            {
                loadReportMenu = true;
            }
            else
            {
                if (currentFirstMenu.MenuEntity.MenuFlag != "Reports")
                {
                    loadReportMenu = true;
                }
            }
            if (loadReportMenu)
            {
                this.LoadMenu("Reports", "AttReport");
            }
        }

        private void picAttCalculation_Click(object sender, EventArgs e)
        {
            try
            {
                // The calculation view is not rebuilt when its control already fills the detail
                // area; otherwise menus and panels are reset as for the dashboard.
                bool allowShowAttCalculation = true;
                if (this.pnlMainDetail.Controls.Count > 0 && this.pnlMainDetail.Controls[0] != null)
                {
                    if (Global.Core.EnumSecondMenu.AttCalculation.ToString().Equals(this.pnlMainDetail.Controls[0].Name))
                    {
                        allowShowAttCalculation = false;
                    }
                }
                if (allowShowAttCalculation)
                {
                    //导航数据界面数据时，首先需要取消左侧菜单的选择状态。
                    if (this.currentFirstMenu != null)
                    {
                        currentFirstMenu.BackColor = Color.Transparent;
                        currentFirstMenu = null;
                    }
                    picEmployee.Visible = picTerminal.Visible = true;
                    picGrid.Visible = false;
                    pnlFunction.Visible = false;
                    pnlLeftList.Visible = false;

                    SetMenuVisible();
                    pnlSecondMenu.Visible = false;
                    BelviFen.Entities.System.Menu.CurrentMenu = new Entities.System.Menu();
                    BelviFen.Entities.System.Menu.CurrentMenu.MenuFlag = EnumSecondMenu.AttCalculation.ToString();

                    LoadAttCalculation();
                }
            }
            catch (Exception ex) { }
        }

        private void LoadAttCalculation()
        {
            this.pnlMainDetail.Controls.Clear();
            Control control = new AttCalculation();
            control.Parent = this.pnlMainDetail;
            control.Dock = DockStyle.Fill;
            control.Visible = true;
        }

      
        private void ShowPopNotify_Click(object sender, EventArgs e)
        {
            // The status icon reopens the popup only if one was created before.
            if (fpn != null)
            {
                fpn.Show();
            }
        }

        /// <summary>
        /// 快捷键管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+F1 opens help and Ctrl+Alt+R reveals the update-history item; the form's
            // KeyPreview lets these keys arrive while a child has focus.
            if (e.Control && e.KeyCode == Keys.F1)
            {
                HelperManagement.ShowHelp();
            }
            else if (e.Control && e.Alt && e.KeyCode == Keys.R)
            {
                tsMenuUpdateHistory.Visible = true;
            }
        }

        private void tsMenuUpdateHistory_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the service call; a failure leaves an empty list, which the
            // version dialog still shows.
            Cursor = Cursors.WaitCursor;
            List<VersionInfo> list = null;
            try
            {
                list = ServicClass.GetNewVersionList(BelviFenAssemblyInfo.Url, "BelviFenV3", "0", "1", "0", "3.1.1.0",
                        "1", true);
            }
            catch
            {
            }
            Cursor = Cursors.Default;
            list = list ?? new List<VersionInfo>();
            frmVersionInfo frmVs = new frmVersionInfo();
            frmVs.ShowDialog("0", list);
        }
    }
    #endregion
}
