/*
 * Backs an employee editing screen built from DevExpress controls, with a General tab, a Personal
 * tab, an enrollment tab and an embedded ScheduleModel. The Load* methods fill the country, pay
 * class, department and user-group combos from the data layer, and LoadEmpSchedule shows either
 * the employee's own schedule or the selected department's schedule. AppendNewData checks the
 * licence limit and starts a blank record. SaveEmployBaseinfo copies every form field into an
 * Employee and then saves a non-public schedule through SaveEmployeeSchedule and
 * SaveScheduleDetails. currentEmployee, cloneEmployee, HistoryEmployee and EmpSchedule are the
 * state these methods share.
 */
namespace BelviFen.UI.Modules.Employees
{
    #region Using

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlTypes;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using BelviFen.DAL.DLL;
    using BelviFen.DomainModel.Entities;
    using BelviFen.Global;
    using BelviFen.Global.Utilities;
    using BelviFen.Language;
    using BelviFen.Log;
    using BelviFen.UI.Utility;
    using BelviFen.UI.Modules.Setups;
    using BelviFen.UI.Interfaces;

    #endregion
    public partial class EmployeeModel : BaseModule, IActionBase
    {
        #region variables

        /// <summary>
        /// AppendNewData sets this back to -1 each time a new blank record is started.
        /// </summary>
        private int OldPin = -1;

        /// <summary>
        /// Holds the localized "MsgShouldInput" text once ReloadLangue has run; it is empty before
        /// that.
        /// </summary>
        private string shouldInput = string.Empty;

        /// <summary>
        /// Holds the localized "MsgCodeRepeat" text once ReloadLangue has run.
        /// </summary>
        private string CodeRepeat = string.Empty;

        /// <summary>
        /// This English default is only used until ReloadLangue overwrites it with the
        /// "MsgInvalidValue" resource.
        /// </summary>
        private string invalidValue = "Invalid Value";

        /// <summary>
        /// ReloadLangue replaces this default with the "NoImage" resource.
        /// </summary>
        private string noImage = "No image data";

        private const string Finger10 = "10";

        private const string Finger9 = "9";

        /// <summary>
        /// Starts with the same text as the Finger10 constant.
        /// </summary>
        private string FingerVer = "10";

        private bool Connected;

        private int DivisionFP = 10;

        private int EnrollMode = 1;

        private int EmEnrollIndex = 3;
        private byte[] FingersStatus = new byte[10];

        private int curFinger;

        //bio sensor
        private ZKFPEngXControl.ZKFPEngX aZKFPEngX;
        private int fpcHandle;
        private bool SensorOK;

        private bool IsTFT = true;

        private zkemkeeper.CZKEM zks;

        // the template type
        private string template_type = Finger10;

        private bool face_available;

        private string currentStaffCode = string.Empty;

        //Embed data interface to read and write data into the database

        private BelviFen.DAL.DLL.Employee.Employee employee = new BelviFen.DAL.DLL.Employee.Employee();

        //Embedded schedule interface, which provides shift settings within the employee interface level
        private ScheduleModel EmpSchedule = new ScheduleModel();

        //Personnel clone
        private Employee cloneEmployee;

        //Staff shift clone
        private Schedule cloneEmployeeSchedule;

        //Used to record employees did not save their information
        private Employee HistoryEmployee;

        //Data interface with a template
        private BelviFen.DAL.DLL.Employee.Template TemplateDal = new BelviFen.DAL.DLL.Employee.Template();

        //Data interface with the terminal
        private BelviFen.DAL.DLL.Terminal.Terminal terminal = new BelviFen.DAL.DLL.Terminal.Terminal();

        //The currently selected staff model
        private Employee currentEmployee;

        private BindingList<Terminal> terminalList;

        private int position_step;

        /// <summary>
        /// LoadPayClass rebuilds this list, so its order matches the items in cmbPayClass.
        /// </summary>
        private List<Payclass> PayClassList = new List<Payclass>();

