/*
 * Builds a daily attendance summary screen: one card per department plus a company-wide card, a
 * chart for the selected card, and Export and Print actions. On load, cards are built on the UI
 * thread from the department list, each starting with every employee absent. A one-shot timer then
 * reads today's punches, counts each employee once as present in their department and in the
 * company, and refreshes the cards and chart. The shared initState field orders the steps: punch
 * processing waits until the card build reaches bindDataFinished, and any loop stops early once
 * the state is exit. The two dictionaries, one of per-department statistics and one of cards, are
 * the data the click, layout, export and print handlers work from.
 */
namespace BelviFen.LorriNo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using BelviFen.BLL.Report;
    using BelviFen.BLL.HR;
    using BelviFen.BLL.Terminal;
    using BelviFen.Entities.HR;
    using BelviFen.Entities.Report;
    using BelviFen.Entities.Terminals;
    using BelviFen.Global.Core;
    using BelviFen.UI.Base;
    using DevExpress.XtraReports.UI;
    using BelviFen.Global.Utilities;
    using DevExpress.XtraPrinting;
    using System.Timers;
    using BelviFen.Log;

    using Timer = System.Timers.Timer;


    /// <summary>
    /// 考勤统计
    /// </summary>
    public partial class AttCalculation : ModuleBase
    {
        #region 变量

        /// <summary>
        /// Only the company name is read from this entity, for the company card's title. companyTE
        /// then acts as a pseudo-department with id and codes of -1, and its Quantity, Absent and
        /// Come are summed from every department.
        /// </summary>
        private Company company;

        /// <summary>
        /// 公司统计实体
        /// </summary>
        private AttCalculationTemplateEntity companyTE;

        /// <summary>
        /// 数据库数据采集时机
        /// </summary>
        private Timer timerData;

        /// <summary>
        /// 考勤统计
        /// </summary>
        private Dictionary<string, AttCalculationTemplateEntity> deptAndAttCalculateList = new Dictionary<string, AttCalculationTemplateEntity>();

        /// <summary>
        /// 员工-控件
        /// </summary>
        private Dictionary<string, AttCalculationCard> attCalculationCardList = new Dictionary<string, AttCalculationCard>();

        /// <summary>
        /// 图像
        /// </summary>
        private AttCalculationSeries attCalculationSeries;

        /// <summary>
        /// 员工
        /// </summary>
        private EmployeeBLL employeeBLL = new EmployeeBLL();

        /// <summary>
        /// 统计说明
        /// </summary>
        private string calculationNote = string.Empty;

        /// <summary>
        /// 按钮-宽
        /// </summary>
        private const int btnWidth = 200;

        /// <summary>
        /// 按钮-高
        /// </summary>
        private const int btnHeight = 165;

        /// <summary>
        /// 按钮-间隔
        /// </summary>
        private int spaceWidth = 10;

        /// <summary>
        /// 当前点中的按钮
        /// </summary>
        private string onClickAttCalculationCard_Id = string.Empty;

        /// <summary>
        /// bingDatasoure是否完成
        /// </summary>
        private InitState initState = InitState.init;
        #endregion

        #region 构造
        /// <summary>
        /// The company entity starts with Come and Absent at 0. Quantity and Absent grow in
        /// AddDepartment as each department's headcount is added, so they are only complete after
        /// LoadDeparmentData has run.
        /// </summary>
        public AttCalculation()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent so the designer controls exist before any data is
            // attached.
            this.company = new CompanyBLL().GetDefaultCompany();
            //公司统计信息
            this.companyTE = new AttCalculationTemplateEntity
            {
                Dept_Id = -1,
                Dept_ParentCode = -1,
                Dept_Code = -1,
                Dept_Name = this.company.cmp_name,
                Come = 0,
                Absent = 0
            };
        }
        #endregion

        #region
        /// <summary>
        /// 加载
        /// </summary>
        private void AttCalculation_Load(object sender, EventArgs e)
        {
            // Both buttons stay disabled until UpdateDepartmentControlData has pushed the punch
            // counts to the cards, so neither can act on counts that are only partly built.
            this.btnExport.Enabled = false;
            this.btnPrint.Enabled = false;
            //设置语言改变后自动更改控件文字
            this.LoadText();

            //加载图表控件
            this.LoadSeriesControl();

            //加载部门数据
            this.LoadDeparmentData();

            this.label1.Text = this.calculationNote;
            // Clicking the company card in code makes it the initial selection, which enlarges it
            // and shows its data in the chart. Its key is companyTE.Id, added by AddCompanyControl
            // inside LoadDeparmentData, so this call must come after that method.
            this.attCalculationCard_Click(this.attCalculationCardList[this.companyTE.Id], new EventArgs());//默认读公司统计数据

            //加载数据
            timerData = new Timer(500);
            // AutoReset false makes the 500 ms timer fire once. Its Elapsed handler runs on a
            // thread-pool thread, not on the UI thread.
            this.timerData.AutoReset = false;
            this.timerData.Enabled = true;
            this.timerData.Elapsed += new ElapsedEventHandler(timerData_Elapsed);
        }

        /// <summary>
        /// 数据库数据采集时机
        /// </summary>
        private void timerData_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The timer is stopped and disposed after this single use. LoadDBData marshals itself
            // back to the UI thread through Invoke.
            this.timerData.Enabled = false;
            this.LoadDBData();
            timerData.Dispose();
            timerData = null;
        }

        /// <summary>
        /// 加载图表控件
        /// </summary>
        private void LoadSeriesControl()
        {
            // If called off the UI thread, the method re-runs itself through Invoke, because
            // WinForms controls may only be touched from the thread that created them.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { LoadSeriesControl(); }));
                return;
            }

            // Clearing first means that calling this again replaces the chart rather than stacking
            // a second one inside pan_series.
            this.pan_series.Controls.Clear();

            try
            {
                // An exception while creating the chart is logged under this method's name and
                // otherwise swallowed. In that case attCalculationSeries keeps its earlier value,
                // which is null on the first load.
                this.attCalculationSeries = new AttCalculationSeries();
                this.attCalculationSeries.Parent = this.pan_series;
                this.attCalculationSeries.Dock = DockStyle.Fill;

                //给空数据，防止什么数据都没有的时候第一次不显示数据
                this.attCalculationSeries.InitNullData();
            }
            catch (Exception ex)
            {
                LogHelper.Error(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        /// <summary>
        /// 加载语言包
        /// </summary>
        public override void LoadText()
        {
            // This note is shown in label1 while punch data is loading.
            // UpdateDepartmentControlData clears and hides that label afterwards.
            this.calculationNote = this.crm.GetString("calculationNote");

            // The resource string acts as a format pattern, and today's short date is put into its
            // first placeholder.
            this.lab_title.Text = string.Format(this.crm.GetString("attCalculationTitle"), DateTime.Now.ToShortDateString());
            this.lab_title.Font = new System.Drawing.Font("Tahoma", 13.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            //更新控件显示语言
            if (this.attCalculationCardList != null && this.attCalculationCardList.Count > 0)
            {
                // Each existing card re-reads its language resources, so its labels follow a
                // language change without the cards being rebuilt.
                foreach (var c in this.attCalculationCardList.Values)
                {
                    c.ReLoadLanguage();
                    c.LoadText();
                }
            }

            // The chart is refilled from the current selection, which is the company entity, a
            // department entity found by the selected id, or empty data when the id is blank or
            // unknown.
            if (this.attCalculationSeries != null)
            {
                this.attCalculationSeries.ReLoadLanguage();
                this.attCalculationSeries.LoadText();
                //保持当前数据还是当前选择控件的数据
                if (this.onClickAttCalculationCard_Id == this.companyTE.Id)
                {
                    this.attCalculationSeries.SetSeriesData(this.companyTE);
                }
                else if (!string.IsNullOrWhiteSpace(this.onClickAttCalculationCard_Id) &&
                        this.deptAndAttCalculateList.ContainsKey(onClickAttCalculationCard_Id))
                {
                    this.attCalculationSeries.SetSeriesData(this.deptAndAttCalculateList[this.onClickAttCalculationCard_Id]);
                }
                else
                {//空数据，防止重新加载的时候显示的信息还是之前版本的
                    this.attCalculationSeries.InitNullData();
                }
            }
        }
        #endregion

        #region 加载部门信息
        /// <summary>
        /// 加载部门数据
        /// </summary>
        private void LoadDeparmentData()
        {
            //线程安全
            if (this.InvokeRequired)
            {
                // Uses the same Invoke pattern as LoadSeriesControl. This matters because
                // LoadDBData waits on initState, which this method sets only on the UI thread.
                this.Invoke(new MethodInvoker(() => { LoadDeparmentData(); }));
                return;
            }
            //设置数据正在装载
            if (this.initState == InitState.exit)
                return;

            // Marks loading as under way. LoadDBData keeps polling until the state reaches
            // bindDataFinished, or until it reads exit.
            this.initState = InitState.bindData;

            //记录所有部门的统计信息
            this.deptAndAttCalculateList.Clear();

            //加载部分按钮
            this.pan_department.Controls.Clear();
            // The statistics, the panel's child controls and the card dictionary are all cleared
            // together, so that no card is left behind without its entity.
            this.attCalculationCardList.Clear();

            // The company card is added before this loop, so it always takes the first slot in
            // attCalculationCardList. ShowCardList lays the cards out in that same order.
            List<Department> departmentlist = new DepartmentBLL().GetAllDepartment();

            //每行显示多少列
            int cloumNum = this.GetColumnNum();
            //公用统计数量
            this.AddCompanyControl(cloumNum);
            //工作考勤统计
            foreach (var department in departmentlist)
            {
                if (this.initState == InitState.exit)
                    return;

                // AddDepartment stores the entity under department.id.ToString(). The next line
                // reads it back with that same key, so the two key forms must stay the same.
                this.AddDepartment(department);
                this.AddDepartmentControl(this.deptAndAttCalculateList[department.id.ToString()], cloumNum);
            }

            //设置数据装载完毕
            this.initState = InitState.bindDataFinished;
        }

        /// <summary>
        /// 添加department
        /// </summary>
        /// <param name="department">部门信息</param>
        private void AddDepartment(Department department)
        {
            // A null department is skipped without adding an entry. If GetAllDepartment ever
            // returned a null entry, the dictionary read on the following line in
            // LoadDeparmentData would then find no key.
            if (department == null)
                return;

            //部门统计信息
            AttCalculationTemplateEntity depAtt = new AttCalculationTemplateEntity();
            depAtt.Dept_Id = department.id;
            depAtt.Dept_Code = department.dept_code;
            depAtt.Dept_Name = department.dept_name;
            depAtt.Dept_ParentCode = department.dept_parentcode;

            if (this.employeeBLL == null)
            {
                this.employeeBLL = new EmployeeBLL();
            }

            // The department's headcount comes from the employee service. All of those employees
            // start as absent, and LoadDBData moves them to Come one at a time as their punches
            // are read.
            depAtt.Quantity = this.employeeBLL.CountEmpByDepartID(department.id);
            depAtt.Come = 0;
            depAtt.Absent = depAtt.Quantity;

            //公司统计信息
            this.companyTE.Quantity += depAtt.Quantity;
            // The company totals grow by each department's headcount. For example, departments of
            // 4 and 6 employees give a company Quantity and Absent of 10 before any punch is read.
            this.companyTE.Absent += depAtt.Absent;

            depAtt.EmployeesTemplateEntity = new Dictionary<int, AttCalculationEmployeeTemplateEntity>();

            // For a repeated department id, the first entity is kept and the later one is not
            // stored.
            if (!this.deptAndAttCalculateList.ContainsKey(department.id.ToString()))
                this.deptAndAttCalculateList.Add(department.id.ToString(), depAtt);
        }
        #endregion

        #region 统计数据
        /// <summary>
        /// 读数据库加载刷卡数据
        /// </summary>
        private void LoadDBData()
        {
            //线程安全
            if (this.InvokeRequired)
            {
                // Re-running on the UI thread means the wait loop below and every control update
                // run there as well.
                this.Invoke(new MethodInvoker(() => { LoadDBData(); }));
                return;
            }

            try
            {
                // Lets pending messages run before the polling loop starts.
                Application.DoEvents();
                //等待部门数据加载完毕
                while (this.initState != InitState.exit && this.initState != InitState.bindDataFinished)
                {
                    // Polls every 500 ms. The loop leaves only when initState is bindDataFinished
                    // or exit.
                    System.Threading.Thread.Sleep(500);
                }

                if (this.initState == InitState.exit)
                    return;

                //提示信息
                this.label1.Text = this.calculationNote;

                // Punches come from GetOddPunchesByDate for today's date, taken from the
                // midnight-truncated current time.
                PunchesBLL punchesBLL = new PunchesBLL();

                //刷卡记录
                DateTime now = DateTime.Now;
                //刷卡记录
                foreach (Punches p in punchesBLL.GetOddPunchesByDate(now.Date))
                {
                    // An exit state stops processing punches but still passes through finally.
                    // Because of the check there, the cards are not refreshed.
                    if (this.initState == InitState.exit)
                        break;

                    if (p == null)
                        continue;//没有人员的刷卡记录

                    //获取员工的统计信息
                    AttCalculationTemplateEntity empDepAtt = this.GetAttCalculationTemplateEntity(p.employee);
                    // If no department entity can be found, the punch is ignored and changes no
                    // count.
                    if (empDepAtt == null)
                        continue;

                    // An employee already recorded in their department reuses that same entity, so
                    // a later punch overwrites its state and times instead of adding a second row.
                    AttCalculationEmployeeTemplateEntity empAtt = (empDepAtt.EmployeesTemplateEntity != null && empDepAtt.EmployeesTemplateEntity.ContainsKey(p.employee.id)) ?
                        empDepAtt.EmployeesTemplateEntity[p.employee.id] : this.GetAttCalculationEmployeeTemplateEntity(p.employee);

                    //将添加的记录分类为进方向出记录
                    int attState = this.AnalyzingAttState(p.workstate);
                    empAtt.AttStateNum = attState;
                    empAtt.WorkState_Code = p.workstate;
                    empAtt.WorkState_Name = this.crm.GetString(empAtt.WorkState_Name);
                    empAtt.VerifyMode = p.verifycode;
                    // Only result 1 (work states 0, 3 and 4) sets In_Time. Results 2 and 0, the
                    // out-states and unknown states, set Out_Time. For example, a punch with
                    // workstate 5 is stored as an out time.
                    if (1 == attState)
                    {
                        empAtt.In_Time = p.punch_time;
                    }
                    else
                    {
                        empAtt.Out_Time = p.punch_time;
                    }

                    //考虑到界面按钮不会处理该部门或者人员时，数据增加，但是按钮不会刷新
                    //增加统计数
                    if (!empDepAtt.EmployeesTemplateEntity.ContainsKey(empAtt.Emp_Id))
                    {
                        // The ContainsKey guards mean each employee raises Come by one only the
                        // first time they are seen, however many punches they have. For example,
                        // three punches by one employee still add 1 to the department and 1 to the
                        // company.
                        empDepAtt.EmployeesTemplateEntity.Add(empAtt.Emp_Id, empAtt);
                        this.UpdateAttCalculationForDeparmentAtt(1, empDepAtt.Id);
                    }
                    // The company keeps its own employee map keyed by Emp_Id, so the company Come
                    // count stays separate from the department counts and rises by one per
                    // distinct employee.
                    if (!this.companyTE.EmployeesTemplateEntity.ContainsKey(empAtt.Emp_Id))
                    {
                        this.companyTE.EmployeesTemplateEntity.Add(empAtt.Emp_Id, empAtt);
                        this.UpdateCompanyAttCalculation(1);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged. Control still reaches finally, so the
                // counts gathered so far are still pushed to the cards.
                LogHelper.Error("AttCalculation|LoadDBData|ex:" + ex.Message);
            }
            finally
            {
                // Unless loading was told to exit, the state moves to bindDataSuccess and the
                // screen refresh starts.
                if (this.initState != InitState.exit)
                {
                    this.initState = InitState.bindDataSuccess;

                    //更新控件显示数据
                    System.Threading.Thread uiThread = new System.Threading.Thread(new System.Threading.ThreadStart(UpdateDepartmentControlData));
                    // The refresh runs on a new thread. UpdateDepartmentControlData then marshals
                    // back to the UI thread through Invoke, so the cards are updated after this
                    // method has returned.
                    uiThread.Start();
                }
            }
        }

        /// <summary>
        /// 更新部门统计数据
        /// </summary>
        /// <param name="comeNum">到达数量</param>
        private void UpdateAttCalculationForDeparmentAtt(int comeNum, string depId)
        {
            // An unknown department id changes nothing.
            if (!this.deptAndAttCalculateList.ContainsKey(depId))
                return;

            AttCalculationTemplateEntity modelEntity = this.deptAndAttCalculateList[depId];
            // Come is clamped at 0, and Absent is Quantity minus Come, also clamped at 0. For
            // example, with Quantity 5 and Come 4, adding 1 gives Come 5 and Absent 0. Adding
            // another 1 gives Come 6, and Absent stays 0 rather than going to -1.
            modelEntity.Come = modelEntity.Come + comeNum < 0 ? 0 : modelEntity.Come + comeNum;
            modelEntity.Absent = modelEntity.Quantity - modelEntity.Come < 0 ? 0 : modelEntity.Quantity - modelEntity.Come;
        }

        /// <summary>
        /// 更新公司统计数据
        /// </summary>
        /// <param name="comeNum">到达数量</param>
        private void UpdateCompanyAttCalculation(int comeNum)
        {
            // Uses the same clamped arithmetic as the department update, applied to the
            // company-wide entity.
            AttCalculationTemplateEntity modelEntity = this.companyTE;
            modelEntity.Come = modelEntity.Come + comeNum < 0 ? 0 : modelEntity.Come + comeNum;
            modelEntity.Absent = modelEntity.Quantity - modelEntity.Come < 0 ? 0 : modelEntity.Quantity - modelEntity.Come;
        }

        /// <summary>
        /// 获取当前的统计数据
        /// </summary>
        /// <param name="employee">employee</param>
        /// <returns>AttCalculateModel</returns>
        private AttCalculationTemplateEntity GetAttCalculationTemplateEntity(Employee employee)
        {
            // A null dictionary is replaced with an empty one, and null is returned, so the caller
            // skips this punch.
            if (this.deptAndAttCalculateList == null)
            {
                this.deptAndAttCalculateList = new Dictionary<string, AttCalculationTemplateEntity>();
                return null;
            }

            //属于部门子类
            if (this.deptAndAttCalculateList.ContainsKey(employee.department.id.ToString()))
            {
                // The lookup uses the employee's department id as a string, which is the key form
                // used by AddDepartment.
                return this.deptAndAttCalculateList[employee.department.id.ToString()];
            }
            else
            {//完全没有，部门数据中途增加的,可能会有数据异常
                // A department missing from the loaded list is added here. Its headcount is also
                // added to the company totals, but it gets no card.
                this.AddDepartment(employee.department);
                AttCalculationEmployeeTemplateEntity empAtt = this.GetAttCalculationEmployeeTemplateEntity(employee);
                // The employee's entity is placed into the new department's map before returning,
                // so the caller in LoadDBData finds it there and reuses it.
                this.deptAndAttCalculateList[employee.department.id.ToString()].EmployeesTemplateEntity.Add(empAtt.Emp_Id, empAtt);

                return this.deptAndAttCalculateList[employee.department.id.ToString()];
            }
        }

        /// <summary>
        /// 获取相应的员工
        /// </summary>
        /// <param name="employee">员工</param>
        /// <returns>AttCalculationEmployeeTemplateEntity</returns>
        private AttCalculationEmployeeTemplateEntity GetAttCalculationEmployeeTemplateEntity(Employee employee)
        {
            // Copies the employee's identity, department, phone and emergency-contact fields.
            // AttStateNum starts at 0, and times and work state are left for LoadDBData to fill
            // in.
            return new AttCalculationEmployeeTemplateEntity
            {
                Emp_Id = employee.id,
                Emp_Pin = employee.emp_pin,
                Emp_Name = employee.emp_Name,
                Emp_Fullname = employee.emp_Name.Fullname,
                Dept_Id = employee.department.id,
                Dept_Name = employee.department.dept_name,
                Emp_Phone = employee.emp_phone,
                Emp_EmergencyName = employee.emp_emergencyname,
                Emp_EmergencyAddress = employee.emp_emergencyaddress,
                Emp_EmergencyPhone1 = employee.emp_emergencyphone1,
                Emp_EmergencyPhone2 = employee.emp_emergencyphone2,
                AttStateNum = 0,
                Emp_CardNumber = employee.emp_cardNumber
            };
        }

        /// <summary>
        /// 区分进出
        /// </summary>
        /// <param name="workState">wordStates</param>
        /// <returns>进出类型：1 进，2 出，0 未知</returns>
        private int AnalyzingAttState(int workState)
        {
            // Maps the device work-state code to the direction used by the counts: 1 means in, 2
            // means out, and 0 means unknown.
            int attState = 0;

            switch (workState)
            {
                //进
                case 0:
                // Work states 0, 3 and 4 count as in.
                case 3:
                case 4:
                    attState = 1;
                    break;
                //出
                case 1:
                // Work states 1, 2 and 5 count as out.
                case 2:
                case 5:
                    attState = 2;
                    break;
                // Any other code, including negative values, gives 0.
                default:
                    attState = 0;
                    break;
            }

            return attState;
        }
        #endregion

        /// <summary>
        /// 添加部门控件
        /// </summary>
        /// <param name="modelEntity">控件实体</param>
        /// <param name="cloumnNum">一行展示多少列</param>
        private void AddDepartmentControl(AttCalculationTemplateEntity modelEntity, int cloumnNum)
        {
            //线程安全
            if (this.InvokeRequired)
            {
                // The Invoke is needed because the card becomes a child of pan_department, which
                // must only change on the UI thread.
                this.Invoke(new MethodInvoker(() => { AddDepartmentControl(modelEntity, cloumnNum); }));
                return;
            }

            try
            {
                if (this.attCalculationCardList == null)
                {
                    this.attCalculationCardList = new Dictionary<string, AttCalculationCard>();
                }

                // The count starts from one more than the cards already stored.
                int count = this.attCalculationCardList.Count + 1;//从1计数开始
                // The first position is a grid slot. For example, with 2 columns and only the
                // company card stored, count is 2, which gives x = 0 and y = 175. ShowCardList
                // later recomputes every position from the panel width.
                int moveX = count % cloumnNum * (btnWidth + spaceWidth);
                int moveY = count / cloumnNum * (btnHeight + spaceWidth);

                AttCalculationCard btnDepartment = new AttCalculationCard();
                // The card name is the department id as text. attCalculationCard_Click uses that
                // name as the key into deptAndAttCalculateList.
                btnDepartment.Name = modelEntity.Dept_Id.ToString();
                btnDepartment.Size = new System.Drawing.Size(btnWidth, btnHeight);
                btnDepartment.Location = new System.Drawing.Point(moveX, moveY);
                btnDepartment.Parent = this.pan_department;
                btnDepartment.SetControlData(modelEntity);
                // Every card shares one Click handler, which tells the company card from
                // department cards by its Name.
                btnDepartment.Click += new EventHandler(this.attCalculationCard_Click);

                // An existing entry under the same Id is replaced, so each Id keeps a single card
                // in the dictionary.
                if (this.attCalculationCardList.ContainsKey(modelEntity.Id))
                {
                    this.attCalculationCardList[modelEntity.Id] = btnDepartment;
                }
                else
                {
                    this.attCalculationCardList.Add(modelEntity.Id, btnDepartment);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("AttCalculation|AddDepartmentControl|ex:" + ex.Message);
            }
        }

        /// <summary>
        /// 添加部门控件
        /// </summary>
        /// <param name="cloumnNum">一行展示多少列</param>
        private void AddCompanyControl(int cloumnNum)
        {
            // Builds a card in the same way as AddDepartmentControl, but from companyTE, without
            // the Invoke check or the try/catch. It is called from LoadDeparmentData, which
            // already runs on the UI thread.
            AttCalculationTemplateEntity modelEntity = this.companyTE;

            if (this.attCalculationCardList == null)
            {
                this.attCalculationCardList = new Dictionary<string, AttCalculationCard>();
            }

            // Called after the dictionary is cleared, so count is 1 here.
            int count = this.attCalculationCardList.Count + 1;//从1计数开始
            int moveX = count % cloumnNum * (btnWidth + spaceWidth);
            int moveY = count / cloumnNum * (btnHeight + spaceWidth);

            AttCalculationCard btnDepartment = new AttCalculationCard();
            btnDepartment.Name = modelEntity.Dept_Id.ToString();
            btnDepartment.Size = new System.Drawing.Size(btnWidth, btnHeight);
            btnDepartment.Location = new System.Drawing.Point(moveX, moveY);
            btnDepartment.Parent = this.pan_department;
            btnDepartment.SetControlData(modelEntity);
            btnDepartment.Click += new EventHandler(this.attCalculationCard_Click);

            //新增按钮
            if (this.attCalculationCardList.ContainsKey(modelEntity.Id))
            {
                this.attCalculationCardList[modelEntity.Id] = btnDepartment;
            }
            else
            {
                this.attCalculationCardList.Add(modelEntity.Id, btnDepartment);
            }
        }

        /// <summary>
        /// 部门按钮事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void attCalculationCard_Click(object sender, EventArgs e)
        {
            try
            {
                // Any sender that is not a card, including null, is ignored.
                AttCalculationCard card = sender as AttCalculationCard;
                if (card == null)
                    return;

                //设置当前点中的控件
                this.SetOnClickControl(card);

                // The company card's name is companyTE.Dept_Id as text, so it is matched before
                // the department dictionary is checked.
                if (card.Name == this.companyTE.Dept_Id.ToString())
                {
                    this.attCalculationSeries.SetSeriesData(this.companyTE);
                }
                else if (this.deptAndAttCalculateList == null ||
                        !this.deptAndAttCalculateList.ContainsKey(card.Name))
                {
                    // A card with no entity behind it shows empty chart data rather than the last
                    // department's data.
                    this.attCalculationSeries.InitNullData();
                }
                else
                {
                    // Department cards pass their own entity to the chart.
                    this.attCalculationSeries.SetSeriesData(this.deptAndAttCalculateList[card.Name]);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("AttCalculation|attCalculationCard_Click|ex:" + ex.Message);
            }
        }

        /// <summary>
        /// 设置当前点中的控件
        /// </summary>
        /// <param name="attCalculationCard">AttCalculationCard</param>
        private void SetOnClickControl(AttCalculationCard attCalculationCard)
        {
            // Clicking the card that is already selected changes nothing, so it is not enlarged or
            // shifted a second time.
            if (!string.IsNullOrWhiteSpace(this.onClickAttCalculationCard_Id) &&
                this.onClickAttCalculationCard_Id.Equals(attCalculationCard.Name))
                return;

            // The previously selected card goes back to 200×165 and moves 5 px right and 5 px
            // down, which undoes the offset it got when selected.
            if (!string.IsNullOrWhiteSpace(this.onClickAttCalculationCard_Id) &&
                this.attCalculationCardList.ContainsKey(this.onClickAttCalculationCard_Id))
            {//点击部门时候，变大;跟换部门之后，缩小之前k
                AttCalculationCard priviousControl = this.attCalculationCardList[this.onClickAttCalculationCard_Id];
                priviousControl.Size = new System.Drawing.Size(btnWidth, btnHeight);
                priviousControl.Location = new System.Drawing.Point(priviousControl.Location.X + spaceWidth / 2, priviousControl.Location.Y + spaceWidth / 2);
                priviousControl.SetSize(false, false);
            }

            // The selected card grows by spaceWidth in both directions, to 210×175. It moves back
            // by half of spaceWidth, so it grows evenly around its centre.
            attCalculationCard.Size = new System.Drawing.Size(btnWidth + spaceWidth, btnHeight + spaceWidth);
            attCalculationCard.Location = new System.Drawing.Point(attCalculationCard.Location.X - spaceWidth / 2, attCalculationCard.Location.Y - spaceWidth / 2);
            attCalculationCard.SetSize(true, false);

            //记录当前点击的 id
            this.onClickAttCalculationCard_Id = attCalculationCard.Name;
        }

        /// <summary>
        /// DepartmentPanle每行展示列数
        /// </summary>
        /// <returns>每行展示列数</returns>
        private int GetColumnNum()
        {
            // Columns are the panel width plus one gap, divided by a card plus one gap. For
            // example, width 604 gives 614 / 210 = 2, and width 620 gives 630 / 210 = 3.
            int cloumNum = 0;
            if (this.pan_department.Width > 0)//防止为 0
            {
                cloumNum = (this.pan_department.Width + this.spaceWidth) / (btnWidth + this.spaceWidth);
            }

            // When the width is zero or narrower than one card, the count is forced to 1 so that
            // cards still stack in a single column.
            cloumNum = cloumNum == 0 ? 1 : cloumNum;//窗口缩少的时候，不够换行，列数为0时会不显示，所以设置为1
            return cloumNum;
        }

        /// <summary>
        /// 显示卡片
        /// </summary>
        private void ShowCardList()
        {
            //线程安全
            if (this.InvokeRequired)
            {
                // This method is also the handler behind pan_department's SizeChanged event, so it
                // can start from that event as well as from the Invoke below.
                this.Invoke(new MethodInvoker(() => { ShowCardList(); }));
                return;
            }

            //设置pan_department的Width和Location
            //重新设置大小会引发SizeChanged事件，这里先取消该事件再加载
            this.pan_department.SizeChanged -= new EventHandler(this.pan_department_SizeChanged);

            // The handler is detached while the width and location are set, and attached again
            // after. Otherwise these assignments would raise SizeChanged and call this method
            // recursively.
            this.pan_department.Width = this.xtraScrollableControl1.Width - 30;
            this.pan_department.Location = new System.Drawing.Point(10, 10);

            this.pan_department.SizeChanged += new EventHandler(this.pan_department_SizeChanged);

            // A null card dictionary stops after the panel size has been adjusted.
            if (this.attCalculationCardList == null)
                return;

            int attCalculationCardCount = (this.attCalculationCardList == null ? 0 : this.attCalculationCardList.Count);//总个数

            //每行显示多少列
            int rcolumnNum = this.GetColumnNum();//列数
            // The row is centred inside the panel. For example, a width of 604 gives 2 columns
            // taking 2 × 200 + 10 = 410 px, so startCardX is (604 − 410) / 2 = 97.
            int startCardX = ((this.pan_department.Width - (rcolumnNum * btnWidth + (rcolumnNum - 1) * this.spaceWidth)) / 2);
            int moveX = startCardX;
            int moveY = this.spaceWidth;
            int i = 0;

            //加载部门统计卡片
            foreach (var v in this.attCalculationCardList.Values)
            {
                // Layout stops part-way if loading has been told to exit.
                if (this.initState == InitState.exit)
                    return;

                v.Location = new System.Drawing.Point(moveX, moveY);
                // A card that is not 200×165 is taken to be the enlarged selection, so it is moved
                // 5 px up and left to stay centred on its grid cell.
                if (v.Size != new System.Drawing.Size(btnWidth, btnHeight))
                {//放大过 则需要调整进行偏移量
                    v.Location = new System.Drawing.Point(moveX - this.spaceWidth / 2, moveY - this.spaceWidth / 2);
                }

                moveX += btnWidth + this.spaceWidth;

                //排列样式
                if (((i + 1) % rcolumnNum) == 0)
                {
                    //换行
                    moveY += btnHeight + this.spaceWidth;
                    // After every rcolumnNum cards, x goes back to the centred start and y moves
                    // down by a card height plus one gap.
                    moveX = startCardX;

                    // When a row fills, the panel height becomes the next row's top plus one card
                    // and one gap, so the scrollable parent can scroll to it. For example, with 2
                    // columns, after the second card moveY is 185 and the height becomes 360.
                    if (i < attCalculationCardCount)
                    {
                        //ScrollPanle大小需要自动变化，有滚动条
                        //重新设置大小会引发SizeChanged事件，这里先取消该事件再加载
                        this.pan_department.SizeChanged -= new EventHandler(this.pan_department_SizeChanged);

                        this.pan_department.Height = moveY + btnHeight + spaceWidth;

                        this.pan_department.SizeChanged += new EventHandler(this.pan_department_SizeChanged);
                    }
                
                }

                i++;
            }
        }

        /// <summary>
        /// pan_department大小改变是时间
        /// </summary>
        private void pan_department_SizeChanged(object sender, EventArgs e)
        {
            // Any resize of the department panel re-runs the full layout of the cards.
            this.ShowCardList();
        }

        #region 更新当前部门或公司UI数据
        /// <summary>
        /// Runs on the thread started by LoadDBData and marshals to the UI thread. It copies every
        /// department's counts, then the company counts, onto their cards.
        /// </summary>
        private void UpdateDepartmentControlData()
        {
            //线程安全
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { UpdateDepartmentControlData(); }));
                return;
            }

            try
            {
                // Returns early only when both dictionaries are null.
                if (this.deptAndAttCalculateList == null && this.attCalculationCardList == null)
                    return;

                // Each department entity's Id is passed on. The overload below updates a card only
                // when that Id is a key in both dictionaries.
                foreach (var depAtt in this.deptAndAttCalculateList.Values)
                {
                    this.UpdateDepartmentControlData(depAtt.Id);
                }

                //公司统计
                this.UpdateCompanyControlData();

                // Clears and hides the loading note, then enables Export and Print, since the
                // counts are now on the screen.
                this.label1.Text = string.Empty;
                this.label1.Visible = false;
                this.btnExport.Enabled = true;
                this.btnPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("AttCalculation|UpdateDepartmentControlData()|ex:" + ex.Message);
            }
        }

        /// <summary>
        /// 根据depId更新部门统计
        /// </summary>
        private void UpdateDepartmentControlData(string depId)
        {
            //线程安全
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => { UpdateDepartmentControlData(depId); }));
                return;
            }

            try
            {
                // Returns when either dictionary has no entry for this id, so a department added
                // during punch loading, which has no card, is skipped here.
                if (!this.deptAndAttCalculateList.ContainsKey(depId) || !this.attCalculationCardList.ContainsKey(depId))
                    return;
                AttCalculationCard departmentControl = this.attCalculationCardList[depId];
                // The card is refilled from the current entity. If this card is the selected one,
                // the chart is refreshed too, so it shows the same numbers.
                departmentControl.SetControlData(this.deptAndAttCalculateList[depId]);

                //当数据有更新时候，保持和当前选中的控件相同,更新改变图像的数据显示
                if (this.onClickAttCalculationCard_Id.Equals(departmentControl.Name))
                {
                    this.attCalculationSeries.SetSeriesData(this.deptAndAttCalculateList[depId]);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("AttCalculation|UpdateDepartmentControlData(string depId)|ex:" + ex.Message);
            }
        }

        /// <summary>
        /// 更新公司统计数据
        /// </summary>
        private void UpdateCompanyControlData()
        {
            // The company card is read by companyTE.Id. AddCompanyControl always adds that card
            // during LoadDeparmentData.
            AttCalculationCard btnDepartment = this.attCalculationCardList[this.companyTE.Id];
            btnDepartment.SetControlData(this.companyTE);

            //当数据有更新时候，保持和当前选中的控件相同,更新改变图像的数据显示
            if (this.onClickAttCalculationCard_Id.Equals(btnDepartment.Name))
            {
                this.attCalculationSeries.SetSeriesData(this.companyTE);
            }
        }
        #endregion

        /// <summary>
        /// 导出
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The export copy holds only the department entities, keyed as in
            // deptAndAttCalculateList. companyTE is left out, and its capacity is the department
            // count plus one.
            var empList = new Dictionary<string, AttCalculationTemplateEntity>(1 + deptAndAttCalculateList.Count());//要导出的数据

            foreach (KeyValuePair<string, AttCalculationTemplateEntity> keyValuePair in this.deptAndAttCalculateList)
            {
                if (!empList.ContainsKey(keyValuePair.Key))
                {
                    empList.Add(keyValuePair.Key, keyValuePair.Value);
                }
            }

            // The wizard is shown modally and kept off the taskbar.
            Form expExpFrm = new ExportWizard(empList);//导出不包含公司
            expExpFrm.ShowInTaskbar = false;
            expExpFrm.ShowDialog();
        }

        /// <summary>
        /// 打印报表
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Employee rows are keyed by Emp_Pin, so an employee found in more than one department
            // is printed once.
            var empList = new Dictionary<string, AttCalculationEmployeeTemplateEntity>();//要打印的数据

            foreach (AttCalculationTemplateEntity attCalculationTemplateEntity in deptAndAttCalculateList.Values)
            {
                // Departments with no recorded employees add nothing to the report.
                if (attCalculationTemplateEntity != null && attCalculationTemplateEntity.EmployeesTemplateEntity != null &&
                    attCalculationTemplateEntity.EmployeesTemplateEntity.Count > 0)
                {
                    this.AddEntityToDict(empList, attCalculationTemplateEntity);//打印不包含公司
                }
            }

            List<AttCalculationEmployeeTemplateEntity> rawData = empList.Values.ToList();

            // With no employee rows, an error message is shown and no report is built.
            if (rawData == null || rawData.Count <= 0)
            {
                XtraMessageBoxHelper.Error(this.crm.GetString("PromptNoData"));
                return;
            }

            // Six columns are printed, in this order. Each ColumnName must match a property name
            // on AttCalculationEmployeeTemplateEntity.
            List<SelectedColumnInfo> columns = new List<SelectedColumnInfo>();
            SelectedColumnInfo colmInfo = new SelectedColumnInfo();
            colmInfo.ColumnName = "Dept_Name";
            columns.Add(colmInfo);

            colmInfo = new SelectedColumnInfo();
            colmInfo.ColumnName = "Emp_Fullname";
            columns.Add(colmInfo);

            colmInfo = new SelectedColumnInfo();
            colmInfo.ColumnName = "Emp_Pin";
            columns.Add(colmInfo);

            colmInfo = new SelectedColumnInfo();
            colmInfo.ColumnName = "Emp_Phone";
            columns.Add(colmInfo);

            colmInfo = new SelectedColumnInfo();
            colmInfo.ColumnName = "WorkState_Name";
            columns.Add(colmInfo);

            colmInfo = new SelectedColumnInfo();
            colmInfo.ColumnName = "OutputTime";
            columns.Add(colmInfo);

            AttCalculationReport report = new AttCalculationReport();
            report.DataSource = rawData;

            // The header date uses the global date format, and the page timestamp uses the report
            // helper's date-time string.
            report.labDateTime.Text = this.crm.GetString("colHolDate") + ":" + DateTime.Now.ToString(GlobaVaribles.DateFormatStr);
            report.PageDateTime.Text = this.crm.GetString("TipPageDateTime") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now);
            report.PageTitle.Text = this.crm.GetString("AttCalcution");
            report.PageInfo.Format = this.crm.GetString("TipPageInfo");

            //注册事件，格式化OutputTime字段
            Dictionary<string, BindingEventHandler> templateBindingEventObj = new Dictionary<string, BindingEventHandler>();
            // Attaches dateCell_EvaluateBinding to the OutputTime column, so that column is
            // printed through the report time formatter.
            templateBindingEventObj.Add("OutputTime", dateCell_EvaluateBinding);

            ReportBuilderHelper reportBuilder = new ReportBuilderHelper();
            // The helper builds the detail band from the chosen columns, the resource manager and
            // the binding handlers.
            reportBuilder.GenerateReportDetail(report, columns, this.crm, templateBindingEventObj);
            // preview report        
            ReportPrintTool printTool = new ReportPrintTool(report);
            // Shows the report in a print-preview dialog, from which it can be printed.
            printTool.ShowPreviewDialog();
        }

        /// <summary>
        /// 格式化时间
        /// </summary>
        private void dateCell_EvaluateBinding(object sender, BindingEventArgs e)
        {
            // A null value is left as it is. Any other value is converted to a DateTime and
            // replaced with the report's time-only string.
            if (e.Value != null)
            {
                e.Value = ReportDateTimeFormat.GetReportTimeString(ReportDateTimeFormat.convertToDateTime(e.Value));
            }
        }

        /// <summary>
        /// 添加 AttCalculationTemplateEntity 至 dict
        /// </summary>
        private void AddEntityToDict(Dictionary<string, AttCalculationEmployeeTemplateEntity> dict,AttCalculationTemplateEntity entity)
        {
            // Only the first employee seen with a given Emp_Pin is kept. The key check avoids the
            // exception that Dictionary.Add throws for duplicate keys.
            foreach (var em in entity.EmployeesTemplateEntity.Values)
            {
                if (!dict.ContainsKey(em.Emp_Pin))
                {
                    dict.Add(em.Emp_Pin, em);
                }
            }
        }
    }
}
