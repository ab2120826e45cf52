/*
 * Moves employee data between terminals and the database through three tab pages. The download
 * page builds Terminal objects from the checked terminals of the hosting MainForm and merges each
 * terminal's users into all_user for selection. Save then stores the selected users and fetches
 * their fingerprint and face templates from the same terminals into the database. Delete removes
 * users, or parts of their data, from the terminals. The upload page loads employees from the
 * database when it is opened and pushes the selected ones with their templates, and the work code
 * page pushes the selected work codes. Each action rebuilds the static zkter_lst, then connects,
 * works and disconnects terminal by terminal, collecting one message line per terminal.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using BelviFen.DAL.DLL.Security;
using BelviFen.DomainModel.Entities;
using BelviFen.Global;
using BelviFen.Language;
using BelviFen.UI.Utility;
using BelviFen.DAL.DLL.Employee;
using BelviFen.UI.Modules.Tools;
using TerminalList = BelviFen.DomainModel.Entities.EmpTerminal;

#endregion

namespace BelviFen.UI.Modules.TerminalMenu
{
    public partial class TerminalDataSync : BaseModule
    {
        /// <summary>
        /// Privilege records loaded by InitialBtnStatus. GetActionBtnVisible reads them, so this
        /// must be filled before any privilege check runs.
        /// </summary>
        IEnumerable<BelviFen.DomainModel.Entities.Menu> menuList;

        /// <summary>
        /// Localized message templates filled by ApplyLanguage. connectFailed and Nodata are
        /// formatted with a terminal IP; uploadUsers and uploadWCSuccess take a count and then an
        /// IP.
        /// </summary>
        private string connectFailed = string.Empty;
        private string Nodata = string.Empty;
        private string uploadUsers = string.Empty;
        private string saveSuccess = string.Empty;
        private string saveFailed = string.Empty;
        private string uploadWCSuccess = string.Empty;
        /// <summary>
        /// Merged results of the latest download across all terminals. all_user feeds the download
        /// grid, while all_fingerprint and all_face are rebuilt by downloadselectTemplate during
        /// Save.
        /// </summary>
        private List<BelviFen.Terminal.DataType.User> all_user = new List<BelviFen.Terminal.DataType.User>();
        private List<BelviFen.Terminal.DataType.Template> all_fingerprint = new List<BelviFen.Terminal.DataType.Template>();
        private List<BelviFen.Terminal.DataType.Template> all_face = new List<BelviFen.Terminal.DataType.Template>();
        /// <summary>
        /// Starts true so the first visit to the upload tab loads employees. Save sets it again
        /// after storing users, so the next visit reloads the list with the new employees.
        /// </summary>
        private bool needUploadEmployees = true;
        /// <summary>
        /// Static, so every instance of this screen shares one terminal list. Each action clears it
        /// and rebuilds it from the currently checked terminals before use, and Save refills it
        /// from the terminals of the last download.
        /// </summary>
        private static List<BelviFen.Terminal.Terminal> zkter_lst = new List<BelviFen.Terminal.Terminal>();
        /// <summary>
        /// The terminals the download grid's users were fetched from.
        /// </summary>
        private List<BelviFen.Terminal.Terminal> download_lst = new List<BelviFen.Terminal.Terminal>();

        /// <summary>
        /// Only builds the designer controls; language, privileges and grid contents are set up in
        /// TerminalDataSync_Load.
        /// </summary>
        public TerminalDataSync()
        {
            InitializeComponent();
        }
        /// <summary>
        ///     设置控件的语言
        /// </summary>
        private void ApplyLanguage()
        {
            // Each key is looked up with an empty default, so a missing resource leaves that
            // message template empty.
            connectFailed = crm.GetString("ConnectTerminalFailed", "");
            Nodata = crm.GetString("TerminalNoData", "");
            uploadUsers = crm.GetString("UploadUsersToTerminal", "");
            saveSuccess = crm.GetString("SaveDataSuccessful", "");
            saveFailed = crm.GetString("SaveDatafailed", "");
            uploadWCSuccess = crm.GetString("UploadWCSuccess", "");

            // The grids take their column resources from these names. They are set here, before
            // ClearDisplayedData first fills baseGridControl1 during load.
            baseGridControl1.ResourceName = "TerminalUser";
            baseGridControl2.ResourceName = "TerminalUser";
            DataSyncBGCWorkCode.ResourceName = "TerminalWorkCode";

            // Each checklist has a single item built by the designer, so index 0 is its only
            // entry; its caption is replaced by the localized text.
            TerminalDataSyncCBOverwrite.Items[0].Description = crm.GetString("TerminalDataSyncCBOverwrite.Text", "");
            TerminalDataSyncCBUploadUsers.Items[0].Description = crm.GetString("TerminalDataSyncCBUploadUsers.Text", "");
            TerminalDataSyncCBUploadFP.Items[0].Description = crm.GetString("TerminalDataSyncCBUploadFP.Text", "");
            TerminalDataSyncCBUploadFace.Items[0].Description = crm.GetString("TerminalDataSyncCBUploadFace.Text", "");
            TerminalDataSyncCBUploadPhoto.Items[0].Description = crm.GetString("TerminalDataSyncCBUploadPhoto.Text", "");
        }
        /// <summary>
        /// 窗体载入事件
        /// 窗体控件显示语言文字资源
        /// 根据用户的角色对照控件ID，判断能否显示当前控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TerminalDataSync_Load(object sender, EventArgs e)
        {
            // Order during load: grid heights, then language and grid resource names, then button
            // rights, then the empty download grid.
            baseGridControl1.Height= 340;
            baseGridControl2.Height = 400;
            ApplyLanguage();
            InitialBtnStatus();
            ClearDisplayedData();
        }
        /// <summary>
        /// 权限验证，确定是否显示按钮
        /// </summary>
        /// <param name="menuNo">菜单ID</param>
        /// <param name="actionName">按钮动作名字，形如 xxx_add 或者xxx_download</param>
        /// <returns></returns>
        private bool GetActionBtnVisible(string menuNo, string actionName)
        {
            // True when any menu entry holds a privilege whose menu number and privilege name both
            // match exactly. Any throws if menuList has not been loaded yet.
            return menuList.Any(m => m.privilegeList.Any(p => p.menu.MenuNo == menuNo && p.privilege_name == actionName));
        }
        /// <summary>
        /// 根据用户的权限，初始化按钮的状态
        /// </summary>
        private void InitialBtnStatus()
        {
            // The privilege check uses the currently active menu, so the screen depends on
            // CurrentMenu being set when it loads.
            string menuNo = BelviFen.Entities.System.Menu.CurrentMenu.MenuNo;

            BelviFen.DAL.DLL.Security.Menu menu = new BelviFen.DAL.DLL.Security.Menu();
            menuList = menu.GetMenuPrivilegeDetail();

            GetActionBtnVisible(menuNo, "Select");
            bool boolUpload = GetActionBtnVisible(menuNo, "Upload");
            bool download = GetActionBtnVisible(menuNo, "Download");

            // The download right gates browsing, saving and deleting on the download page; the
            // upload right gates both user and work code upload. Without a right the button stays
            // visible but disabled.
            TerminalDataSyncBtnDownload.Enabled = download;
            TerminalDataSyncBtnSave.Enabled = download;
            TerminalDataSyncBtnDelete.Enabled = download;
            TerminalDataSyncBtnUpload.Enabled = boolUpload;
            DataSyncBtnUploadWorkCode.Enabled = boolUpload;
        }
        /// <summary>
        /// 获得最新的人员
        /// </summary>
        private void ShowAllEmployees()
        {
            // Joins the database rows from GetUsersInfo with the employee list by comparing PIN
            // text. A row whose PIN has no employee is dropped, and a matched row takes its name
            // and photo from the employee record. For example, rows for PINs 1, 2 and 3 with
            // employees only for 1 and 3 give two grid rows.
            BelviFen.DAL.DLL.Employee.Employee employeeDAL = new BelviFen.DAL.DLL.Employee.Employee();
            List<BelviFen.DomainModel.Entities.Employee> latestEmployeeList = new List<BelviFen.DomainModel.Entities.Employee>(employeeDAL.FindAll());
            //获取数据库中的人员信息
            DataTable usersInfo = TerminalData.GetUsersInfo();

            List<BelviFen.Terminal.DataType.User> userList = new List<BelviFen.Terminal.DataType.User>();
            BelviFen.DomainModel.Entities.Employee ep;
            BelviFen.Terminal.DataType.User user;
            foreach (DataRow dr in usersInfo.Rows)
            {
                ep = latestEmployeeList.Find(p => p.emp_pin.ToString() == dr["PIN"].ToString());
                if (ep != null)
                {
                    user = new BelviFen.Terminal.DataType.User();
                    // int.Parse throws on an empty or non-numeric IsSelect. Privilege is parsed
                    // only when it is non-empty; otherwise the User keeps its default privilege.
                    user.isselect = int.Parse(dr["IsSelect"].ToString());
                    user.pin = dr["PIN"].ToString();
                    user.card = dr["Card"].ToString();
                    if (!String.IsNullOrEmpty(dr["Privilege"].ToString()))
                        user.privilege = int.Parse(dr["Privilege"].ToString());
                    user.password = dr["PASSWORD"].ToString();
                    user.fp_count = dr["Fingerprint"].ToString();
                    user.face_count = dr["Face"].ToString();
                    user.name = ep.emp_Name.Fullname;
                    user.photo = ep.emp_photo;
                    userList.Add(user);
                }
            }
            //显示所有员工信息
            baseGridControl2.ShowUserData(userList);
           // Hides two grid columns by position after binding, which relies on the column order
           // ShowUserData produces for User.
           baseGridControl2.gridView1.Columns[5].Visible = false;
            baseGridControl2.gridView1.Columns[8].Visible = false;
        }
        /// <summary>
        /// 获得所有的工作代码
        /// </summary>
        private void ShowAllWorkCode()
        {
            // Reads work codes from the database and converts them to TerminalWorkCode rows for
            // the work code page's grid.
            List<BelviFen.UI.Utility.TerminalWorkCode> list = new List<TerminalWorkCode>();
            List<Workcode> listWC = TerminalData.GetAllWorkCodeFromDB();
            list = TerminalData.ConvertToTerWorkCode(listWC);
            DataSyncBGCWorkCode.ShowUserData<TerminalWorkCode>(list);
        }
        /// <summary>
        /// 清空显示的数据
        /// </summary>
        private void ClearDisplayedData()
        {
            // Binding an empty User list empties the download grid. Positions 5 to 8 are then
            // hidden, which assumes ShowUserData lays the User columns out in a fixed order.
            List<BelviFen.Terminal.DataType.User> user_lst = new List<BelviFen.Terminal.DataType.User>();
            baseGridControl1.ShowUserData(user_lst);
            baseGridControl1.gridView1.Columns[5].Visible = false;
            baseGridControl1.gridView1.Columns[6].Visible = false;
            baseGridControl1.gridView1.Columns[7].Visible = false;
            baseGridControl1.gridView1.Columns[8].Visible = false;
        }
        /// <summary>
        /// 获得选中的考勤机列表
        /// </summary>
        /// <returns></returns>
        private List<TerminalList> GetSelectedTerminal()
        {
            //找到窗体
            Control ctr = Parent;
            // Walks up the parent chain to the enclosing Form. If the control is not inside a
            // Form, the loop reaches a null parent and throws; the cast fails unless that Form is
            // a MainForm.
            while (!(ctr is Form))
            {
                ctr = ctr.Parent;
            }
            MainForm mf = (MainForm)ctr;
            List<TerminalList> terlst = mf.dataListModel1.GetCheckedTermianl();
            // Only checked entries whose disable flag is true are returned, so every action skips
            // a checked terminal whose flag is false.
            return terlst.FindAll(terlst1 => terlst1.disable);

        }
        #region Down load employee information
        /// <summary>
        /// 下载人员信息按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TerminalDataSyncBtnDonwload_Click(object sender, EventArgs e)
        {
            // An empty string means every terminal connected and returned users. Otherwise the
            // collected lines are shown together in one box.
            string strErrorInfo = StartToDownloadData();
            if (!String.IsNullOrEmpty(strErrorInfo))
                XtraMessageBoxHelper.Information(strErrorInfo);
        }
        /// <summary>
        /// 开始下载人员信息
        /// </summary>
        /// <returns></returns>
        private string StartToDownloadData()
        {
            // The grid is cleared before the terminal check, so even a run with no terminal
            // selected leaves the grid empty.
            Cursor = Cursors.WaitCursor;
            //清空DataGridView数据
            ClearDisplayedData();
            //获得选中的考勤机列表
            List<TerminalList> selectedTer = GetSelectedTerminal();
            //如果没有选中的考勤机，提示“至少选择一个考勤机”
            if (selectedTer.Count <= 0)
            {
                Cursor = Cursors.Arrow;
                XtraMessageBoxHelper.Information(crm.GetString("ShouldSelecteTerminal"));
                // Returns empty text because the message has already been shown. In this case
                // zkter_lst and download_lst keep their previous contents.
                return string.Empty;
            }
            //创建所有的考勤机集合
            zkter_lst.Clear();
            // An empty connect password maps to 0. A non-numeric one makes int.Parse throw
            // FormatException, which aborts the whole action.
            int connectCode;
            foreach (var terminalList in selectedTer)
            {
                connectCode = 0;
                if (!string.IsNullOrEmpty(terminalList.terminal.terminal_connectpwd))
                    connectCode = int.Parse(terminalList.terminal.terminal_connectpwd);
                zkter_lst.Add(new BelviFen.Terminal.Terminal(terminalList.terminal.terminal_tcpip, terminalList.terminal.terminal_port, false, connectCode));
            }
            // A copy is kept so Save can fetch templates from exactly these terminals, even after
            // another action has rebuilt the shared zkter_lst.
            download_lst = new List<BelviFen.Terminal.Terminal>(zkter_lst);
            //下载考勤机里面的数据
            StringBuilder errorInfo = downloadData();
            // Binds the merged user list from all terminals. Connection and empty-terminal
            // messages are returned to the caller instead of being shown here.
            baseGridControl1.ShowUserData(all_user);
            Cursor = Cursors.Arrow;
            return errorInfo.ToString();
        }
        /// <summary>
        /// 下载考勤机数据，包括用户数据，模板，指纹数据
        /// </summary>
        /// <returns></returns>
        private StringBuilder downloadData()
        {
            // user_lst is replaced by GetUserInfo's out argument for each terminal; only its items
            // are kept, through the merge into all_user.
            StringBuilder errorInfo = new StringBuilder();
            List<BelviFen.Terminal.DataType.User> user_lst = new List<BelviFen.Terminal.DataType.User>();
            List<BelviFen.Terminal.DataType.Template> lst_templates = new List<BelviFen.Terminal.DataType.Template>();
            List<BelviFen.Terminal.DataType.Template> lst_face = new List<BelviFen.Terminal.DataType.Template>();
            //重新下载数据前清空所有列表中的数据
            all_user.Clear();
            all_fingerprint.Clear();
            all_face.Clear();
            TerminalDataSyncPB.Text = "0";
            TerminalDataSyncPB.Refresh();
            // Gives each terminal an equal integer share of 100 progress points. With 3 terminals
            // each gets 33, so a full run ends at 99; with 7 each gets 14, ending at 98.
            int stepMaximum = 100;
            if (zkter_lst.Count > 0)
            {
                stepMaximum = stepMaximum/zkter_lst.Count;
            }
            //遍历所有的考勤机，获得用户数据
            foreach (BelviFen.Terminal.Terminal tel in zkter_lst)
            {
                //如果已经连接上考勤机                
                tel.connect_Net();
                // A terminal that does not come online gets a connectFailed line and adds nothing,
                // and the loop moves on to the next terminal.
                if (tel.IsOnline)
                {
                    tel.StepValue = stepMaximum;
                    // The terminal is handed the shared progress bar together with its StepValue
                    // share. The connection is closed right after the users are read.
                    tel.GetUserInfo(out user_lst, TerminalDataSyncPB);
                    //获得人员信息后断开连接
                    tel.Disconnect();
                    // An online terminal with no users gets a Nodata line but is not counted as a
                    // failure.
                    if (user_lst.Count <= 0)
                    {
                        errorInfo.AppendLine(string.Format(Nodata, tel.DeviceIP));
                    }
                    //如果人员信息列表为空
                    //then 直接添加
                    //else 遍历列表并添加
                    if (all_user.Count <= 0)
                    {
                        // Users from the first contributing terminal are copied as they are. Users
                        // from later terminals are added only when List.Contains finds no equal
                        // User already present, so removing duplicates across terminals depends on
                        // how User defines equality.
                        user_lst.ForEach(i=> all_user.Add(i));
                    }
                    else
                    {
                        foreach (BelviFen.Terminal.DataType.User user_temp in user_lst)
                        {
                            if (!all_user.Contains(user_temp)) 
                                all_user.Add(user_temp);
                        }
                    }
                    //清空temlate,face集合列表
                    user_lst.Clear();
                    lst_templates.Clear();
                    lst_face.Clear();
                }
                else
                {
                    errorInfo.AppendLine(string.Format(connectFailed, tel.DeviceIP));
                }
            }
            return errorInfo;
        }
        /// <summary>
        /// 遍历所有考勤机，获得指纹和face数据
        /// </summary>
        /// <param name="lst_templates">储存指纹数据的列表</param>
        /// <param name="lst_face">储存face数据的列表</param>
        private string downloadselectTemplate(ref List<BelviFen.Terminal.DataType.Template> lst_templates, ref List<BelviFen.Terminal.DataType.Template> lst_face, List<BelviFen.Terminal.DataType.User> list_selectedUser)
        {
            // Runs the same per-terminal loop as downloadData, but asks each online terminal only
            // for the templates of list_selectedUser. Fingerprints merge into all_fingerprint and
            // faces into all_face under the same Contains rule. The ref arguments receive copies
            // of the merged lists, and the returned text holds one connectFailed line per offline
            // terminal.
            StringBuilder errorInfo = new StringBuilder();//储存错误信息
            //储存临时指纹数据
            List<BelviFen.Terminal.DataType.Template> temp_template = new List<BelviFen.Terminal.DataType.Template>();
            //储存临时Face数据
            List<BelviFen.Terminal.DataType.Template> temp_face = new List<BelviFen.Terminal.DataType.Template>();

            //重新下载数据前清空所有列表中的数据           
            all_fingerprint.Clear();
            all_face.Clear();
            // Uses the same progress split as downloadData, so each terminal advances the download
            // progress bar by up to 100 divided by the terminal count.
            int stepMaximum = 100;
            if (zkter_lst.Count > 0)
            {
                stepMaximum = stepMaximum / zkter_lst.Count;
            }
            //遍历所有的考勤机，获得用户数据
            foreach (BelviFen.Terminal.Terminal tel in zkter_lst)
            {
                //如果已经连接上考勤机                
                tel.connect_Net();
                if (tel.IsOnline)
                {
                    tel.StepValue = stepMaximum;
                    // Both out lists are replaced on each call. The merge below copies items
                    // directly while the merged list is still empty and filters later items
                    // through Contains.
                    tel.GetselectTemplate(out temp_template, out temp_face, list_selectedUser, TerminalDataSyncPB);
                    //获得人员信息后断开连接
                    tel.Disconnect();
                    //如果指纹数据列表为空
                    //then 直接添加
                    //else 遍历列表并添加
                    if (all_fingerprint.Count <= 0)
                    {
                        temp_template.ForEach(i => all_fingerprint.Add(i));
                    }
                    else
                    {
                        foreach (BelviFen.Terminal.DataType.Template tmp_temp in temp_template)
                        {
                            if (!all_fingerprint.Contains(tmp_temp))
                                all_fingerprint.Add(tmp_temp);
                        }
                    }
                    //如果Face数据列表为空
                    //then 直接添加
                    //else 遍历列表并添加
                    if (all_face.Count <= 0)
                    {
                        temp_face.ForEach(i => all_face.Add(i));
                    }
                    else
                    {
                        foreach (BelviFen.Terminal.DataType.Template tmp_temp in temp_face)
                        {
                            if (!all_face.Contains(tmp_temp))
                                all_face.Add(tmp_temp);
                        }
                    }
                    //清空temlate,face集合列表
                    temp_template.Clear();
                    temp_face.Clear();
                }
                else
                {
                    errorInfo.AppendLine(string.Format(connectFailed, tel.DeviceIP));
                }
            }
            // New lists are handed back, so the caller's lists stay intact when the next call
            // clears all_fingerprint and all_face.
            lst_templates = new List<BelviFen.Terminal.DataType.Template>(all_fingerprint);
            lst_face = new List<BelviFen.Terminal.DataType.Template>(all_face);
            return errorInfo.ToString();
        }
        /// <summary>
        /// 保存按钮事件处理函数
        /// 首先判断列表是否已经有数据
        /// - 若无数据
        /// then 下载数据
        /// - 若已有数据
        /// then 保存数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TerminalDataSyncBtnSave_Click(object sender, EventArgs e)
        {
            // Nothing is saved while the grid has no data source bound.
            if (baseGridControl1.gridControl1.DataSource == null)
                return;
            //储存错误信息
            string strErrorInfo = saveFailed;
            // A single overwrite choice applies to users, fingerprints and faces alike.
            bool overwrite = TerminalDataSyncCBOverwrite.Items[0].CheckState == CheckState.Checked;
            //判断列表是否已经有数据
            //如果DataGridView中没有数据，先下载数据，下载完成后才可以保存
            if (baseGridControl1.gridView1.RowCount == 0)
            {
                // With an empty grid, a download runs first so there are rows to save. Its error
                // text is not shown on this path.
                StartToDownloadData();
                if (zkter_lst.Count == 0)
                    return;
            }
            Cursor = Cursors.WaitCursor;
            //获得DataGridView中的人员列表
            List<BelviFen.Terminal.DataType.User> empList = (List<BelviFen.Terminal.DataType.User>)baseGridControl1.gridControl1.DataSource;
            //获得选中的人员列表
            List<BelviFen.Terminal.DataType.User> foundedEmps = empList.FindAll(u => u.IsSelect == 1);
            //如果没发现选中的人
            if (foundedEmps.Count <= 0)
            {
                Cursor = Cursors.Arrow;
                XtraMessageBoxHelper.Information(crm.GetString("NoDataToBeSaved"));
                return;
            }
            bool boolExceedsTheLimit = false;
            // Templates are fetched only after the users are stored. If SaveUser2DB reports the
            // license limit, the message shows GlobaVarrible.limitUsers and nothing more is done.
            bool saveSelectedUserSuccess = TerminalData.SaveUser2DB(foundedEmps, overwrite, out boolExceedsTheLimit);
            //是否已经超出人数限制
            if (!saveSelectedUserSuccess)
            {
                if (boolExceedsTheLimit)
                {
                    Cursor = Cursors.Arrow;
                    XtraMessageBoxHelper.Information(String.Format(crm.GetString("LicenseUsersLimit"), GlobaVarrible.limitUsers));
                    return;
                }
            }
            if (saveSelectedUserSuccess)
            {
                List<BelviFen.Terminal.DataType.Template> temp_template = new List<BelviFen.Terminal.DataType.Template>();
                List<BelviFen.Terminal.DataType.Template> temp_face = new List<BelviFen.Terminal.DataType.Template>();
                // The shared list is refilled from download_lst. This way templates come from the
                // terminals the shown users were downloaded from, not from the current check state
                // or from what a later action left there.
                zkter_lst.Clear();
                zkter_lst.AddRange(download_lst);
                strErrorInfo = downloadselectTemplate(ref temp_template, ref temp_face, foundedEmps);
                TerminalData.SaveTemplate2DB(temp_template, overwrite);
                TerminalData.SaveTemplate2DB(temp_face, overwrite);
                // The success text takes the user, fingerprint and face counts in that order and
                // follows any connection failure lines. For example, 4 users, 6 fingerprints and 2
                // faces give one line with 4, 6 and 2.
                strErrorInfo = strErrorInfo + '\n' + String.Format(crm.GetString("SaveDataSuccessful"), foundedEmps.Count, temp_template.Count, temp_face.Count);
                // Flags the upload tab to reload employees, since the database now holds the saved
                // users.
                if (foundedEmps.Count > 0)
                    needUploadEmployees = true;
            }
            Cursor = Cursors.Arrow;
            XtraMessageBoxHelper.Information(strErrorInfo);
        }
        private List<BelviFen.Terminal.DataType.Template> FindSelectTemplate(List<BelviFen.Terminal.DataType.User> list_selectedUser)
        {
            BelviFen.Terminal.DataType.User user = new BelviFen.Terminal.DataType.User();
            List<BelviFen.Terminal.DataType.Template> selectTemplates = new List<BelviFen.Terminal.DataType.Template>();
            foreach (BelviFen.Terminal.DataType.User u in list_selectedUser)
            {

            }
            return selectTemplates;

        }
        /// <summary>
        /// Keeps, in list_tmps order, each template whose pin matches a pin in list_selectedUser. A
        /// selected user with several templates keeps all of them, and templates of unselected
        /// users are dropped. For example, templates for pins 1, 1 and 2 with only pin 1 selected
        /// give the first two.
        /// </summary>
        private List<BelviFen.Terminal.DataType.Template> FindSelectTemplate(List<BelviFen.Terminal.DataType.Template> list_tmps, List<BelviFen.Terminal.DataType.User> list_selectedUser)
        {
            BelviFen.Terminal.DataType.User user = new BelviFen.Terminal.DataType.User();
            List<BelviFen.Terminal.DataType.Template> selectTemplates = new List<BelviFen.Terminal.DataType.Template>();
            foreach (BelviFen.Terminal.DataType.Template ter in list_tmps)
            {
                user = list_selectedUser.Find(us => us.pin == ter.pin);
                if (user != null)
                {
                    selectTemplates.Add(ter);
                }
            }
            return selectTemplates;

        }
        #endregion
        #region Upload
        /// <summary>
        /// 上传用户按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TerminalDataSyncBtnUpload_Click(object sender, EventArgs e)
        {
            // Resets the upload progress bar before any terminal reports progress.
            TerminalDataSyncPBUpload.Text = "0";
            TerminalDataSyncPBUpload.Refresh();
            List<string> lstErrorInfo = new List<string>();
            // The overwrite flag used by SetUserInfo, and for creating the photo directory, is
            // read from the item of TerminalDataSyncCBUploadPhoto.
            bool overWriteExistData = TerminalDataSyncCBUploadPhoto.Items[0].CheckState == CheckState.Checked;
            List<TerminalList> selectedTer = GetSelectedTerminal();
            if (selectedTer.Count <= 0)
            {
                XtraMessageBoxHelper.Information(crm.GetString("ShouldSelecteTerminal"));
                return;
            }

            // zkter_lst is rebuilt from the checked terminals using the same password rule as the
            // download.
            zkter_lst.Clear();
            int connectCode;
            foreach (var terminalList in selectedTer)
            {
                connectCode = 0;
                if (!string.IsNullOrEmpty(terminalList.terminal.terminal_connectpwd))
                    connectCode = int.Parse(terminalList.terminal.terminal_connectpwd);
                zkter_lst.Add(new BelviFen.Terminal.Terminal(terminalList.terminal.terminal_tcpip, terminalList.terminal.terminal_port, false, connectCode));
            }
            // ShowAllEmployees binds this grid when the upload tab is first opened. A User list
            // with no rows ends the action without a message.
            List<BelviFen.Terminal.DataType.User> users = (List<BelviFen.Terminal.DataType.User>)baseGridControl2.gridControl1.DataSource;
            if (users.Count <= 0)
                return;
            List<BelviFen.Terminal.DataType.User> selectedUsers = users.FindAll(user => user.IsSelect == 1);
            if (selectedUsers.Count <= 0)
            {
                XtraMessageBoxHelper.Information(crm.GetString("PleaseSelectUsers"));
                return;
            }
            List<BelviFen.Terminal.DataType.Template> templates = new List<BelviFen.Terminal.DataType.Template>();
            List<BelviFen.Terminal.DataType.Template> tmps_9 = new List<BelviFen.Terminal.DataType.Template>();
            List<BelviFen.Terminal.DataType.Template> tmps_10 = new List<BelviFen.Terminal.DataType.Template>();
            List<BelviFen.Terminal.DataType.Template> faceTemplates = new List<BelviFen.Terminal.DataType.Template>();
            //获得选中的人员信息
            //获得选中的人员的指纹列表
            //获得9/10指纹列表
            //获得face指纹列表
            //转换为terminal 9指纹列表
            //转换为terminal 10指纹列表
            //转換爲terminal face指纹列表

            //上传指纹
            int employeesCount = 0;
            int fpcount = 0;
            int facecount = 0;
            StringBuilder uploadResult = new StringBuilder();
            Cursor = Cursors.WaitCursor;
            // Templates come from the database. Employees are looked up for the selected users,
            // their templates are fetched once, then split by type into algorithm 9 fingerprints,
            // algorithm 10 fingerprints and faces before conversion to terminal templates.
            List<BelviFen.DomainModel.Entities.Employee> employeesList = TerminalData.GetAllSelectedUser(selectedUsers);
            List<BelviFen.DomainModel.Entities.Template> fingertemps = TerminalData.GetSelectedUserFP(employeesList);
            List<BelviFen.DomainModel.Entities.Template> fingertemp_9 = TerminalData.GetSpecifiedTemplate(fingertemps, "9");
            List<BelviFen.DomainModel.Entities.Template> fingertemp_10 = TerminalData.GetSpecifiedTemplate(fingertemps, "10");
            List<BelviFen.DomainModel.Entities.Template> faceTemp = TerminalData.GetSpecifiedTemplate(fingertemps, SpecialString.FACE_TEMPLATETYPE);

            tmps_9 = TerminalData.ConvertToTerTemplate(fingertemp_9);
            tmps_10 = TerminalData.ConvertToTerTemplate(fingertemp_10);
            faceTemplates = TerminalData.ConvertToTerTemplate(faceTemp);
            // The photo directory is created only when overwrite is on and the directory does not
            // exist yet.
            if (overWriteExistData && !Directory.Exists(GlobaVarrible.UserPhotoDirectory))
            {
                Directory.CreateDirectory(GlobaVarrible.UserPhotoDirectory);
            }
            foreach (BelviFen.Terminal.Terminal ter in zkter_lst)
            {
                if (ter.connect_Net())
                {
                    // Each terminal receives the fingerprint list matching the algorithm it
                    // reports. When that is neither "9" nor "10", templates keeps the list chosen
                    // for an earlier terminal, or the empty initial list for the first one.
                    if (string.Compare(ter.para.algorithm, "9", false) == 0)
                    {
                        templates = tmps_9;
                    }
                    else if (string.Compare(ter.para.algorithm, "10", false) == 0)
                    {
                        templates = tmps_10;
                    }
                    // Clear empties the list object itself. An unchecked box therefore also
                    // empties tmps_9, tmps_10 or faceTemplates for the remaining terminals.
                    if (TerminalDataSyncCBUploadFP.Items[0].CheckState == CheckState.Unchecked)
                        templates.Clear();
                    if (TerminalDataSyncCBUploadFace.Items[0].CheckState == CheckState.Unchecked)
                        faceTemplates.Clear();
                    // SetUserInfo reports how many users, fingerprints and faces it wrote. Only
                    // the user count goes into the result line, together with the terminal IP.
                    ter.SetUserInfo(selectedUsers, templates, faceTemplates, overWriteExistData, out employeesCount, out fpcount, out facecount, TerminalDataSyncPBUpload);
                    ter.Disconnect();
                    uploadResult.AppendLine(String.Format(uploadUsers, employeesCount, ter.DeviceIP));
                }
                else
                {
                    uploadResult.AppendLine(String.Format(connectFailed, ter.DeviceIP));
                }
            }
            Cursor = Cursors.Arrow;
            XtraMessageBoxHelper.Information(uploadResult.ToString());
        }
        /// <summary>
        /// 上传工作代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataSyncBtnUploadWorkCode_Click(object sender, EventArgs e)
        {
            // Uses the same selection and terminal-building steps as the user upload, applied to
            // the work code grid.
            List<TerminalList> selectedTer = GetSelectedTerminal();
            if (selectedTer.Count <= 0)
            {
                XtraMessageBoxHelper.Information(crm.GetString("ShouldSelecteTerminal"));
                return;
            }

            zkter_lst.Clear();
            int connectCode;
            foreach (var terminalList in selectedTer)
            {
                connectCode = 0;
                if (!string.IsNullOrEmpty(terminalList.terminal.terminal_connectpwd))
                    connectCode = int.Parse(terminalList.terminal.terminal_connectpwd);
                zkter_lst.Add(new BelviFen.Terminal.Terminal(terminalList.terminal.terminal_tcpip, terminalList.terminal.terminal_port, false, connectCode));
            }
            // The cast assumes the grid is bound to a TerminalWorkCode list, which ShowAllWorkCode
            // binds.
            List<BelviFen.UI.Utility.TerminalWorkCode> workCodes = (List<BelviFen.UI.Utility.TerminalWorkCode>)DataSyncBGCWorkCode.gridControl1.DataSource;
            if (workCodes.Count <= 0)
                return;
            List<BelviFen.UI.Utility.TerminalWorkCode> selectWorkCodes = workCodes.FindAll(terwc => terwc.IsSelect == 1);
            if (selectWorkCodes.Count <= 0)
            {
                XtraMessageBoxHelper.Information(crm.GetString("PleaseSelectWC"));
                return;
            }
            Cursor = Cursors.WaitCursor;
            // Selected rows become a dictionary keyed by int, and the same map is sent to every
            // terminal. SetWorkCode returns the count reported in each result line.
            Dictionary<int, string> workCode = TerminalData.ConvertToDictionary(selectWorkCodes);
            StringBuilder uploadResult;
            int workcodeCount = 0;

            uploadResult = new StringBuilder();
            foreach (BelviFen.Terminal.Terminal ter in zkter_lst)
            {
                if (ter.connect_Net())
                {
                    workcodeCount = ter.SetWorkCode(workCode);
                    ter.Disconnect();
                    uploadResult.AppendLine(String.Format(uploadWCSuccess, workcodeCount, ter.DeviceIP));
                }
                else
                {
                    uploadResult.AppendLine(String.Format(connectFailed, ter.DeviceIP));
                }
            }
            Cursor = Cursors.Arrow;
            XtraMessageBoxHelper.Information(uploadResult.ToString());
        }
        #endregion
        #region 数据删除
        /// <summary>
        /// Each radio button selects a code: 9 for users, 11 for fingerprints, 12 for faces and 10
        /// for passwords. The code picks both the confirmation text and the terminal call. If no
        /// button is checked it stays 0, the confirmation text is empty and no terminal call is
        /// made.
        /// </summary>
        private void TerminalDataSyncBtnDelete_Click(object sender, EventArgs e)
        {
            int operationIndex = 0;
            if (TerminalDataSyncDelUsers.Checked)
                operationIndex = 9;
            else if (TerminalDataSyncDelOnlyFP.Checked)
                operationIndex = 11;
            else if (TerminalDataSyncDelOnlyFace.Checked)
                operationIndex = 12;
            else if (TerminalDataSyncDelOnlyPWD.Checked)
                operationIndex = 10;
            //获得选中的考勤机
            List<TerminalList> selectedTer = GetSelectedTerminal();
            if (selectedTer.Count <= 0)
            {
                XtraMessageBoxHelper.Information(crm.GetString("ShouldSelecteTerminal"));
                return;
            }

            //获得选中的人员
            List<BelviFen.Terminal.DataType.User> users = (List<BelviFen.Terminal.DataType.User>)baseGridControl1.gridControl1.DataSource;
            if (users.Count <= 0)
                return;
            List<BelviFen.Terminal.DataType.User> selectedUsers = users.FindAll(user => user.IsSelect == 1);
            if (selectedUsers.Count <= 0)
            {
                XtraMessageBoxHelper.Information(crm.GetString("PleaseSelectUsers"));
                return;
            }
            string confirmMessage = string.Empty;
            switch (operationIndex)
            {
                case 9:
                    confirmMessage = crm.GetString("ConfirmDeleteUsers");
                    break;
                case 10:
                    confirmMessage = crm.GetString("ConfirmDeletePassword");
                    break;
                case 11:
                    confirmMessage = crm.GetString("ConfirmDeleteFP");
                    break;
                case 12:
                    confirmMessage = crm.GetString("ConfirmDeleteFaces");
                    break;
                default:
                    break;
            }
            // Asks before any terminal is contacted, so answering No leaves zkter_lst untouched.
            if (XtraMessageBoxHelper.ConfirmYesNo(confirmMessage) == DialogResult.No)
                return;
            Cursor = Cursors.WaitCursor;
            //创建所有的考勤机集合
            zkter_lst.Clear();
            int connectCode;
            foreach (var terminalList in selectedTer)
            {
                connectCode = 0;
                if (!string.IsNullOrEmpty(terminalList.terminal.terminal_connectpwd))
                    connectCode = int.Parse(terminalList.terminal.terminal_connectpwd);
                zkter_lst.Add(new BelviFen.Terminal.Terminal(terminalList.terminal.terminal_tcpip, terminalList.terminal.terminal_port, false, connectCode));
            }
            int deleteCount = 0;
            StringBuilder deleteResult = new StringBuilder();
            bool deleted = false;
            // Terminals that fail to connect get no line in the result here, unlike in the upload
            // actions.
            for (int i = 0; i < zkter_lst.Count; i++)
            {
                //如果已经连接上考勤机                
                if (zkter_lst[i].connect_Net())
                {
                    switch (operationIndex)
                    {
                        case 9:
                            zkter_lst[i].DeleteUserInfo(selectedUsers, out deleteCount);
                            deleteResult.AppendLine(string.Format(crm.GetString("DeleteTerminalUsers"),deleteCount,zkter_lst[i].DeviceIP));
                            break;
                        case 10:
                            // The same method handles passwords and fingerprints, told apart by
                            // the code 10 or 11.
                            zkter_lst[i].DeleteUserFPOrPwd(selectedUsers, 10, out deleteCount);
                            deleteResult.AppendLine(string.Format(crm.GetString("DeleteTerminalPassword"),deleteCount, zkter_lst[i].DeviceIP));
                            break;
                        case 11:
                            zkter_lst[i].DeleteUserFPOrPwd(selectedUsers, 11, out deleteCount);
                            deleteResult.AppendLine(string.Format(crm.GetString("DeleteTerminalFP"),deleteCount, zkter_lst[i].DeviceIP));
                            break;
                        case 12:
                            zkter_lst[i].DeleteUserFace(selectedUsers, out deleteCount);
                            deleteResult.AppendLine(string.Format(crm.GetString("DeleteTerminalFace"),deleteCount, zkter_lst[i].DeviceIP));
                            break;
                        default:
                            break;
                    }
                    zkter_lst[i].Disconnect();                    
                    // deleted becomes true when any connected terminal reports at least one
                    // deletion. That adds a request to download again, since the grid still lists
                    // what was read before.
                    if (deleteCount > 0)
                        deleted = true;
                }
            }
            if (deleted)
                deleteResult.AppendLine( crm.GetString("PleaseRedownload"));
            Cursor = Cursors.Arrow;
            // The box is skipped when no terminal connected, because then no line was written.
            if (!String.IsNullOrEmpty(deleteResult.ToString()))
                XtraMessageBoxHelper.Information(deleteResult.ToString());
        }
        #endregion
        #region 辅助功能

        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a left click opens help.
            if (e.Button == MouseButtons.Left)
                HelperManagement.ShowHelp();
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            pictureBox1.Cursor = Cursors.Hand;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Cursor = Cursors.Arrow;
        }
        #endregion
        /// <summary>
        /// 选项卡页面改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TerminalDataSyncTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Index 1 is the upload page. Employees load only while needUploadEmployees is true,
            // so later visits reuse the grid until a Save sets the flag again.
            if (TerminalDataSyncTabControl.SelectedTabPageIndex == 1 && needUploadEmployees)
            {
                Cursor = Cursors.WaitCursor;
                ShowAllEmployees();
                Cursor = Cursors.Arrow;
                needUploadEmployees = false;
            }
        }
    }
}