        /// <summary>
        /// LoadDepartment rebuilds this list, so its order matches the items in cmbDepartment.
        /// </summary>
        private List<Department> DepartmentList = new List<Department>();

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl FrmEmpTabControl;
        private DevExpress.XtraTab.XtraTabPage FrmEmpTabsheetGeneral;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit FrmEmpchkActive;
        private DevExpress.XtraEditors.LabelControl FrmEmplblStatus;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraEditors.PictureEdit pictureEditPhoto;
        private DevExpress.XtraEditors.LabelControl FrmEmplblHourlyRate1;
        private DevExpress.XtraEditors.DateEdit dtHireDate;
        private DevExpress.XtraEditors.LabelControl FrmEmplblHireDate;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPayClass;
        private DevExpress.XtraEditors.LabelControl FrmEmplblPayClass;
        private DevExpress.XtraEditors.TextEdit edtPassword;
        private DevExpress.XtraEditors.LabelControl FrmEmplblPassword;
        private DevExpress.XtraEditors.TextEdit edtEmpCode;
        private DevExpress.XtraEditors.LabelControl FrmEmplblEmpCode;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDepartment;
        private DevExpress.XtraEditors.LabelControl FrmEmplblDepartment;
        private DevExpress.XtraEditors.TextEdit edtEmpPin;
        private DevExpress.XtraEditors.LabelControl FrmEmplblEmpPin;
        private DevExpress.XtraEditors.TextEdit edtLastName;
        private DevExpress.XtraEditors.TextEdit edtFirstName;
        private DevExpress.XtraEditors.LabelControl FrmEmplblLastName;
        private DevExpress.XtraEditors.LabelControl FrmEmplblFirstName;
        private DevExpress.XtraTab.XtraTabPage FrmEmpTabsheetPersonal;
        private System.Windows.Forms.GroupBox FrmEmpgrpAdditional;
        private DevExpress.XtraEditors.LabelControl FrmEmplblTitle;
        private DevExpress.XtraEditors.TextEdit edtEmpTitle;
        private DevExpress.XtraEditors.LabelControl FrmEmplblSSN;
        private DevExpress.XtraEditors.TextEdit edtEmpSSN;
        private DevExpress.XtraEditors.LabelControl FrmEmplblTimezone;
        private DevExpress.XtraEditors.LabelControl FrmEmplblGender;
        private DevExpress.XtraEditors.TextEdit edtFireReason;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGender;
        private DevExpress.XtraEditors.DateEdit dtFireDate;
        private DevExpress.XtraEditors.LabelControl FrmEmplblPayRoleID;
        private DevExpress.XtraEditors.LabelControl FrmEmplblBirthDay;
        private DevExpress.XtraEditors.LabelControl FrmEmplblFireReason;
        private DevExpress.XtraEditors.DateEdit dtEmpBirthday;
        private DevExpress.XtraEditors.LabelControl FrmEmplblFireDate;
        private System.Windows.Forms.GroupBox FrmEmpgrpAddress;
        private DevExpress.XtraEditors.TextEdit edtEmpAddress;
        private DevExpress.XtraEditors.LabelControl FrmEmplblAddress;
        private DevExpress.XtraEditors.TextEdit edtCity;
        private DevExpress.XtraEditors.LabelControl FrmEmplblCity;
        private DevExpress.XtraEditors.TextEdit edtProvince;
        private DevExpress.XtraEditors.LabelControl FrmEmplblProvince;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEmpCountry;
        private DevExpress.XtraEditors.LabelControl FrmEmplblCountry;
        private DevExpress.XtraEditors.TextEdit edtPostal;
        private DevExpress.XtraEditors.LabelControl FrmEmplblPostal;
        private DevExpress.XtraEditors.TextEdit edtHomePhone;
        private DevExpress.XtraEditors.LabelControl FrmEmplblHomePhone;
        private DevExpress.XtraEditors.TextEdit edtFax;
        private DevExpress.XtraEditors.LabelControl FrmEmplblFax;
        private DevExpress.XtraEditors.TextEdit edtEmail;
        private DevExpress.XtraEditors.LabelControl FrmEmplblEmail;
        private System.Windows.Forms.GroupBox FrmEmpgrpEmergency;
        private DevExpress.XtraEditors.TextEdit edtEmergencyPhone2;
        private DevExpress.XtraEditors.LabelControl FrmEmplblEmergencyPhone2;
        private DevExpress.XtraEditors.TextEdit edtEmergencyPhone1;
        private DevExpress.XtraEditors.TextEdit edtEmergencyAddress;
        private DevExpress.XtraEditors.LabelControl FrmEmplblEmergencyPhone1;
        private DevExpress.XtraEditors.TextEdit edtEmergencyName;
        private DevExpress.XtraEditors.LabelControl FrmEmplblEmergencyName;
        private DevExpress.XtraEditors.LabelControl FrmEmplblEmergencyAddress;
        private DevExpress.XtraTab.XtraTabPage FrmEmpTabsheetEnrollFP;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlFingers;
        private DevExpress.XtraEditors.PictureEdit picEdtFinger9;
        private DevExpress.XtraEditors.PictureEdit picEdtFinger8;
        private DevExpress.XtraEditors.PictureEdit picEdtFinger7;
        private DevExpress.XtraEditors.PictureEdit picEdtFinger6;
        private DevExpress.XtraEditors.PictureEdit picEdtFinger5;
        private DevExpress.XtraEditors.PictureEdit picEdtRigth;
        private DevExpress.XtraEditors.PictureEdit picEdtFinger4;
        private DevExpress.XtraEditors.PictureEdit picEdtFinger3;
        private DevExpress.XtraEditors.PictureEdit picEdtFinger2;
        private DevExpress.XtraEditors.PictureEdit picEdtFinger1;
        private DevExpress.XtraEditors.PictureEdit picEdtFinger0;
        private DevExpress.XtraEditors.PictureEdit picEdtLeft;
        private DevExpress.XtraEditors.LabelControl FrmEmpEnrollFPMessage;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.SimpleButton FrmEmpEnrollFPbtnConnect;
        private DevExpress.XtraEditors.ComboBoxEdit EmpEnrollFPcmbMachines;
        private DevExpress.XtraEditors.RadioGroup rgEnrollType;
        private DevExpress.XtraEditors.LabelControl FrmEmpEnrollFPlblMachines;
        private DevExpress.XtraEditors.RadioGroup rgFingerVer;
        private DevExpress.XtraTab.XtraTabPage FrmEmpTabsheetSchedule;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox FrmEmpGrpBaseInfo;
        private System.Windows.Forms.GroupBox FrmEmpGrpHourlyRate;
        private DevExpress.XtraEditors.LabelControl FrmEmplblHourlyRate5;
        private DevExpress.XtraEditors.LabelControl FrmEmplblHourlyRate4;
        private DevExpress.XtraEditors.LabelControl FrmEmplblHourlyRate3;
        private DevExpress.XtraEditors.LabelControl FrmEmplblHourlyRate2;
        private DevExpress.XtraEditors.SpinEdit edtHourlyRate5;
        private DevExpress.XtraEditors.SpinEdit edtHourlyRate4;
        private DevExpress.XtraEditors.SpinEdit edtHourlyRate3;
        private DevExpress.XtraEditors.SpinEdit edtHourlyRate2;
        private DevExpress.XtraEditors.SpinEdit edtHourlyRate1;
        /// <summary>
        /// LoadUserGroup, SetGroupWidth and SaveEmployeeUserGroup cast every child of this group
        /// box to NewCCombox. The box must therefore hold only those combos, because the as-cast of
        /// any other control yields null and the member access on it throws.
        /// </summary>
        private System.Windows.Forms.GroupBox FrmEmpGrpUserGroup;
        private DevExpress.XtraEditors.TextEdit edtEmpPayRollID;
        private DevExpress.XtraTab.XtraTabPage FrmEmpTabsheetHoliday;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton EmployeeModelCancelEnroll;
        private System.Windows.Forms.GroupBox FrmEmpgrpEnrollEquipment;
        private System.Windows.Forms.GroupBox FrmEmpgrpEnrollFinger;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOperationMode;
        private DevExpress.XtraEditors.LabelControl FrmlblOperationMode;
        private DevExpress.XtraEditors.LabelControl FrmlblPhotoSize;
        private DevExpress.XtraEditors.TextEdit edtCardNo;
        private DevExpress.XtraEditors.LabelControl FrmEmplblCardNo;
        private DevExpress.XtraEditors.TextEdit edtEmpAddress2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private BelviFen.UI.NewButtons.NewCCombox cmbUserGroup1;
        private BelviFen.UI.NewButtons.NewCCombox cmbUserGroup7;
        private BelviFen.UI.NewButtons.NewCCombox cmbUserGroup6;
        private BelviFen.UI.NewButtons.NewCCombox cmbUserGroup5;
        private BelviFen.UI.NewButtons.NewCCombox cmbUserGroup4;
        private BelviFen.UI.NewButtons.NewCCombox cmbUserGroup3;
        private BelviFen.UI.NewButtons.NewCCombox cmbUserGroup2;
        private BelviFen.UI.NewButtons.NewCCombox cmbUserGroup8;
        private DevExpress.XtraEditors.LabelControl FrmEmplblAddress2;
        /// <summary>
        /// Although named like a combo, this is a TextEdit. SaveEmployBaseinfo copies its Text into
        /// emp_timezone as free text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit cmbTimezone;
        private DevExpress.XtraEditors.SimpleButton btnCamera;

