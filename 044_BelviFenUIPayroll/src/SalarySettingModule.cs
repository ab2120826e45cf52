/*
 * Edits payroll settings in a WinForms/DevExpress module: the pay period (weekly, biweekly,
 * semimonthly or monthly) with its start day, three tiered rounding tables, and the work codes
 * shown in a grid. On load it checks the user's update right, localizes captions, and caches
 * departments, per-department salary settings, department work codes and the work code catalogue
 * in dictionaries keyed by code. It then fills the start-day drop-downs and builds a tree of
 * selectable objects. Each tree selection passes the chosen object to LoadObject as a dynamic
 * value. Helpers copy a SalarySetting or a work code list into the controls and fall back to
 * SalarySetting.DefaultSalarySetting when stored values don't fit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelviFen.UI.Base;
using BelviFen.LorriNo;
using BelviFen.BLL.HR;
using BelviFen.BLL.Payroll;
using BelviFen.Entities.HR;
using BelviFen.Entities.Payroll;
using DevExpress.XtraTab;
using BelviFen.BLL.System;
using BelviFen.Global.Core;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using BelviFen.BLL.Terminal;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace BelviFen.UI.Payroll
{
    public partial class SalarySettingModule : ModuleBase
    {
        /// <summary>
        /// Created in SalarySettingModule_Load and docked into panTree. Its selection change is the
        /// only entry point that loads a selected object into the editors.
        /// </summary>
        TreeListModule treelistModel1;
        /// <summary>
        /// Per-department salary settings as returned by SalarySettingBLL; LoadDSalarySetting
        /// replaces the whole dictionary rather than merging.
        /// </summary>
        Dictionary<int, SalarySetting> dicDepartSalarySettings = new Dictionary<int, SalarySetting>();
        /// <summary>
        /// Work codes assigned to each department; LoadDHourlySetting replaces the whole dictionary
        /// on each call.
        /// </summary>
        Dictionary<int, List<DepartmentWorkCode>> dicDepartWorkCode = new Dictionary<int, List<DepartmentWorkCode>>();
        /// <summary>
        /// Departments keyed by dept_code. LoadData keeps the first department seen for a code and
        /// skips later duplicates.
        /// </summary>
        Dictionary<int, Department> dicDepartments = new Dictionary<int, Department>();
        /// <summary>
        /// Work code catalogue keyed by wc_code. LoadWorkCode deep-clones these entries, so grid
        /// edits and selection flags never touch the cached objects.
        /// </summary>
        Dictionary<int, Workcode> dicWorkCode = new Dictionary<int, Workcode>();
        /// <summary>
        /// The object most recently returned by the tree's GetSelectedObject, kept untyped because
        /// the tree can hold different kinds of objects.
        /// </summary>
        Object selectedObj;

        System.ComponentModel.IContainer components;
        System.Windows.Forms.Panel panTree;
        System.Windows.Forms.Panel pnlFunction;
        System.Windows.Forms.Panel panbtnSave;
        PanelControl panCbtnSave;
        LabelControl btnSave;
        System.Windows.Forms.Panel panbtnReset;
        PanelControl panCbtnReset;
        LabelControl btnReset;
        XtraTabControl tabCSalarySettings;
        XtraTabPage tabPWageMode;
        PanelControl panForHourly;
        GroupControl gcWageMode;
        GridControl gridWorkCodes;
        GridView gridView2;
        GridColumn colCode;
        GridColumn colName;
        GridColumn colHourlyPayment;
        GridColumn colDescription;
        XtraTabPage tabPSalaryMode;
        System.Windows.Forms.Panel panForSalary;
        GroupControl gcSalaryMode;
        System.Windows.Forms.Panel panSelectionContent;
        System.Windows.Forms.Panel pan2;
        ComboBoxEdit cmbS_StartFrom_1;
        LabelControl lblS_StartFrom_1;
        ComboBoxEdit cmbS_StartFrom_2;
        LabelControl lblS_StartFrom_2;
        System.Windows.Forms.Panel pan1;
        ComboBoxEdit cmbB_StartFrom;
        LabelControl lblB_StartFrom;
        System.Windows.Forms.Panel pan3;
        ComboBoxEdit cmbM_StartFrom;
        LabelControl lblM_StartFrom;
        System.Windows.Forms.Panel pan0;
        ComboBoxEdit cmbW_StartFrom;
        LabelControl lblW_StartFrom;
        RadioGroup rgPaymentScope;
        System.Windows.Forms.CheckBox chkBoxRoundDay;
        System.Windows.Forms.CheckBox chkBoxRoundHour;
        /// <summary>
        /// The numbered controls form three rounding tables, each with a from/to/as triple per row.
        /// Suffixes 01–03 (plus numAbove and numAs04) belong to salary day rounding, 11–13 to
        /// salary hour rounding, and 21–23 to hourly wage rounding.
        /// </summary>
        System.Windows.Forms.NumericUpDown numFrom01;
        System.Windows.Forms.Label labFrom01;
        System.Windows.Forms.NumericUpDown numTo01;
        System.Windows.Forms.Label labTo01;
        System.Windows.Forms.Label labAs01;
        System.Windows.Forms.Label labDay01;
        System.Windows.Forms.Label labDay02;
        System.Windows.Forms.Label labAs02;
        System.Windows.Forms.Label labTo02;
        System.Windows.Forms.Label labFrom02;
        System.Windows.Forms.NumericUpDown numTo02;
        System.Windows.Forms.NumericUpDown numFrom02;
        System.Windows.Forms.Label labDay03;
        System.Windows.Forms.Label labAs03;
        System.Windows.Forms.Label labTo03;
        System.Windows.Forms.Label labFrom03;
        System.Windows.Forms.NumericUpDown numTo03;
        System.Windows.Forms.NumericUpDown numFrom03;
        System.Windows.Forms.Label labDay04;
        System.Windows.Forms.Label labAs04;
        System.Windows.Forms.Label labAbove;
        System.Windows.Forms.NumericUpDown numAbove;
        System.Windows.Forms.NumericUpDown numAs04;
        System.Windows.Forms.NumericUpDown numAs03;
        System.Windows.Forms.NumericUpDown numAs02;
        System.Windows.Forms.NumericUpDown numAs01;
        System.Windows.Forms.Panel panRoundDay;
        System.Windows.Forms.Panel panRoundHour;
        System.Windows.Forms.Label labFrom11;
        System.Windows.Forms.NumericUpDown numFrom11;
        System.Windows.Forms.NumericUpDown numAs13;
        System.Windows.Forms.NumericUpDown numTo11;
        System.Windows.Forms.NumericUpDown numAs12;
        System.Windows.Forms.Label labTo11;
        System.Windows.Forms.NumericUpDown numAs11;
        System.Windows.Forms.Label labAs11;
        System.Windows.Forms.Label labDay11;
        System.Windows.Forms.NumericUpDown numFrom12;
        System.Windows.Forms.NumericUpDown numTo12;
        System.Windows.Forms.Label labFrom12;
        System.Windows.Forms.Label labDay13;
        System.Windows.Forms.Label labTo12;
        System.Windows.Forms.Label labAs13;
        System.Windows.Forms.Label labAs12;
        System.Windows.Forms.Label labTo13;
        System.Windows.Forms.Label labDay12;
        System.Windows.Forms.Label labFrom13;
        System.Windows.Forms.NumericUpDown numFrom13;
        System.Windows.Forms.NumericUpDown numTo13;
        System.Windows.Forms.Panel panRoundHourly;
        System.Windows.Forms.Label labFrom21;
        System.Windows.Forms.NumericUpDown numFrom21;
        System.Windows.Forms.NumericUpDown numAs23;
        System.Windows.Forms.NumericUpDown numTo21;
        System.Windows.Forms.NumericUpDown numAs22;
        System.Windows.Forms.Label labTo21;
        System.Windows.Forms.NumericUpDown numAs21;
        System.Windows.Forms.Label labAs21;
        System.Windows.Forms.Label labHour21;
        System.Windows.Forms.NumericUpDown numFrom22;
        System.Windows.Forms.NumericUpDown numTo22;
        System.Windows.Forms.Label labFrom22;
        System.Windows.Forms.Label labHour23;
        System.Windows.Forms.Label labTo22;
        System.Windows.Forms.Label labAs23;
        System.Windows.Forms.Label labAs22;
        System.Windows.Forms.Label labTo23;
        System.Windows.Forms.Label labHour22;
        System.Windows.Forms.Label labFrom23;
        System.Windows.Forms.NumericUpDown numFrom23;
        System.Windows.Forms.NumericUpDown numTo23;
        System.Windows.Forms.CheckBox chkBoxRoundHourly;

        /// <summary>
        /// Only builds the controls. Data, texts and the tree are loaded later in
        /// SalarySettingModule_Load.
        /// </summary>
        public SalarySettingModule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Relies on rgPaymentScope having at least four items in the order weekly, biweekly,
        /// semimonthly, monthly. That index order is the same one LoadSalarySetting maps salaryMode
        /// 0–3 onto.
        /// </summary>
        public override void LoadText()
        {
            gcSalaryMode.Text = crm.GetString("gcSalaryMode.Text");
            gcWageMode.Text = crm.GetString("gcWageMode.Text");

            rgPaymentScope.Properties.Items[0].Description = crm.GetString("PaymentScopeWeekly");
            rgPaymentScope.Properties.Items[1].Description = crm.GetString("PaymentScopeBiweekly");
            rgPaymentScope.Properties.Items[2].Description = crm.GetString("PaymentScopeSemimonthly");
            rgPaymentScope.Properties.Items[3].Description = crm.GetString("PaymentScopeMonthly");

            // All five start-date labels share one resource string, because each drop-down sits in
            // its own panel with its own label.
            lblW_StartFrom.Text = crm.GetString("lblStartDate.Text");
            lblB_StartFrom.Text = crm.GetString("lblStartDate.Text");
            lblS_StartFrom_1.Text = crm.GetString("lblStartDate.Text");
            lblS_StartFrom_2.Text = crm.GetString("lblStartDate.Text");
            lblM_StartFrom.Text = crm.GetString("lblStartDate.Text");

            labFrom01.Text = labFrom02.Text = labFrom03.Text = labFrom11.Text = labFrom12.Text = labFrom13.Text
            = labFrom21.Text = labFrom22.Text = labFrom23.Text = crm.GetString("labFrom.Text");
            labTo01.Text = labTo02.Text = labTo03.Text = labTo11.Text = labTo12.Text = labTo13.Text
            = labTo21.Text = labTo22.Text = labTo23.Text = crm.GetString("labTo.Text");
            labAs01.Text = labAs02.Text = labAs03.Text = labAs04.Text = labAs11.Text = labAs12.Text = labAs13.Text
            = labAs21.Text = labAs22.Text = labAs23.Text = crm.GetString("labAs.Text");
            // Runs after the "from" assignment above, so rows 02, 03, 12, 13, 22 and 23 end up
            // showing the labAbove text. Only the first row of each table keeps the "from"
            // caption, and reordering these two statements changes which caption wins.
            labFrom02.Text = labFrom03.Text = labFrom12.Text = labFrom13.Text = labFrom22.Text
            = labFrom23.Text = crm.GetString("labAbove.Text");

            // The salary day table gets day units, while both hour tables (salary hour and hourly
            // wage) get hour units.
            labDay01.Text = labDay02.Text = labDay03.Text = labDay04.Text = crm.GetString("labDay.Text");
            labDay11.Text = labDay12.Text = labDay13.Text
            = labHour21.Text = labHour22.Text = labHour23.Text = crm.GetString("labHour.Text");

            colCode.Caption = crm.GetString("colCode.Caption");
            colDescription.Caption = crm.GetString("colDescription.Caption");
            colName.Caption = crm.GetString("colName.Caption");
            colHourlyPayment.Caption = crm.GetString("colHourlyPayment.Caption");
        }

        /// <summary>
        /// Fills the start-day drop-downs that LoadSalarySetting and LoadDefault later index into.
        /// It must run before any setting is shown, or setting SelectedIndex on an empty combo
        /// would fail.
        /// </summary>
        private void LoadDropDownLists()
        {
            LoadWeeklyAndBiweekly();
            LoadSemimonthly();
            LoadMonthly();
        }

        private void LoadDSalarySetting(List<Department> departs)
        {
            dicDepartSalarySettings =
                new SalarySettingBLL().GetAllDepartmentSalarySettings(departs);
        }

        private void LoadDHourlySetting(List<Department> departs)
        {
            dicDepartWorkCode =
                new DepartmentWorkCodeBLL().GetAllDWorckCode(departs);
        }

        /// <summary>
        /// Loads reference data from the business layer. A null or empty department list skips the
        /// caching loop but is still passed to both loaders below. The dictionaries are not cleared
        /// here, so calling this again only adds codes not already present. The ContainsKey guard
        /// keeps Dictionary.Add from throwing on duplicate codes.
        /// </summary>
        private void LoadData()
        {
            List<Department> departs = new DepartmentBLL().GetAllDepartment();
            if (departs != null && departs.Count > 0)
            {
                foreach (Department item in departs)
                {
                    // Null entries in the department list are skipped, so they never become
                    // dictionary values.
                    if (item == null)
                        continue;

                    if (!dicDepartments.ContainsKey(item.dept_code))
                        dicDepartments.Add(item.dept_code, item);
                }
            }

            LoadDSalarySetting(departs);
            LoadDHourlySetting(departs);

            List<Workcode> workcodes = new WorkcodeBLL().GetAllWorkcode();
            if (workcodes != null && workcodes.Count > 0)
            {
                foreach (Workcode item in workcodes)
                {
                    if (!dicWorkCode.ContainsKey(item.wc_code))
                        dicWorkCode.Add(item.wc_code, item);
                }
            }
        }

        /// <summary>
        /// Runs in this order: permissions, captions, cached data, drop-down contents, then the
        /// tree. The tree and its selection handler are created only after the caches and
        /// drop-downs they read are filled.
        /// </summary>
        private void SalarySettingModule_Load(object sender, EventArgs e)
        {
            // Asks whether the logged-in user has the "Update" action under the SalarySetting
            // menu. Without it, only the save and reset buttons are disabled; the editors
            // themselves stay editable.
            bool canUpdate = CheckAction.GetRightWithActionButton(LoginManagement.loginUser,
                  EnumSecondMenu.SalarySetting.ToString(), "Update");
            btnSave.Enabled = canUpdate;
            btnReset.Enabled = canUpdate;

            LoadText();

            LoadData();

            LoadDropDownLists();

            treelistModel1 = new TreeListModule();
            treelistModel1.Parent = panTree;
            treelistModel1.Dock = DockStyle.Fill;
            treelistModel1.ShowSearchBox = true;
            treelistModel1.ShowCheckBoxes = false;
            // The handler is attached before generateTreeList, so a selection raised while the
            // tree is being generated still reaches it.
            treelistModel1.OnSelectedChanged += new TreeListModule.SelectedChangedEvent(treelistModel1_OnSelectedChanged);
            treelistModel1.generateTreeList(true, true);
        }

 
        /// <summary>
        /// Holds whatever LoadObject returns for the current selection; its type is known only at
        /// run time.
        /// </summary>
        dynamic selectedModel;
        void treelistModel1_OnSelectedChanged(TreeNode selectedNode)
        {
            selectedObj = treelistModel1.GetSelectedObject();
            // Casting to dynamic makes the choice of LoadObject overload happen at run time, based
            // on the actual type of the selected object.
            selectedModel = LoadObject((dynamic)selectedObj);
        }
 
        /// <summary>
        /// Shows a stored setting in the period and rounding controls. Out-of-range start values
        /// are clamped and written back into s itself, so the caller's object is changed as well.
        /// </summary>
        private void LoadSalarySetting(SalarySetting s)
        {
            switch (s.salaryMode)
            {
                case 0://薪资正常发放周期-周
                    rgPaymentScope.SelectedIndex = 0;
                    // Weekly start is an index 0–6 into cmbW_StartFrom. For example, -2 becomes 0
                    // and 9 becomes 6.
                    if (s.w_StartFrom < 0)
                        s.w_StartFrom = 0;
                    if (s.w_StartFrom > 6)
                        s.w_StartFrom = 6;
                    cmbW_StartFrom.SelectedIndex = s.w_StartFrom;
                    break;
                case 1://周期-双周
                    rgPaymentScope.SelectedIndex = 1;
                    if (s.b_StartFrom < 0)
                        s.b_StartFrom = 0;
                    if (s.b_StartFrom > 6)
                        s.b_StartFrom = 6;
                    cmbB_StartFrom.SelectedIndex = s.b_StartFrom;
                    break;
                case 2://周期-半月
                    rgPaymentScope.SelectedIndex = 2;
                    // The first semimonthly start is a day 1–15, and the combo index is day minus
                    // one. For example, 0 is raised to 1 and shown at index 0.
                    if (s.s_StartFrom_First < 1)
                        s.s_StartFrom_First = 1;
                    if (s.s_StartFrom_First > 15)
                        s.s_StartFrom_First = 15;
                    cmbS_StartFrom_1.SelectedIndex = s.s_StartFrom_First - 1;

                    // The second semimonthly start is a day 16–31 mapped to index 0–15. For
                    // example, day 20 gives 20 - 15 - 1 = 4, and day 40 is clamped to 31, giving
                    // index 15.
                    if (s.s_StartFrom_Second < 16)
                        s.s_StartFrom_Second = 16;
                    if (s.s_StartFrom_Second > 31)
                        s.s_StartFrom_Second = 31;
                    cmbS_StartFrom_2.SelectedIndex = s.s_StartFrom_Second - 15 - 1;
                    break;
                case 3://周期-月
                    rgPaymentScope.SelectedIndex = 3;
                    // Monthly start is a day 1–31 shown at index day minus one. For example, day
                    // 31 gives index 30.
                    if (s.m_StartFrom < 1)
                        s.m_StartFrom = 1;
                    if (s.m_StartFrom > 31)
                        s.m_StartFrom = 31;
                    cmbM_StartFrom.SelectedIndex = s.m_StartFrom - 1;
                    break;
                // Any other salaryMode, such as 7, falls back to weekly with the first start day,
                // and s is left unchanged.
                default:
                    rgPaymentScope.SelectedIndex = 0;
                    cmbW_StartFrom.SelectedIndex = 0;
                    break;
            }
 
            // The rounding table is filled only when the rule is enabled. When it is disabled, the
            // numeric controls keep whatever the previous selection left in them.
            chkBoxRoundDay.Checked = s.salaryDayRoundEnabled;
            if (s.salaryDayRoundEnabled)
            {
                try
                {
                    chkBoxRoundDay.Checked = s.salaryDayRoundEnabled;

                    // Setting NumericUpDown.Value outside the control's Minimum/Maximum throws
                    // ArgumentOutOfRangeException. The catch then overwrites the whole day table
                    // with defaults, including the checkbox state and any rows already assigned.
                    numFrom01.Value = s.salary_day_from1;
                    numTo01.Value = s.salary_day_to1;
                    numAs01.Value = s.salary_day_as1;

                    numFrom02.Value = s.salary_day_from2;
                    numTo02.Value = s.salary_day_to2;
                    numAs02.Value = s.salary_day_as2;

                    numFrom03.Value = s.salary_day_from3;
                    numTo03.Value = s.salary_day_to3;
                    numAs03.Value = s.salary_day_as3;

                    numAs04.Value = s.salary_day_as;
                }
                catch
                {
                    LoadDefaultSalaryDayRound();
                }
            }

            // Same pattern as the day table: filled only when enabled, and replaced entirely by
            // defaults if any stored value falls outside a control's range.
            chkBoxRoundHour.Checked = s.salaryHourRoundEnabled;
            if (s.salaryHourRoundEnabled)
            {
                try
                {
                    chkBoxRoundHour.Checked = s.salaryHourRoundEnabled;

                    numFrom11.Value = s.salary_hour_from1;
                    numTo11.Value = s.salary_hour_to1;
                    numAs11.Value = s.salary_hour_as1;

                    numFrom12.Value = s.salary_hour_from2;
                    numTo12.Value = s.salary_hour_to2;
                    numAs12.Value = s.salary_hour_as2;

                    numFrom13.Value = s.salary_hour_from3;
                    numTo13.Value = s.salary_hour_to3;
                    numAs13.Value = s.salary_hour_as3;
                }
                catch
                {
                    LoadDefaultSalaryHourRound();
                }
            }
        }

        /// <summary>
        /// Unlike the salary rounding tables, this one is filled whatever wageHourRoundEnabled
        /// says. An out-of-range value replaces the whole wage table and its checkbox with
        /// defaults.
        /// </summary>
        private void LoadWageHourRound(SalarySetting s)
        {
            try
            {
                chkBoxRoundHourly.Checked = s.wageHourRoundEnabled;

                numFrom21.Value = s.wage_hour_from1;
                numTo21.Value = s.wage_hour_to1;
                numAs21.Value = s.wage_hour_as1;

                numFrom22.Value = s.wage_hour_from2;
                numTo22.Value = s.wage_hour_to2;
                numAs22.Value = s.wage_hour_as2;

                numFrom23.Value = s.wage_hour_from3;
                numTo23.Value = s.wage_hour_to3;
                numAs23.Value = s.wage_hour_as3;
            }
            catch
            {
                LoadDefaultWageHourRound();
            }
        }

        /// <summary>
        /// Binds a fresh copy of every cached work code to the grid and marks the ones present in
        /// lst. lst can be a department or an employee list. A null or any other type leaves every
        /// code unselected, because the "is" tests fail. Matching is by wc_code, and the first
        /// match supplies idforUpdate.
        /// </summary>
        private void LoadWorkCode(Object lst, bool departmentInherited = false)
        {
            List<Workcode> workCodes = new List<Workcode>();
            //防止别的地方修改此值
            foreach (Workcode item in dicWorkCode.Values)
            {
                workCodes.Add(SerializationHelper.DeepClone(item) as Workcode);
            }
            if (lst is List<DepartmentWorkCode>)
            {
                List<DepartmentWorkCode> dwcs = lst as List<DepartmentWorkCode>;
                if (dwcs.Count > 0)
                {
                    workCodes.ForEach(item =>
                    {
                        var match = dwcs.Find(dwc => dwc.wc_code == item.wc_code);
                        if (match != null)
                        {
                            item.selected = true;
                            item.idforUpdate = match.id;
                            // Only department lists carry the Inherited flag, taken from
                            // departmentInherited. Employee matches leave Inherited unchanged from
                            // the cloned catalogue entry.
                            item.Inherited = departmentInherited;
                        }
                    });
                }
            }
            else if (lst is List<EmployeeWorkCode>)
            {
                List<EmployeeWorkCode> ewcs = lst as List<EmployeeWorkCode>;
                if (ewcs.Count > 0)
                {
                    workCodes.ForEach(item =>
                    {
                        var match = ewcs.Find(ewc => ewc.wc_code == item.wc_code);
                        if (match != null)
                        {
                            item.selected = true;
                            item.idforUpdate = match.id;
                        }
                    });
                }
            }
            // Row order follows the enumeration order of dicWorkCode.Values.
            gridWorkCodes.DataSource = workCodes;
            // Walks row handles 0, 1, 2… until GetRow returns null. It makes the grid's row
            // selection match each row's selected flag, since binding the DataSource does not
            // select rows by itself.
            for (int i = 0; gridView2.GetRow(i) != null; i++)
            {
                var r = gridView2.GetRow(i) as Workcode;
                if (r.selected)
                    gridView2.SelectRow(i);
                else
                    gridView2.UnselectRow(i);
            }
        }
         
        /// <summary>
        /// Resets the salary day table from SalarySetting.DefaultSalarySetting, including the
        /// enable checkbox. This is also the fallback when a stored value can't be shown.
        /// </summary>
        private void LoadDefaultSalaryDayRound()
        {
            SalarySetting s = SalarySetting.DefaultSalarySetting;
            chkBoxRoundDay.Checked = s.salaryDayRoundEnabled;

            numFrom01.Value = s.salary_day_from1;
            numTo01.Value = s.salary_day_to1;
            numAs01.Value = s.salary_day_as1;

            numFrom02.Value = s.salary_day_from2;
            numTo02.Value = s.salary_day_to2;
            numAs02.Value = s.salary_day_as2;

            numFrom03.Value = s.salary_day_from3;
            numTo03.Value = s.salary_day_to3;
            numAs03.Value = s.salary_day_as3;

            numAs04.Value = s.salary_day_as;
        }

        /// <summary>
        /// Resets the salary hour table and its checkbox from the default setting. It is used by
        /// LoadDefault and as the fallback in LoadSalarySetting.
        /// </summary>
        private void LoadDefaultSalaryHourRound()
        {
            SalarySetting s = SalarySetting.DefaultSalarySetting;
            chkBoxRoundHour.Checked = s.salaryHourRoundEnabled;

            numFrom11.Value = s.salary_hour_from1;
            numTo11.Value = s.salary_hour_to1;
            numAs11.Value = s.salary_hour_as1;

            numFrom12.Value = s.salary_hour_from2;
            numTo12.Value = s.salary_hour_to2;
            numAs12.Value = s.salary_hour_as2;

            numFrom13.Value = s.salary_hour_from3;
            numTo13.Value = s.salary_hour_to3;
            numAs13.Value = s.salary_hour_as3;
        }

        /// <summary>
        /// Resets the hourly wage table and its checkbox from the default setting. It is the
        /// fallback in LoadWageHourRound.
        /// </summary>
        private void LoadDefaultWageHourRound()
        {
            SalarySetting s = SalarySetting.DefaultSalarySetting;
            chkBoxRoundHourly.Checked = s.wageHourRoundEnabled;

            numFrom21.Value = s.wage_hour_from1;
            numTo21.Value = s.wage_hour_to1;
            numAs21.Value = s.wage_hour_as1;

            numFrom22.Value = s.wage_hour_from2;
            numTo22.Value = s.wage_hour_to2;
            numAs22.Value = s.wage_hour_as2;

            numFrom23.Value = s.wage_hour_from3;
            numTo23.Value = s.wage_hour_to3;
            numAs23.Value = s.wage_hour_as3;
        }

        /// <summary>
        /// Shows the default setting. The default salaryMode is used directly as the radio index
        /// without clamping, and only the weekly start combo is set. All three rounding tables are
        /// then reset.
        /// </summary>
        private void LoadDefault()
        {
            SalarySetting s = SalarySetting.DefaultSalarySetting;
            rgPaymentScope.SelectedIndex = s.salaryMode;
            cmbW_StartFrom.SelectedIndex = s.w_StartFrom;
           
            LoadDefaultSalaryDayRound();
            LoadDefaultSalaryHourRound();
            LoadDefaultWageHourRound();
        }

    }
}
