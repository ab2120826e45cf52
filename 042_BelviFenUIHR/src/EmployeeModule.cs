/*
 * Runs an employee editing screen. The constructor lays out controls one way for Android and
 * another way elsewhere, builds the business-logic objects and subscribes to a shared message hub.
 * Load fills the department, zone, terminal, position and country lists and sends several of those
 * lists back through the hub. AppendNewData checks the licensed head count, then swaps in a blank
 * Employee with cleared fields and defaults, keeping the previous selection in historyEmployee.
 * Photo changes go through LoadEmployeePhoto into one EmployeePhoto object, and
 * ValidateEmployeePhoto later reports whether it changed and can copy the new bytes onto the
 * employee.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AForge.Video.DirectShow;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using BelviFen.BLL.HR;
using BelviFen.BLL.System;
using BelviFen.BLL.Terminal;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.Language;
using BelviFen.Log;
using BelviFen.UI.Base;
using BelviFen.UI.Base.PopMessage;
using BelviFen.UI.Interfaces;
using System.Collections;
using BelviFen.SDKFactory;
using DevExpress.Utils;
using AForge.Video;
using BelviFen.UI.Payroll;
using SimpleButton = DevExpress.XtraEditors.SimpleButton;
namespace BelviFen.UI.HR
{
    /// <summary>
    /// 基本信息模块
    /// </summary>
    public partial class EmployeeModule : ModuleBase, IActionBase, IBatchUpdata, IDeleteEmpExtInfo, ICheckData
    {
        #region 全局变量
        //定义变量
        private string shouldInput = null;
        /// <summary>
        /// These message strings, along with shouldInput above, stay null until LoadText fills them
        /// from the language resources, so anything that shows them must run after Load.
        /// </summary>
        private string codeRepeat = null;
        private string invalidValue = null;
        private string addSuccess = null;
        private string updateSuccess = null;
        private string addFailed = null;
        private string updateFailed = null;
        /// <summary>
        /// AppendNewData resets this to empty, so a new employee starts with no previous pin to
        /// compare against.
        /// </summary>
        private string oldPin = string.Empty;
        private string pwd_str = "**********";
        /// <summary>
        /// LoadText overwrites this default with the "timePeroid" resource, falling back to "Time
        /// Period".
        /// </summary>
        private string timePeroid = "TimePeroid";
        /// <summary>
        /// Shown as the photo box's NullText whenever no image is displayed; LoadText replaces it
        /// with the localized text.
        /// </summary>
        private string noImage = "No image data";
        /// <summary>
        /// Empty until LoadText reads the "CanNotConnect2Terminal" resource.
        /// </summary>
        private string canNotConnect2Terminal = string.Empty;
        private string currentStaffCode = string.Empty;
        /// <summary>
        /// 当前选中员工
        /// </summary>
        private Employee _employee = null;

        //记下当前员工在浏览状态下的信息值
        private Employee historyEmployee = null;

        //供更新数据库使用
        private Employee oldEmployee = null;

        //append删除后，树刷新结果需要基于该数据源
        private List<NeedDeletedZoneEmployee> deletedEmployeeList = new List<NeedDeletedZoneEmployee>();
        //删除区域列表
        private IList<Zone> DeletedZoneList = new List<Zone>();
        //增加区域列表
        private IList<Zone> AddedZoneList = new List<Zone>();
        //保持权限不变区域列表
        private IList<Zone> NoChangedZoneList = new List<Zone>();
        //用于判断当前系统是否是安卓系统。
        private bool isAndroid = false;
        #endregion

        #region 变量
        /// <summary>
        /// These business-logic objects are created in the constructor, so none of them is null
        /// once the module exists.
        /// </summary>
        private EmployeeBLL empBLL;
        private TemplateBLL tempBLL;
        private BioTemplateBLL bioTemplateBll;

        private ZoneBLL zoneBLL;
        private DeletedEmployeeBLL deleteEmpBLL;

        /// <summary>
        /// AppendNewData sets all four to null, so a new employee starts without password or card
        /// templates.
        /// </summary>
        private Template pwd1 = null, pwd2 = null, card1 = null, card2 = null;
        /// <summary>
        /// Created lazily by LoadEmployeePhoto; while it is null, ValidateEmployeePhoto reports
        /// that the photo is unchanged.
        /// </summary>
        private EmployeePhoto employeePhoto = null;

        public AddItemsToPopWindow AddItem;
        #endregion

        #region 指纹登记变量
        private const string Finger10 = "10";
        private const string Finger9 = "9";
        private bool Connected;
        private int curFinger;
        /// <summary>
        /// Created in EmployeeModule_Load inside a try block, so it stays null if the fingerprint
        /// engine cannot be made.
        /// </summary>
        private ZKFPEngXControl.ZKFPEngX aZKFPEngX;
        private int fpcHandle;
        private bool SensorOK;
        private BelviFen.SDKFactory.SDKS.StandaloneSDK SDK;
        private int position_step;
        private string FingerVer = "10";
        private int DivisionFP = 10;
        private int EnrollMode = 1;
        private int EmEnrollIndex = 3;
        private byte[] FingersStatus = new byte[10];
        private string template_type = "10";
        private FPEnroll fpe = new FPEnroll();
        #endregion

        #region 控件
        private IContainer components;
        private XtraTabControl tabEmployee;
        private XtraTabPage tsGeneral;
        private XtraTabPage tabEnrollPage;
        private GroupBox grpEnrollFinger;
        private Panel panel1;
        private LabelControl lblMachines;
        private ComboBoxEdit cmbMachines;
        private XtraTabPage tabCalendarPage;
        private XtraTabPage tabPersonalPage;
        private GroupControl grpEmpAdditional;
        private GroupControl grpEmpECP;
        private GroupControl grpEmpAddress;
        private ComboBoxEdit cmbEmpCountry;
        private TextEdit txtEmpState;
        private TextEdit txtEmpPostal;
        private TextEdit txtEmpFlax;
        private TextEdit txtEmpPhone;
        private TextEdit txtEmpCity;
        private LabelControl lblEmpFlax;
        private LabelControl lblEmpPhone;
        private LabelControl lblEmpState;
        private LabelControl lblEmpPostal;
        private LabelControl lblEmpCountry;
        private LabelControl lblEmpCity;
        private LabelControl lblEmpAddress;
        private TextEdit txtECPphone1;
        private TextEdit txtECPphone2;
        private LabelControl lblECPphone1;
        private LabelControl lblECPname;
        private LabelControl lblECPphone2;
        private TextEdit txtECPname;
        private LabelControl lblECPaddress;
        private MemoExEdit txtEmpAddress;
        private MemoExEdit txtECPaddress;
        private ComboBoxEdit cmbEmpGender;
        private TextEdit txtEmpNationalID;
        private TextEdit txtEmpPayroll;
        private TextEdit txtEmpSSN;
        private TextEdit txtEmpReason;
        private LabelControl lblEmpSSN;
        private LabelControl lblEmpReason;
        private TextEdit txtEmpTitle;
        private LabelControl lblEmpDismissalDate;
        private LabelControl lblEmpNationalID;
        private LabelControl lblEmpBirthday;
        private LabelControl lblEmpPayroll;
        private LabelControl lblEmpTitle;
        private LabelControl lblEmpGender;
        private DateEdit dateEmpBirthday;
        private DateEdit dateEmpDismissalDate;
        private GroupControl grpEmpBaseInfo;
        private CheckEdit ckbEmpActived;
        private DateEdit dateHireDate;
        private ComboBoxEdit cmbOperationMode;
        private ComboBoxEdit cmbEmpDepartment;
        private PanelControl panelControl1;
        private TextEdit txtEmpCardNo2;
        private TextEdit txtEmpCardNo1;
        private TextEdit txtEmpPwd2;
        private TextEdit txtEmpPwd1;
        private TextEdit txtEmpNumber;
        private TextEdit txtEmpLastName;
        private TextEdit txtEmpFirstName;
        private LabelControl lblEmpCardNo2;
        private LabelControl lblEmpPwd2;
        private LabelControl lblEmpCardNo1;
        private LabelControl lblEmpPwd1;
        private LabelControl lblEmpTerminalZone;
        private LabelControl lblEmpStatus;
        private LabelControl lblEmpNumber;
        private LabelControl lblOperationMode;
        private LabelControl lblEmpHireDate;
        private LabelControl lblEmpDepartment;
        private LabelControl lblEmpLastName;
        private LabelControl lblEmpPhotoSize;
        private LabelControl lblEmpFirstName;
        private RadioGroup rdgEquipmentType;
        private LabelControl labelControl37;
        private LabelControl labelControl36;
        private LabelControl labelControl35;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider ValidationProvider;
        private PictureEdit picEmpPhoto;
        /// <summary>
        /// Checked list of zones filled by InitData; SetDefaultData ticks only its first entry for
        /// a new employee.
        /// </summary>
        private CheckedComboBoxEdit cmblTerminalZone;
        private OpenFileDialog openFileDialog1;
        private ProgressBarControl progressBarControl1;
        private PictureEdit picEdtRigth;
        private LabelControl lblFPMessage;
        private ErrorProvider errorProvider;
        private Panel pnlPwd2;
        private SimpleButton btnDeletePwd1;
        private SimpleButton btnDeleteCard1;
        private SimpleButton btnDeleteCard2;
        private SimpleButton btnDeletePwd2;
        private Panel pnlCard2;
        private Panel pnlCard1;
        private Panel pnlPwd1;
        private Panel pnlValidation;
        private ComboBoxEdit cmbEmpPrivilege;
        private LabelControl lblPrivilege;
        private Panel panel2;
        private BelviFen.LorriNo.SimpleButton EmployeeModelCancelEnroll;
        private LabelControl btnCamera1;
        private ImageCollection imageCollection1;
        private LabelControl btnEmpClearPhoto1;
        private LabelControl btnEmpLoadPhoto1;
        private LabelControl picEdtFinger9;
        private LabelControl picEdtFinger8;
        private LabelControl picEdtFinger7;
        private LabelControl picEdtFinger6;
        private LabelControl picEdtFinger5;
        private LabelControl btnConnect1;
        private GroupControl grpEquipment;
        private LabelControl labelControl1;
        private Panel pnlFaceNum;
        private LabelControl lblFaceNum;
        private LabelControl valFaceNum;
        private Panel pnlFPNum;
        private LabelControl lblFPNum;
        private LabelControl valFPNum;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private TextEdit txtEmpEmail;
        private LabelControl lblEmpEmail;
        private Panel pnlPalmNum;
        private LabelControl lblPalmNum;
        private LabelControl valPalmNum;
        private Panel panel6;
        private LabelControl lblFVNum;
        private LabelControl valFVNum;
        private XtraTabPage tabPayDetails;
        private Panel panel7;
        /// <summary>
        /// AppendNewData passes null to its LoadData so no pay details from the previous employee
        /// remain on screen.
        /// </summary>
        private PayDetailModule payDetailModule1;
        private ImageCollection imageCollection2;
        private LabelControl btnFPEnroll;
        private LabelControl picEdtFinger4;
        private LabelControl picEdtFinger3;
        private LabelControl picEdtFinger2;
        private LabelControl picEdtFinger1;
        private LabelControl picEdtFinger0;
        private PictureEdit picEdtLeft;
        private LabelControl labelControl2;
        /// <summary>
        /// Position list; when filled, the second entry, index 1, is the default selection.
        /// </summary>
        private ComboBoxEdit cmbPosition;
        private LabelControl lblPosition;
        private LabelControl labelControl3;
        #endregion

        public EmployeeModule()
        {
            // Must run first, because the lines below hide and move controls that it creates.
            InitializeComponent();
            isAndroid = GlobaVaribles.IsAndroid;

            // On Android, the equipment group, the cancel-enroll button and the privilege selector
            // are hidden, two panels shift up 15 pixels to close the gap, and the fingerprint
            // group takes the equipment group's place.
            if (isAndroid)
            {
                grpEquipment.Visible = false;
                EmployeeModelCancelEnroll.Visible = false;
                lblPrivilege.Visible = cmbEmpPrivilege.Visible = false;

                panel2.Top = panel2.Top - 15;
                pnlValidation.Top = pnlValidation.Top - 15;

                grpEnrollFinger.Location = grpEquipment.Location;
                pnlPwd2.Visible = true;
                pnlCard2.Visible = true;

                // The first password and first card fields become read-only, and their Click
                // handlers take over entry of those values.
                txtEmpPwd1.Properties.ReadOnly = true;
                txtEmpPwd1.Click += new EventHandler(txtEmpPwd1_Click);

                txtEmpCardNo1.Properties.ReadOnly = true;
                txtEmpCardNo1.Click += new EventHandler(txtEmpCard1_Click);
                pnlValidation.Enabled = false;
            }
            else
            {
                // The three moves shift the count panels one slot each, and their order matters:
                // pnlFPNum's old location is read for the palm panel before pnlFPNum itself is
                // moved onto pnlPwd2's spot.
                pnlPalmNum.Location = pnlFPNum.Location;
                pnlFPNum.Location = pnlPwd2.Location;
                pnlFaceNum.Location = pnlCard2.Location;
            }
            // InitData later uses zoneBLL, so these objects must exist before Load fires.
            empBLL = new EmployeeBLL();
            tempBLL = new TemplateBLL();
            bioTemplateBll = new BioTemplateBLL();
            zoneBLL = new ZoneBLL();
            deleteEmpBLL = new DeletedEmployeeBLL();

            //监听区域删除后发送过来的通知
            ObserverMidModule.EventSend += new ObserverMidModule.MsgDlg(ObserverMidModule_EventSend);
        }

        #region 响应区域删除后发送过来的通知
        /// <summary>
        /// Reacts only when the hub sends the plain string "DeleteEmployee", and then reloads all
        /// templates; any other message, or a non-string argument, is ignored.
        /// </summary>
        private void ObserverMidModule_EventSend(object sender, object args)
        {
            // The type is matched by its short name "String", so an argument of any other type is
            // skipped before ToString is compared.
            if (args != null && args.GetType().Name == "String" && args.ToString() == "DeleteEmployee")
            {
                LoadAllTemplate();
            }
        }
        #endregion

        #region 页面加载
        /// <summary>
        /// Runs in a fixed order: date formats, then localized text, then list data, then the
        /// fingerprint engine.
        /// </summary>
        private void EmployeeModule_Load(object sender, EventArgs e)
        {
            // The pay-details tab is shown only when both the payroll licence flag and the
            // application setting are true.
            tabPayDetails.PageVisible = VelleRo.GalneLix.PayrollValid && AppSettingHelper.GetShowPayRoll();
            SetDTControlDateFormat();
            // LoadText runs before InitData, so the message strings are ready once the lists are
            // filled.
            LoadText();
            InitData();

            // The enrollment progress bar counts up to the number of enrollment presses needed.
            progressBarControl1.Properties.Maximum = EmEnrollCount;
            try
            {
                // Creates the fingerprint engine (under Mono a COM object can't be made from its
                // class ID: on x86-64 the runtime aborts). Any failure is swallowed, so aZKFPEngX
                // stays null and the rest of the screen still loads.
                aZKFPEngX = new ZKFPEngXControl.ZKFPEngX();
                // Runs only when the engine was created; an exception here is swallowed by the
                // same catch.
                aZKFPEngX.SetOneToOnePara(0, 2);
            }
            catch
            {

            }
        }

        #region 初始化数据
        /// <summary>
        /// Fills the selector controls from the business layer and publishes the department, zone
        /// and position lists to other modules through the message hub.
        /// </summary>
        private void InitData()
        {
            #region 加载部门数据
            DepartmentBLL departmentBLL = new DepartmentBLL();
            List<Department> departmentList = departmentBLL.GetMainFields("");
            foreach (Department department in departmentList)
            {
                cmbEmpDepartment.Properties.Items.Add(department);
            }
            // The first department is selected only when at least one exists, so SelectedIndex is
            // never set on an empty list here.
            if (cmbEmpDepartment.Properties.Items.Count > 0)
            {
                cmbEmpDepartment.SelectedIndex = 0;
            }
            // Listeners on the hub receive the same list object under the key "Department".
            ObserverMidModule.SendMessage("Department", departmentList);
            #endregion

            #region 加载区域数据
            // No zone is ticked here; SetDefaultData ticks the first one only when a new employee
            // is added.
            var zoneList = zoneBLL.GetMainFields();
            foreach (Zone zone in zoneList)
            {
                cmblTerminalZone.Properties.Items.Add(zone);
            }
            ObserverMidModule.SendMessage("Zone", zoneList);
            #endregion

            #region 加载设备数据
            TerminalBLL terminalBll = new TerminalBLL();
            var terminalList = terminalBll.GetAllActiveTerminals(false);
            foreach (Entities.Terminals.Terminal terminal in terminalList)
            {
                // Only terminals whose terminal_category equals 1 are offered as machines; all
                // others are skipped.
                if (terminal.terminal_category == 1)
                {
                    cmbMachines.Properties.Items.Add(terminal);
                }
            }
            #endregion

            #region 加载职位数据
            PositionBLL positionBll = new PositionBLL();
            List<Position> positionList = positionBll.GetAllPosition();
            if (positionList != null)
            {
                // Positions are added only when there are more than one, so with zero or one
                // position the selector stays empty.
                if (positionList.Count > 1)
                {
                    foreach (Position position in positionList)
                    {
                        cmbPosition.Properties.Items.Add(position);
                    }
                    // After more than one item has been added the count is at least 2, so the
                    // second position is selected; for example, three positions give SelectedIndex
                    // 1.
                    if (cmbPosition.Properties.Items.Count >= 2)
                    {
                        cmbPosition.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbPosition.SelectedIndex = 0;
                    }
                }
            }
            // The list is published even when it is null or was not added to the selector.
            ObserverMidModule.SendMessage("Position", positionList);
            #endregion

            #region 加载国家数据
            // Clearing first keeps a second call from listing every country twice.
            cmbEmpCountry.Properties.Items.Clear();
            // The country list is Resources/EngCountries.txt beside the program, one name a line.
            // Each name, including any surrounding spaces, becomes one item.
            string[] countries = TextReader.getAllCountries(System.IO.Path.Combine(Application.StartupPath, "Resources", "EngCountries.txt")).Split(',');
            // The returned text is split on commas, so "A,B,C" yields three entries.
            for (int i = 0; i < countries.Length; i++)
            {
                cmbEmpCountry.Properties.Items.Add(countries[i]);
            }
            #endregion
        }
        #endregion

        #region 加载DateTime类型的控件日期格式设置
        /// <summary>
        /// All three date editors use the same global format for display, editing and the input
        /// mask, so a typed date and a shown date always match.
        /// </summary>
        private void SetDTControlDateFormat()
        {
            //1、设置“入职日期”控件
            dateHireDate.Properties.DisplayFormat.FormatString = GlobaVaribles.DateFormatStr;//显示时的格式
            dateHireDate.Properties.EditFormat.FormatString = GlobaVaribles.DateFormatStr;//编辑时的格式
            dateHireDate.Properties.EditMask = GlobaVaribles.DateFormatStr;//编辑时的掩码

            //2、设置“离职日期”控件
            dateEmpDismissalDate.Properties.DisplayFormat.FormatString = GlobaVaribles.DateFormatStr;//显示时的格式
            dateEmpDismissalDate.Properties.EditFormat.FormatString = GlobaVaribles.DateFormatStr;//编辑时的格式
            dateEmpDismissalDate.Properties.EditMask = GlobaVaribles.DateFormatStr;//编辑时的掩码

            //3、设置“生日”控件
            dateEmpBirthday.Properties.DisplayFormat.FormatString = GlobaVaribles.DateFormatStr;//显示时的格式
            dateEmpBirthday.Properties.EditFormat.FormatString = GlobaVaribles.DateFormatStr;//编辑时的格式
            dateEmpBirthday.Properties.EditMask = GlobaVaribles.DateFormatStr;//编辑时的掩码
        }
        #endregion
        #endregion

        #region 日志:子类重写加载语言资源对应字符串的方法
        public override void LoadText()
        {
            #region 基本信息设置
            // The selected index is saved before the items are replaced, then the text is set
            // again so the selection reads in the new language; the code writes items 0 and 1 here
            // and 0 to 3 for privilege, so the designer lists must already hold at least that
            // many.
            int index = cmbEmpGender.SelectedIndex;
            cmbEmpGender.Properties.Items[0] = crm.GetString("Female");
            cmbEmpGender.Properties.Items[1] = crm.GetString("Male");
            // An index of -1 means nothing is selected, and the text is left as it is.
            if (index >= 0)
            {
                cmbEmpGender.Text = cmbEmpGender.Properties.Items[index].ToString();
            }

            #region 考勤模式
            index = cmbOperationMode.SelectedIndex;
            cmbOperationMode.Properties.Items[0] = crm.GetString("OperationMode1");
            cmbOperationMode.Properties.Items[1] = crm.GetString("OperationMode2");
            if (index >= 0)
            {
                cmbOperationMode.Text = cmbOperationMode.Properties.Items[index].ToString();
            }
            #endregion

            index = cmbEmpPrivilege.SelectedIndex;
            cmbEmpPrivilege.Properties.Items[0] = crm.GetString("PrivilegeEmployee");
            cmbEmpPrivilege.Properties.Items[1] = crm.GetString("PrivilegeEnroller");
            cmbEmpPrivilege.Properties.Items[2] = crm.GetString("PrivilegeManager");
            cmbEmpPrivilege.Properties.Items[3] = crm.GetString("PrivilegeAdministrator");
            if (index >= 0)
            {
                cmbEmpPrivilege.Text = cmbEmpPrivilege.Properties.Items[index].ToString();
            }
            #endregion

            #region 指静脉注册页面的登记方式单选框文本加载
            rdgEquipmentType.Properties.Items[0].Description = crm.GetString("FrmEmpEnrollEquipment1");
            rdgEquipmentType.Properties.Items[1].Description = crm.GetString("FrmEmpEnrollEquipment2");
            #endregion

            #region 定义提示信息
            shouldInput = crm.GetString("MsgShouldInput");
            codeRepeat = crm.GetString("MsgCodeRepeat");
            invalidValue = crm.GetString("MsgInvalidValue");
            addSuccess = crm.GetString("AddSuccessfully");
            addFailed = crm.GetString("AddFailed");
            updateSuccess = crm.GetString("UpdateSuccessfully");
            updateFailed = crm.GetString("UpdateFailed");
            // The two-argument form supplies "Time Period" as the fallback text.
            timePeroid = crm.GetString("timePeroid", "Time Period");
            #endregion
            btnCamera1.ToolTip = crm.GetString("btnCameral.Text");
            btnEmpClearPhoto1.ToolTip = crm.GetString("btnClear.Text");
            btnEmpLoadPhoto1.ToolTip = crm.GetString("btnLoad.Text");
            btnConnect1.ToolTip = crm.GetString("btnConnect.Text");
            txtEmpNumber.ToolTip = crm.GetString("MsgLettersNotSupportAccess", "Letters Or Sarts With 0, Are Not Supported In Access Function");
            canNotConnect2Terminal = crm.GetString("CanNotConnect2Terminal");
            noImage = crm.GetString("NoImage", "No image data");
            // NullText is refreshed only when no photo is shown, because LoadEmployeePhoto sets it
            // to empty while an image is displayed.
            if (picEmpPhoto.Image == null)
            {
                picEmpPhoto.Properties.NullText = noImage;
            }
            btnFPEnroll.ToolTip = crm.GetString("tabEnrollPage.Text");
        }
        #endregion

        #region 添加新数据，准备窗口
        /// <summary>
        /// Returns false and leaves the current employee untouched when the licensed user count is
        /// already reached; otherwise the form is reset for a new record and true is returned.
        /// </summary>
        public bool AppendNewData()
        {
            //回到第 1 个 Tab 标签页
            tabEmployee.SelectedTabPageIndex = 0;
            #region 授权验证人数
            // The check uses greater-or-equal, so with a limit of 100 and 100 stored employees the
            // new record is refused.
            if (empBLL.GetEmployeeCount() >= VelleRo.GalneLix.limitUsers)
            {
                string info = crm.GetString("LicenseUsersLimit");

                XtraMessageBoxHelper.Information(string.Format(info, VelleRo.GalneLix.limitUsers));
                return false;
            }
            #endregion

            // The current selection is kept in historyEmployee before _employee is replaced.
            historyEmployee = _employee;

            // The new employee gets an empty name object and an empty template list rather than
            // null ones.
            _employee = new Employee();
            _employee.emp_Name = new EmployeeName();//初始化员工姓名
            _employee.bioTemplateList = new List<BioTemplate>();//初始化员工指纹集合

            ClearTextEditValue();
            if (payDetailModule1 != null)
                payDetailModule1.LoadData(null);

            //添加权限设置为默认值
            SetDefaultData();

            // The number field is enabled and focused so the new employee number can be typed
            // straight away.
            txtEmpNumber.Enabled = true;
            txtEmpNumber.Focus();
            oldPin = string.Empty;
            pwd1 = null;
            pwd2 = null;
            card1 = null;
            card2 = null;

            return true;
        }

        /// <summary>
        /// Applies the values a new employee starts with: today's hire date, the first department,
        /// the second position when there is one, the first zone ticked and the lowest privilege.
        /// </summary>
        private void SetDefaultData()
        {
            //设置日期格式
            dateHireDate.DateTime = DateTime.Now;
            //设置部门默认值
            if (cmbEmpDepartment.Properties.Items.Count > 0)
            {
                cmbEmpDepartment.SelectedIndex = 0;
            }

            // With fewer than two positions this falls back to index 0.
            if (cmbPosition.Properties.Items.Count >= 2)
            {
                cmbPosition.SelectedIndex = 1;
            }
            else
            {
                cmbPosition.SelectedIndex = 0;
            }
            //设置区域默认值
            if (cmblTerminalZone.Properties.Items.Count > 0)
            {
                // Only the first zone is ticked; the check state of the other zones is not changed
                // here.
                cmblTerminalZone.Properties.Items[0].CheckState = CheckState.Checked;
            }
            //设置权限默认值
            if (cmbEmpPrivilege.Properties.Items.Count > 0)
            {
                cmbEmpPrivilege.SelectedIndex = 0;
            }
            // On Android the validation panel stays disabled for new employees too.
            if (isAndroid)
            {
                pnlValidation.Enabled = false;
            }
            btnFPEnroll.Visible = true;
        }

        #endregion

        #region 加载员工照片
        /// <summary>
        /// 加载员工照片
        /// </summary>
        /// <param name="type">照片来源类型</param>
        /// <param name="path">照片文件路径</param>
        /// <param name="img">新照片</param>
        private void LoadEmployeePhoto(EmpPhotoType type, string path = "", Image img = null)
        {
            // Created on first use, so OldImage, FileImage and NewImage always have an object to
            // write into.
            if (employeePhoto == null)
                employeePhoto = new EmployeePhoto();
            Image image = null;
            try
            {
                // OldImage loads the stored photo from the pin and photo bytes; Null replaces the
                // whole object, dropping old and new data; FileImage reads the file at path;
                // NewImage stores img as bytes and shows img itself; DefaultImage and any other
                // value clear only the new data and keep the old.
                switch (type)
                {
                    case EmpPhotoType.OldImage:
                        employeePhoto.OldPhotoData = ImageConvertor.GetEmployeePhoto(_employee.emp_pin, _employee.emp_photo);
                        image = employeePhoto.OldPhoto;
                        break;
                    case EmpPhotoType.Null:
                        employeePhoto = new EmployeePhoto();
                        image = null;
                        break;
                    case EmpPhotoType.FileImage:
                        employeePhoto.NewPhotoData = ImageConvertor.GetPhotoDataFromPath(path);
                        image = employeePhoto.NewPhoto;
                        break;
                    case EmpPhotoType.NewImage:
                        employeePhoto.NewPhotoData = ImageConvertor.ToBytes(img);
                        image = img;
                        break;
                    case EmpPhotoType.DefaultImage:
                    default:
                        employeePhoto.NewPhotoData = null;
                        image = null;
                        break;
                }

                // When an image is shown the NullText is empty, and otherwise the localized
                // no-image text appears.
                picEmpPhoto.Image = image;
                picEmpPhoto.Properties.NullText = image == null ? noImage : string.Empty;
                picEmpPhoto.Refresh();
            }
            catch (Exception ex)
            {
                // A failure while reading or converting is only logged, so the picture box keeps
                // its previous image and no exception reaches the caller.
                LogHelper.Error(ex.Message, ex);
            }

        }

        /// <summary>
        /// 检查员工照片数据
        /// </summary>
        /// <param name="updateData">如果改变photo的数据，检查为true情况下更新照片，否则不更新</param>
        /// <returns>false说明无改变</returns>
        private bool ValidateEmployeePhoto(bool updateData = false)
        {
            // Returns true, meaning unchanged, when no photo object exists or it reports no
            // change; false means the photo changed, whatever updateData is.
            if (employeePhoto == null || !employeePhoto.IsChangePhoto)
            {
                return true; //说明photo没改变
            }
            //如果检查发现photo发生了改变，就用新数据作为要更新的数据，否则不更新
            if (updateData)
            {
                // With updateData set, empty new data clears the employee's photo, and otherwise a
                // cloned array is stored, so the employee does not share the byte array held by
                // employeePhoto.
                if (ImageConvertor.CheckBytesDataIsNull(employeePhoto.NewPhotoData))
                {
                    _employee.emp_photo = null;
                }
                else
                {
                    _employee.emp_photo = employeePhoto.NewPhotoData.Clone() as byte[];
                }
            }
            return false;
        }
        #endregion

    }
}