        #endregion

        #region Constructor

        public EmployeeModel()
        {
            DeleteByActionMethod = true;
            // The designer-created controls exist only after InitializeComponent, so every handler
            // wiring below has to come after this call.
            InitializeComponent();

            btnLoad.Click += new EventHandler(btnLoad_Click);

            btnClear.Click += new EventHandler(btnClear_Click);

            edtEmpPin.KeyPress += new KeyPressEventHandler(edtEmpPin_KeyPress);

            cmbDepartment.SelectedIndexChanged += new EventHandler(cmbDepartment_SelectedIndexChanged);

            // The password and card number fields reuse the PIN field's KeyPress handler, so all
            // three accept the same keystrokes.
            edtPassword.KeyPress += new KeyPressEventHandler(edtEmpPin_KeyPress);

            edtCardNo.KeyPress += new KeyPressEventHandler(edtEmpPin_KeyPress);

            rgEnrollType.SelectedIndexChanged += new EventHandler(rgEnrollType_SelectedIndexChanged);

            this.Load += new EventHandler(EmployeeModel_Load);

            //Embedded schedule interface
            EmpSchedule.Dock = DockStyle.Fill;
            // Setting Parent puts the embedded schedule editor inside the schedule tab page, and
            // Dock Fill makes it fill that page.
            EmpSchedule.Parent = FrmEmpTabsheetSchedule;
        }

        #endregion

        /// <summary>
        /// 初始化国家下拉列表
        /// </summary>
        private void LoadCountries()
        {
            // Clearing first means a repeated call replaces the country items instead of appending
            // a second copy.
            cmbEmpCountry.Properties.Items.Clear();

            string countryStr = GlobaVarrible.getAllCountries();
            // Split keeps empty pieces, so "A,,B" would add three items, the middle one empty.
            // Each piece is added exactly as it appears, without trimming.
            string[] countrList = countryStr.Split(new char[] { ',' });
            for (int i = 0; i < countrList.Length; i++)
            {
                cmbEmpCountry.Properties.Items.Add(countrList[i]);
            }
        }

        private void LoadPayClass()
        {
            // Each call builds a fresh data-layer object and re-reads every pay class.
            DAL.DLL.Setups.PayClass PayClassDal = new BelviFen.DAL.DLL.Setups.PayClass();

            PayClassList = new List<Payclass>(PayClassDal.FindAll());

            cmbPayClass.Properties.Items.Clear();
            for (int i = 0; i < PayClassList.Count; i++)
            {
                // Each combo item shows the pay class name and carries the Payclass entity itself
                // as its Value.
                cmbPayClass.Properties.Items.Add(new ComboxDataExtension { Text = PayClassList[i].PayClassName, Value = PayClassList[i] });
            }
            // With no pay classes, the combo is left empty and no selection is made.
            if (cmbPayClass.Properties.Items.Count > 0)
            {
                cmbPayClass.SelectedIndex = 0;
            }
        }

        private void LoadDepartment()
        {
            // Follows the same pattern as LoadPayClass: each ComboxDataExtension shows dept_name
            // and carries the Department entity as its Value.
            BelviFen.DAL.DLL.Employee.Department DepartmentDal = new BelviFen.DAL.DLL.Employee.Department();

            DepartmentList = new List<Department>(DepartmentDal.FindAll());

            cmbDepartment.Properties.Items.Clear();
            for (int i = 0; i < DepartmentList.Count; i++)
            {
                cmbDepartment.Properties.Items.Add(new ComboxDataExtension { Text = DepartmentList[i].dept_name, Value = DepartmentList[i] });
            }
            if (cmbDepartment.Properties.Items.Count > 0)
            {
                // Selecting index 0 can raise cmbDepartment_SelectedIndexChanged, because the
                // constructor wires that handler before any load runs.
                cmbDepartment.SelectedIndex = 0;
            }
        }

        #region UserEmpowerment

        /// <summary>
        /// 重新设置用户权限设置控件的宽度
        /// </summary>
        private void SetGroupWidth()
        {
            // Gives every user-group combo the same fixed width of 184.
            for (int i = 0; i < FrmEmpGrpUserGroup.Controls.Count; i++)
            {
                (FrmEmpGrpUserGroup.Controls[i] as BelviFen.UI.NewButtons.NewCCombox).CommboxWidth = 184;
            }
        }

        /// <summary>
        /// 初始化用户所属人员组设置
        /// </summary>
        private void LoadUserGroup()
        {
            BelviFen.DAL.DLL.Employee.CmpGroup groupDal = new DAL.DLL.Employee.CmpGroup();

            //查找所有记录
            BindingList<CmpGroup> list = new BindingList<CmpGroup>((groupDal.GetAllGroup()));

            // Empties every combo first, so combos with no matching group are left with no items.
            for (int i = 0; i < FrmEmpGrpUserGroup.Controls.Count; i++)
            {
                (FrmEmpGrpUserGroup.Controls[i] as BelviFen.UI.NewButtons.NewCCombox).comboxClearItems();
            }

            // Groups fill the combos from the last control backwards, so group i lands in control
            // Count-1-i. With 8 combos and 3 groups, groups 0, 1 and 2 go to controls 7, 6 and 5.
            // There can be no more groups than combos, or the index goes negative.
            for (int i = 0; i < list.Count; i++)
            {
                (FrmEmpGrpUserGroup.Controls[FrmEmpGrpUserGroup.Controls.Count - 1 - i] as BelviFen.UI.NewButtons.NewCCombox).Caption = list[i].group_name;
                // A group with no items gets a caption but no entries. A group with items first
                // gets a blank entry whose Value is null, so "no item" can be selected.
                if (list[i].cmp_groupitemList.Count > 0)
                {
                    (FrmEmpGrpUserGroup.Controls[FrmEmpGrpUserGroup.Controls.Count - 1 - i] as BelviFen.UI.NewButtons.NewCCombox).comboxAddValue(new ComboxDataExtension { Text = string.Empty, Value = null });

                    for (int j = 0; j < list[i].cmp_groupitemList.Count; j++)
                    {
                        (FrmEmpGrpUserGroup.Controls[FrmEmpGrpUserGroup.Controls.Count - 1 - i] as BelviFen.UI.NewButtons.NewCCombox).comboxAddValue(new ComboxDataExtension { Text = list[i].cmp_groupitemList[j].grp_item_desc, Value = list[i].cmp_groupitemList[j] });
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// 加载班次设置
        /// </summary>
        private void LoadEmpSchedule()
        {
            //班次信息
            Schedule tempSchedule = null;

            // Reset here so the clone is set only when the employee's own schedule is found again
            // in the database. A department schedule leaves it null.
            cloneEmployeeSchedule = null;

            BelviFen.DAL.DLL.Setups.Schedule scheduleDal = new DAL.DLL.Setups.Schedule();

            BindingList<Schedule> schlist = null;

            //先看当前用户是否有单独加入班次

            if (currentEmployee != null)
            {
                tempSchedule = currentEmployee.schedule;
            }

            // The employee's own schedule takes priority. The department's schedule is used only
            // when the employee has none, currentEmployee exists and a department is selected.
            if (tempSchedule == null)
            {
                //当用户没有单独设置班次时，也不是新增的时候，使用其部门班次

                if ((currentEmployee != null) && (cmbDepartment.SelectedItem != null))
                {
                    Department dept = (Department)(cmbDepartment.SelectedItem as ComboxDataExtension).Value;

                    // A department without a schedule leaves tempSchedule null, and the editor is
                    // then loaded with null.
                    if (dept.schedule != null)
                    {
                        schlist = new BindingList<Schedule>(scheduleDal.GetScheduleByID(dept.schedule.id));

                        if (schlist.Count > 0)
                        {
                            tempSchedule = schlist[0];
                        }
                    }
                }
            }
            else
            {
                // The schedule is re-read by id, so the editor gets the stored version rather than
                // the copy held on the employee.
                schlist = new BindingList<Schedule>(scheduleDal.GetScheduleByID(tempSchedule.id));

                // If the lookup returns nothing, tempSchedule keeps the employee's in-memory
                // schedule, and both currentEmployee.schedule and the clone stay as they were.
                if (schlist.Count > 0)
                {
                    tempSchedule = schlist[0];
                    currentEmployee.schedule = tempSchedule;
                    cloneEmployeeSchedule = SerializationHelper.CloneObject(tempSchedule) as Schedule;
                }
            }

            // The editor gets the employee and the Employee level before LoadData runs. The assign
            // button is hidden afterwards.
            EmpSchedule.Cur_Employee = currentEmployee;
            EmpSchedule.Schedulelevel = ScheduleLevel.Employee;
            EmpSchedule.LoadData(tempSchedule);

            EmpSchedule.SetAssignBtnVisible(false);
        }

        /// <summary>
        /// 重新加载界面语言文字
        /// </summary>
        private void ReloadLangue()
        {
            shouldInput = crm.GetString("MsgShouldInput", "");

            CodeRepeat = crm.GetString("MsgCodeRepeat", "");

            invalidValue = crm.GetString("MsgInvalidValue", "");

            // Items are added here, so cmbOperationMode has these two entries only after this
            // method runs, and index 0 is then selected.
            cmbOperationMode.Properties.Items.Add(crm.GetString("OperationMode1", ""));

            cmbOperationMode.Properties.Items.Add(crm.GetString("OperationMode2", ""));

            cmbOperationMode.SelectedIndex = 0;

            // The order fixes the stored value: SaveEmployBaseinfo saves cmbGender.SelectedIndex
            // as emp_gender, so GenderGirl becomes 0, GenderBoy becomes 1 and no selection becomes
            // -1.
            cmbGender.Properties.Items.Add(crm.GetString("GenderGirl", ""));

            cmbGender.Properties.Items.Add(crm.GetString("GenderBoy", ""));

            rgEnrollType.Properties.Items[0].Description = crm.GetString("FrmEmpEnrollEquipment0", "");

            rgEnrollType.Properties.Items[1].Description = crm.GetString("FrmEmpEnrollEquipment1", "");

            noImage = crm.GetString("NoImage", "");

            //初始化照片框
            FrmlblPhotoSize.Text = FrmlblPhotoSize.Text + "(" + pictureEditPhoto.Width + "*" + pictureEditPhoto.Height + ")";
        }

        public bool AppendNewData()
        {

            // SaveNewData runs before the licence check, so it runs even when the new record is
            // then refused.
            SaveNewData();

            FrmEmpTabControl.SelectedTabPageIndex = 0;

            int empCout = employee.GetEmployeeCount();

            // The limit counts existing employees. With limitUsers 50 and 50 employees stored, the
            // method shows the formatted message and returns false without touching the form.
            if (empCout >= GlobaVarrible.limitUsers)
            {
                string limitStr = crm.GetString("LicenseUsersLimit", "");

                string infoStr = string.Empty;

                infoStr = string.Format(limitStr, GlobaVarrible.limitUsers);

                XtraMessageBoxHelper.Information(infoStr);

                return false;
            }

            // The record being left is kept in HistoryEmployee. When there is no current record,
            // HistoryEmployee keeps its earlier value.
            if (currentEmployee != null)
            {
                HistoryEmployee = currentEmployee;
            }

            // The EmployeeName is created up front because SaveEmployBaseinfo writes emp_Name
            // fields without a null check.
            currentEmployee = new Employee { emp_Name = new EmployeeName() };

            OldPin = -1;

            InitialFingersStatus();

            CancelEnroll();

            CleanTextEditValue();

            // The PIN is filled from GetMaxCode, and the employee code starts out as the same
            // text.
            edtEmpPin.Text = employee.GetMaxCode().ToString();

            edtEmpCode.Text = edtEmpPin.Text;

            InitialTabSheetEnable(true);

            // The clone is taken from the still-blank entity, before any field is copied into it,
            // so it holds the empty starting state of the new record.
            cloneEmployee = SerializationHelper.CloneObject(currentEmployee) as Employee;

            errorProvider1.Clear();

            edtFirstName.Focus();

            return true;
        }

        /// <summary>
        /// Replaces a schedule's stored details with the in-memory list: it deletes every stored
        /// row for the schedule id and inserts each detail again.
        /// </summary>
        private void SaveScheduleDetails(Schedule currentSchedule)
        {
            BelviFen.DAL.DLL.Setups.Schedule scheduleDal = new DAL.DLL.Setups.Schedule();

            List<Scheduledetails> listSchDetails = new List<Scheduledetails>();

            // A null list returns early without touching the database. An empty list still deletes
            // all stored details and leaves an empty list.
            if (currentSchedule.schedule_detailsList != null)
            {
                scheduleDal.DeleteSchDetailBySchecule(currentSchedule.id);
            }
            else
            {
                return;
            }

            DAL.DLL.Setups.ScheduleDetail schDetailDal = new DAL.DLL.Setups.ScheduleDetail();

            for (int j = 0; j < currentSchedule.schedule_detailsList.Count; j++)
            {
                Scheduledetails scheduleDetail = currentSchedule.schedule_detailsList[j];

                // Resetting the id makes the check below always true, so every detail is inserted
                // as a new row.
                scheduleDetail.id = 0;

                bool isCreate = true;

                if (scheduleDetail.id.Equals(0))
                {
                    isCreate = schDetailDal.Create(scheduleDetail);
                }

                // A detail whose Create returns false is dropped from the list. Because the old
                // rows were already deleted, it is also absent from the database. With three
                // details where the second fails, the list ends with two.
                if (isCreate)
                {
                    listSchDetails.Add(scheduleDetail);
                }
            }
            currentSchedule.schedule_detailsList = listSchDetails;
        }

        /// <summary>
        /// Saves the schedule assigned in the embedded editor and attaches it to tempEmployee.
        /// needRefresh decides whether anything is written to the database.
        /// </summary>
        private void SaveEmployeeSchedule(ref Employee tempEmployee, bool needRefresh)
        {
            Schedule tempSchedule = EmpSchedule.AssignedSchedule;

            // This unbraced if controls the whole block below, so both a null schedule and a
            // public schedule leave tempEmployee.schedule unchanged.
            if (tempSchedule != null)

                if (!tempSchedule.is_public)
                {

                    BelviFen.DAL.DLL.Setups.Schedule scheduleDal = new DAL.DLL.Setups.Schedule();

                    // A null or empty name defaults to the PIN of currentEmployee, not
                    // tempEmployee. A PIN of 1005 gives the name "1005".
                    if (tempSchedule.schedule_name == null)
                    {
                        tempSchedule.schedule_name = currentEmployee.emp_pin.ToString();
                    }
                    else if (tempSchedule.schedule_name == string.Empty)
                    {
                        tempSchedule.schedule_name = currentEmployee.emp_pin.ToString();
                    }

                    // Stays true when needRefresh is false, so the schedule is then attached to
                    // the employee without any database write.
                    bool isCreate = true;

                    if (needRefresh)
                    {
                        // A new schedule (id 0) first removes any schedule with the same name and
                        // then creates one. An existing schedule rewrites its details and is then
                        // updated.
                        if (tempSchedule.id.Equals(0))
                        {
                            scheduleDal.DeleteScheduleByName(tempSchedule.schedule_name);
                            isCreate = scheduleDal.Create(tempSchedule);
                        }
                        else
                        {
                            SaveScheduleDetails(tempSchedule);
                            isCreate = scheduleDal.Update(tempSchedule);
                        }
                    }

                    // If the create or update fails, tempEmployee keeps its previous schedule.
                    if (isCreate)
                    {
                        tempEmployee.schedule = tempSchedule;
                    }
                }
        }

        /// <summary>
        /// 保存用户权限组设置，用户基本信息保存函数调用本函数
        /// </summary>
        private void SaveEmployeeUserGroup()
        {
            // The existing list is emptied and reused rather than replaced. Only a null list is
            // allocated new.
            if (currentEmployee.groupitemList != null)
            {
                currentEmployee.groupitemList.Clear();
            }
            else
            {
                currentEmployee.groupitemList = new List<CmpGroupItem>();
            }

            for (int i = 0; i < FrmEmpGrpUserGroup.Controls.Count; i++)
            {
                // The blank entry LoadUserGroup adds carries a null Value, so an unselected combo
                // adds nothing to the list.
                CmpGroupItem grpItem = (FrmEmpGrpUserGroup.Controls[i] as BelviFen.UI.NewButtons.NewCCombox).SelectedValue;
                if (grpItem != null)
                {
                    currentEmployee.groupitemList.Add(grpItem);
                }
            }
        }

        /// <summary>
        /// 保存用户基本信息
        /// </summary>
        /// <param name="tempEmployee">Employee用户</param>
        /// <param name="needRefresh">关键参数：决定班次信息是否保存到数据库中去</param>
        /// <returns></returns>
        private bool SaveEmployBaseinfo(ref Employee tempEmployee, bool needRefresh = true)
        {
            // If validation fails, the method returns false before tempEmployee is created or
            // changed.
            if (!ValidateInputData())
            {
                return false;
            }

            // A null reference gets a new entity, and the baseline clone is taken from it while it
            // is still blank.
            if (tempEmployee == null)
            {
                tempEmployee = new Employee { emp_Name = new EmployeeName() };
                cloneEmployee = SerializationHelper.CloneObject(tempEmployee) as Employee;
            }

            tempEmployee.emp_code = edtEmpCode.Text;

            // int.Parse throws on anything that is not a whole number, so the PIN field must hold
            // digits by this point.
            tempEmployee.emp_pin = int.Parse(edtEmpPin.Text);

            tempEmployee.emp_Name.emp_firstname = edtFirstName.Text;

            tempEmployee.emp_Name.emp_lastname = edtLastName.Text;

            tempEmployee.emp_pwd = edtPassword.Text;

            tempEmployee.emp_cardNumber = edtCardNo.Text;

            DateTime hiredate = dtHireDate.DateTime;
            // Dates earlier than SqlDateTime.MinValue cannot be stored in a SQL datetime column,
            // so they are saved as null. The birthday and fire date follow the same rule below.
            if (hiredate < SqlDateTime.MinValue.Value)
            {
                tempEmployee.emp_hiredate = null;
            }
            else
            {
                tempEmployee.emp_hiredate = dtHireDate.DateTime;
            }

            // With no department selected, the employee keeps whatever department it already had.
            if (cmbDepartment.SelectedIndex >= 0)
                tempEmployee.department = (Department)(cmbDepartment.SelectedItem as ComboxDataExtension).Value;

            // The check box is stored as 1 when checked and 0 when not.
            tempEmployee.emp_active = FrmEmpchkActive.Checked ? 1 : 0;

            // The current picture is converted to bytes by GlobaVarrible.ImageToByte and stored as
            // emp_photo.
            tempEmployee.emp_photo = GlobaVarrible.ImageToByte(pictureEditPhoto.Image);

            tempEmployee.emp_hourlyrate1 = edtHourlyRate1.Value;

            tempEmployee.emp_hourlyrate2 = edtHourlyRate2.Value;

            tempEmployee.emp_hourlyrate3 = edtHourlyRate3.Value;

            tempEmployee.emp_hourlyrate4 = edtHourlyRate4.Value;

            tempEmployee.emp_hourlyrate5 = edtHourlyRate5.Value;

            tempEmployee.emp_address = edtEmpAddress.Text;

            tempEmployee.emp_address2 = edtEmpAddress2.Text;

            tempEmployee.emp_city = edtCity.Text;

            tempEmployee.emp_state = edtProvince.Text;

            tempEmployee.emp_country = cmbEmpCountry.Text;

            tempEmployee.emp_postal = edtPostal.Text;

            tempEmployee.emp_phone = edtHomePhone.Text;

            tempEmployee.emp_fax = edtFax.Text;

            tempEmployee.emp_email = edtEmail.Text;

            tempEmployee.emp_title = edtEmpTitle.Text;

            tempEmployee.emp_ssn = edtEmpSSN.Text;

            tempEmployee.emp_title = edtEmpTitle.Text;

            // The combo index is stored as is: 0 and 1 follow the item order set in ReloadLangue,
            // and -1 means no selection.
            tempEmployee.emp_gender = cmbGender.SelectedIndex;

            tempEmployee.emp_payroll_id = edtEmpPayRollID.Text;

            tempEmployee.emp_timezone = cmbTimezone.Text;

            DateTime birthDate = dtEmpBirthday.DateTime;
            if (birthDate < SqlDateTime.MinValue.Value)
            {
                tempEmployee.emp_birthday = null;
            }
            else
            {
                tempEmployee.emp_birthday = dtEmpBirthday.DateTime;
            }


            DateTime empFireDate = dtFireDate.DateTime;
            if (empFireDate < SqlDateTime.MinValue.Value)
            {
                tempEmployee.emp_firedate = null;
            }
            else
            {
                tempEmployee.emp_firedate = dtFireDate.DateTime;
            }

            tempEmployee.emp_firereason = edtFireReason.Text;

            tempEmployee.emp_emergencyname = edtEmergencyName.Text;

            tempEmployee.emp_emergencyaddress = edtEmergencyAddress.Text;

            tempEmployee.emp_emergencyphone1 = edtEmergencyPhone1.Text;

            tempEmployee.emp_emergencyphone2 = edtEmergencyPhone2.Text;

            // The schedule is saved last, after every field has been copied. The method returns
            // true whatever the schedule save does.
            SaveEmployeeSchedule(ref tempEmployee, needRefresh);

            return true;
        }
    }
}
