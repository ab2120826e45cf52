/*
 * Shows today's attendance as cards: one for the whole company and one per department, each with a
 * head count, a count of who came and a count of who is absent, plus a series chart for the card
 * currently selected. Load builds the cards on the UI thread from the department list, first
 * counting every employee as absent. A one-shot timer then starts LoadDBData, which reads today's
 * punches and counts each punching employee once as come, both in their department and in the
 * company aggregate. A new thread then pushes the totals to the cards and enables Export and
 * Print. initState is shared by these steps, and most of their loops stop once it becomes Closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BelviFen.Entities.HR;
using DevExpress.XtraPrinting;
using System.Reflection;
using BelviFen.BLL.HR;
using BelviFen.Log;
using System.Threading;
using System.Timers;
using System.Drawing;
using BelviFen.Entities.Report;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.Entities.Terminals;
using BelviFen.BLL.Terminal;
using BelviFen.UI.Base;
using BelviFen.BLL.Report;
using ReportBuilderHelper = BelviFen.Global.ReportBase.ReportBuilderHelper;

namespace BelviFen.LorriNo
{
    public partial class AttCalculation : BelviFen.UI.Base.ModuleBase
    {
        /// <summary>
        /// Fixed card size in pixels; layout, the selection enlargement and the column count are
        /// all derived from these two values.
        /// </summary>
        private const int btnWidth = 200;
        private const int btnHeight = 165;

        /// <summary>
        /// Default company; only its name is used, as the title of the company card.
        /// </summary>
        private Company company;
        /// <summary>
        /// Company-wide aggregate. Dept_Id -1 gives the company card the Name "-1", which is how
        /// attCalculationCard_Click tells it apart from department cards. AddDepartment sums
        /// department quantities into it.
        /// </summary>
        private AttCalculationTemplateEntity companyTE;
        /// <summary>
        /// One-shot timer that defers LoadDBData until after Load returns; it is disposed and
        /// nulled after its single run.
        /// </summary>
        private System.Timers.Timer timerData = null;
        /// <summary>
        /// Localized note shown in label1 while punch data is loading; the label is cleared and
        /// hidden once the cards are updated.
        /// </summary>
        private string calculationNote = string.Empty;
        private EmployeeBLL employeeBLL = new BelviFen.BLL.HR.EmployeeBLL();
        /// <summary>
        /// Per-department totals and employee entries, keyed by department id as a string. Card
        /// Names use the same string, so a card's Name can be used to look up its entity.
        /// </summary>
        private Dictionary<string, AttCalculationTemplateEntity> deptAndAttCalculateList = new Dictionary<string, AttCalculationTemplateEntity>();
        /// <summary>
        /// Cards keyed by their entity's Id; the company card is added first, so it comes first in
        /// the layout.
        /// </summary>
        private Dictionary<string, AttCalculationCard> attCalculationCardList = new Dictionary<string, AttCalculationCard>();
        private AttCalculationSeries attCalculationSeries;
        /// <summary>
        /// Gap between cards in pixels. It is also the amount a selected card grows by, with half
        /// of it (5) used to shift the card so it grows evenly on all sides.
        /// </summary>
        private int spaceWidth = 10;
        /// <summary>
        /// Name of the selected card, or empty before the first selection; LoadText and the update
        /// methods use it to decide which data the series chart shows.
        /// </summary>
        private string onClickAttCalculationCard_Id = string.Empty;
        /// <summary>
        /// Loading stage shared by the load steps; LoadDBData waits until it reaches Loaded or
        /// Closed, and every check for Closed aborts the work in progress.
        /// </summary>
        private InitState initState = InitState.Init;

        public AttCalculation()
        {
            InitializeComponent();

            // The company entity starts with Come and Absent at zero; its Quantity and Absent grow
            // as each department is added.
            company = new BelviFen.BLL.HR.CompanyBLL().GetDefaultCompany();
            companyTE = new AttCalculationTemplateEntity
            {
                Dept_Id = -1,
                Dept_ParentCode = -1,
                Dept_Code = -1,
                Dept_Name = company.cmp_name,
                Come = 0,
                Absent = 0
            };
        }

        /// <summary>
        /// Runs the setup steps in order. Data must be loaded before a card can be selected, and
        /// the company card must exist before the timer can start the punch pass that updates it.
        /// </summary>
        private void AttCalculation_Load(object sender, EventArgs e)
        {
            // Export and Print stay disabled until UpdateDepartmentControlData has filled the
            // cards with punch results.
            btnExport.Enabled = false;
            btnPrint.Enabled = false;
            LoadText();
            LoadSeriesControl();
            LoadDeparmentData();

            label1.Text = calculationNote;

            // Selects the company card as if the user had clicked it, so the chart shows company
            // data first. This throws if AddCompanyControl did not register the card under
            // companyTE.Id.
            attCalculationCard_Click(attCalculationCardList[companyTE.Id], new EventArgs());

            // AutoReset false makes the timer fire once, 500 ms after Load. Elapsed runs on a
            // thread-pool thread, so LoadDBData marshals itself to the UI thread.
            this.timerData = new System.Timers.Timer(500);
            this.timerData.AutoReset = false;
            this.timerData.Enabled = true;
            this.timerData.Elapsed += new ElapsedEventHandler(timerData_Elapsed);
        }

        /// <summary>
        /// Invoke inside LoadDBData blocks this thread until the punch pass has finished, so the
        /// timer is disposed only after the data has loaded.
        /// </summary>
        private void timerData_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.timerData.Enabled = false;
            LoadDBData();
            this.timerData.Dispose();
            this.timerData = null;
        }

        /// <summary>
        /// 加载出勤点图形
        /// </summary>
        private void LoadSeriesControl()
        {
            // Controls may only be created on the UI thread, so calls made from other threads are
            // re-sent there through Invoke, and the original call then returns.
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(delegate()
                {
                    LoadSeriesControl();
                });
                this.Invoke(mi);
                return;
            }

            pan_series.Controls.Clear();

            try
            {
                // The chart is created empty; card clicks and the update methods later fill it
                // with SetSeriesData.
                attCalculationSeries = new AttCalculationSeries();
                attCalculationSeries.Parent = pan_series;
                attCalculationSeries.Dock = DockStyle.Fill;
                attCalculationSeries.InitNullData();
            }
            catch (Exception ex)
            {
                // A failure is only logged, which leaves attCalculationSeries possibly null or
                // unparented; later calls into it are not guarded against that.
                LogHelper.Error(MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        /// <summary>
        /// 加载语言数据
        /// </summary>
        public override void LoadText()
        {
            // Resource strings for the current language; the title format takes today's short date
            // as its single argument.
            calculationNote = this.crm.GetString("calculationNote", "");
            lab_title.Text = string.Format(this.crm.GetString("attCalculationTitle", ""), DateTime.Now.ToShortDateString());
            // Replaces the designer's title font with a Tahoma font of a fixed size.
            lab_title.Font = new System.Drawing.Font("Tahoma", 13, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            // After a language switch, each card and the chart reload their own text. The chart's
            // data is then reapplied so its labels use the new language.
            if (this.attCalculationCardList != null && this.attCalculationCardList.Count > 0)
            {
                foreach (var item in this.attCalculationCardList.Values)
                {
                    item.ReLoadLanguage();
                    item.LoadText();
                }
            }
            if (this.attCalculationSeries != null)
            {
                this.attCalculationSeries.ReLoadLanguage();
                this.attCalculationSeries.LoadText();

                // The chart is reset to the selected card's data: the company aggregate, a
                // department entity, or empty data when no known card is selected.
                if (this.onClickAttCalculationCard_Id == companyTE.Id)
                {
                    this.attCalculationSeries.SetSeriesData(companyTE);
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(this.onClickAttCalculationCard_Id)
                        && this.deptAndAttCalculateList.ContainsKey(this.onClickAttCalculationCard_Id))
                    {
                        this.attCalculationSeries.SetSeriesData(this.deptAndAttCalculateList[this.onClickAttCalculationCard_Id]);
                    }
                    else
                    {
                        this.attCalculationSeries.InitNullData();
                    }
                }
            }
        }

        /// <summary>
        /// 加载部门的数据
        /// </summary>
        private void LoadDeparmentData()
        {
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(delegate()
                {
                    LoadDeparmentData();
                });
                this.Invoke(mi);
                return;
            }

            // Nothing is built once the control has been closed.
            if (initState == InitState.Closed)
            {
                return;
            }

            initState = InitState.Loading;

            // Clears all three collections together so that entities, cards and panel children
            // start out consistent for a rebuild.
            this.deptAndAttCalculateList.Clear();
            this.pan_department.Controls.Clear();
            this.attCalculationCardList.Clear();

            DepartmentBLL departmentBLL = new DepartmentBLL();
            List<BelviFen.Entities.HR.Department> deparmentList = departmentBLL.GetAllDepartment();
            // The column count is computed once, from the current panel width, and used for the
            // initial position of each card.
            int columnNum = GetColumnNum();
            //添加公司对应的attCalculationCard
            AddCompanyControl(columnNum);
            // Each department gets its entity before its card. AddDepartmentControl reads the
            // entity back from the dictionary by department id.
            foreach (BelviFen.Entities.HR.Department item in deparmentList)
            {
                // A close during the loop leaves initState at Loading, and LoadDBData's wait loop
                // then ends on Closed.
                if (initState == InitState.Closed)
                {
                    return;
                }
                AddDepartment(item);
                AddDepartmentControl(deptAndAttCalculateList[item.id.ToString()], columnNum);
            }

            initState = InitState.Loaded;
        }

        /// <summary>
        /// Builds the totals entity for one department, with everyone counted absent until punches
        /// say otherwise. It also adds the department's counts to the company aggregate, so an
        /// employee counted here is counted once in the company as well.
        /// </summary>
        private void AddDepartment(BelviFen.Entities.HR.Department department)
        {
            if (department == null)
            {
                return;
            }

            AttCalculationTemplateEntity te = new AttCalculationTemplateEntity();
            te.Dept_Id = department.id;
            te.Dept_Code = department.dept_code;
            te.Dept_Name = department.dept_name;
            te.Dept_ParentCode = department.dept_parentcode;

            // The employee data object is created lazily in case the field has been nulled.
            if (employeeBLL == null)
            {
                employeeBLL = new EmployeeBLL();
            }
            // Example: CountEmpByDepartID returns 8, so Quantity = 8, Come = 0 and Absent = 8; the
            // company's Quantity and Absent each grow by 8.
            te.Quantity = employeeBLL.CountEmpByDepartID(department.id);
            te.Come = 0;
            te.Absent = te.Quantity;

            companyTE.Quantity += te.Quantity;
            companyTE.Absent += te.Absent;
            te.EmployeesTemplateEntity = new Dictionary<int, AttCalculationEmployeeTemplateEntity>();
            // When a department id is already present, the entity stored first is kept and this
            // one is dropped.
            if (!deptAndAttCalculateList.ContainsKey(department.id.ToString()))
            {
                deptAndAttCalculateList.Add(department.id.ToString(), te);
            }
        }

        /// <summary>
        /// 加载数据库历史数据
        /// </summary>
        private void LoadDBData()
        {
            // Reached from the timer thread; the whole pass, including the wait below, runs on the
            // UI thread through Invoke.
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(delegate()
                {
                    LoadDBData();
                });
                this.Invoke(mi);
                return;
            }


            try
            {
                // Lets pending window messages run before the wait loop below, which blocks the
                // thread while it sleeps.
                Application.DoEvents();
                // Waits until department data has loaded or the control has closed, polling every
                // 500 ms. Load has normally already reached Loaded, so the loop usually does not
                // run.
                while (initState != InitState.Closed && initState != InitState.Loaded)
                {
                    Thread.Sleep(500);
                }

                if (initState == InitState.Closed)
                {
                    return;
                }

                label1.Text = calculationNote;
                PunchesBLL punchesBLL = new PunchesBLL();
                // Punches recorded today, as returned by GetOddPunchesByDate; each one updates the
                // entry of the employee who made it.
                List<Punches> oddPunchesList = punchesBLL.GetOddPunchesByDate(DateTime.Now.Date);
                foreach (Punches punches in oddPunchesList)
                {
                    if (initState == InitState.Closed)
                    {
                        return;
                    }
                    if (punches == null)
                    {
                        continue;
                    }
                    // Finds the employee's department entity. A department not yet listed is added
                    // here without a card, so it counts toward company totals, export and print
                    // but never toward a card's own display.
                    AttCalculationTemplateEntity modelEntity = GetAttCalculationTemplateEntity(punches.employee);
                    if (modelEntity == null)
                    {
                        continue;
                    }
                    // Reuses the employee's existing entry so that repeated punches update one
                    // record instead of creating another.
                    AttCalculationEmployeeTemplateEntity employeeTemplateEntity = modelEntity.EmployeesTemplateEntity == null
                        || !modelEntity.EmployeesTemplateEntity.ContainsKey(punches.employee.id) ? null : modelEntity.EmployeesTemplateEntity[punches.employee.id];
                    if (employeeTemplateEntity == null)
                    {
                        employeeTemplateEntity = GetAttCalculationEmployeeTemplateEntity(punches.employee);
                    }
                    // 1 means an in-type punch and 2 an out-type punch. Anything other than 1,
                    // including 0 for an unknown state, is stored as Out_Time.
                    int attStateNum = AnalyzingAttState(punches.workstate);
                    employeeTemplateEntity.AttStateNum = attStateNum;
                    employeeTemplateEntity.WorkState_Code = punches.workstate;
                    employeeTemplateEntity.WorkState_Name = crm.GetString(employeeTemplateEntity.WorkState_Name, "");
                    employeeTemplateEntity.VerifyMode = punches.verifycode;
                    if (attStateNum == 1)
                    {
                        employeeTemplateEntity.In_Time = punches.punch_time;
                    }
                    else
                    {
                        employeeTemplateEntity.Out_Time = punches.punch_time;
                    }

                    // An employee is counted as come only when first added to a department.
                    // Example: Quantity 5 with two distinct employees punching three times in
                    // total gives Come 2 and Absent 3.
                    if (!modelEntity.EmployeesTemplateEntity.ContainsKey(employeeTemplateEntity.Emp_Id))
                    {
                        modelEntity.EmployeesTemplateEntity.Add(employeeTemplateEntity.Emp_Id, employeeTemplateEntity);
                        UpdateAttCalculationForDeparmentAtt(1, modelEntity.Id);
                    }
                    // The company aggregate keeps its own employee map, so each employee adds to
                    // the company's Come only once, whichever department holds them.
                    if (!companyTE.EmployeesTemplateEntity.ContainsKey(employeeTemplateEntity.Emp_Id))
                    {
                        companyTE.EmployeesTemplateEntity.Add(employeeTemplateEntity.Emp_Id, employeeTemplateEntity);
                        UpdateCompanyAttCalculation(1);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; the finally block still starts the card update, so the
                // cards show whatever totals had been built so far.
                LogHelper.Error("AttCalculation|LoadDBData|ex:" + ex.Message, null);
            }
            finally
            {
                // The card update runs on a new thread, which marshals back to the UI thread. This
                // lets the Invoke call from the timer return first.
                if (initState != InitState.Closed)
                {
                    initState = InitState.LoadAttData;
                    Thread th = new Thread(UpdateDepartmentControlData);
                    th.Start();
                }
            }
        }

        /// <summary>
        /// Adjusts a department's Come by comeNum and recomputes Absent. Both are clamped at zero.
        /// Example: Quantity 3, Come 3, comeNum 1 gives Come 4 and Absent max(3 - 4, 0) = 0.
        /// Unknown ids are ignored.
        /// </summary>
        private void UpdateAttCalculationForDeparmentAtt(int comeNum, string depId)
        {
            if (!deptAndAttCalculateList.ContainsKey(depId))
            {
                return;
            }
            AttCalculationTemplateEntity entity = deptAndAttCalculateList[depId];
            entity.Come = (entity.Come + comeNum) < 0 ? 0 : entity.Come + comeNum;
            entity.Absent = (entity.Quantity - entity.Come) < 0 ? 0 : entity.Quantity - entity.Come;
        }

        /// <summary>
        /// Same clamping as the department version, applied to the company aggregate.
        /// </summary>
        private void UpdateCompanyAttCalculation(int comeNum)
        {
            AttCalculationTemplateEntity te = companyTE;
            te.Come = (te.Come + comeNum) < 0 ? 0 : te.Come + comeNum;
            te.Absent = (te.Quantity - te.Come) < 0 ? 0 : te.Quantity - te.Come;
        }

        /// <summary>
        /// Returns the department entity for the employee, or null only when the dictionary was
        /// missing; in that case it is recreated empty and the punch is skipped.
        /// </summary>
        private AttCalculationTemplateEntity GetAttCalculationTemplateEntity(Employee employee)
        {
            if (this.deptAndAttCalculateList == null)
            {
                this.deptAndAttCalculateList = new Dictionary<string, AttCalculationTemplateEntity>();
                return null;
            }

            if (this.deptAndAttCalculateList.ContainsKey(employee.department.id.ToString()))
            {
                return deptAndAttCalculateList[employee.department.id.ToString()];
            }

            // The new department's entity receives this employee's entry at once. The caller then
            // finds the employee already present, so the department's Come is not incremented for
            // this employee.
            AddDepartment(employee.department);
            AttCalculationEmployeeTemplateEntity newEmployeeAtt = GetAttCalculationEmployeeTemplateEntity(employee);
            deptAndAttCalculateList[employee.department.id.ToString()].EmployeesTemplateEntity.Add(newEmployeeAtt.Emp_Id, newEmployeeAtt);

            return deptAndAttCalculateList[employee.department.id.ToString()];
        }

        /// <summary>
        /// Copies the employee's details into a new entry with state 0. Times and work state are
        /// filled in by the caller from the punch.
        /// </summary>
        private AttCalculationEmployeeTemplateEntity GetAttCalculationEmployeeTemplateEntity(Employee employee)
        {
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
        /// Reduces an attendance state to 1 for check-in, break-in or overtime-in, 2 for the
        /// matching out states, and 0 for any other value.
        /// </summary>
        private int AnalyzingAttState(int workState)
        {
            int attStateNum = 0;
            switch (workState)
            {
                //CheckIn 
                case (int)BelviFen.Entities.Data.EnumAttState.CheckIn:
                //BreakIn 
                case (int)BelviFen.Entities.Data.EnumAttState.BreakIn:
                //OverTimeIn 
                case (int)BelviFen.Entities.Data.EnumAttState.OT_In:
                    attStateNum = 1;
                    break;
                //CheckOut 
                case (int)BelviFen.Entities.Data.EnumAttState.CheckOut:
                //BreakOut 
                case (int)BelviFen.Entities.Data.EnumAttState.BreakOut:
                //OverTimeOut 
                case (int)BelviFen.Entities.Data.EnumAttState.OT_Out:
                    attStateNum = 2;
                    break;
                default:
                    attStateNum = 0;
                    break;
            }
            return attStateNum;
        }

        /// <summary>
        /// 添加非公司级部门的AttendanceCard
        /// </summary>
        /// <param name="modelEntity"></param>
        /// <param name="cloumnNum"></param>
        private void AddDepartmentControl(AttCalculationTemplateEntity modelEntity, int cloumnNum)
        {
            // Creates cards on the UI thread; calls from other threads are re-sent there and
            // return.
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(delegate()
                {
                    AddDepartmentControl(modelEntity, cloumnNum);
                });
                this.Invoke(mi);
                return;
            }

            try
            {
                if (this.attCalculationCardList == null)
                {
                    this.attCalculationCardList = new Dictionary<string, AttCalculationCard>();
                }

                // Initial grid position, counting the new card as one more than those already
                // placed. Example with 3 columns: the second card has opCount 2, so left = 2 % 3 ×
                // 210 = 420 and top = 2 / 3 × 175 = 0. ShowCardList later recomputes every
                // position.
                int opCount = this.attCalculationCardList.Count + 1;
                int newLeft = opCount % cloumnNum * (btnWidth + spaceWidth);
                int newTop = (opCount / cloumnNum) * (btnHeight + spaceWidth);
                AttCalculationCard attCalculationCard = new AttCalculationCard();

                // The card's Name is the department id as a string, which matches the key of its
                // entity in deptAndAttCalculateList; clicks use it to find the data.
                attCalculationCard.Name = modelEntity.Dept_Id.ToString();
                attCalculationCard.Size = new Size(btnWidth, btnHeight);
                attCalculationCard.Location = new Point(newLeft, newTop);
                attCalculationCard.Parent = this.pan_department;
                attCalculationCard.SetControlData(modelEntity);
                attCalculationCard.Click += new EventHandler(attCalculationCard_Click);
                // A second card for the same key replaces the first in the map, but the earlier
                // card stays on the panel.
                if (this.attCalculationCardList.ContainsKey(modelEntity.Id))
                {
                    this.attCalculationCardList[modelEntity.Id] = attCalculationCard;
                }
                else
                {
                    this.attCalculationCardList.Add(modelEntity.Id, attCalculationCard);
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged; a failed department has no card, and
                // UpdateDepartmentControlData(string) skips it.
                LogHelper.Error("AttCalculation|AddDepartmentControl|ex:" + ex.Message, null);
            }
        }

        /// <summary>
        /// Places the company card using the same position formula as department cards. It runs
        /// first during a load, so opCount is 1 when the map starts empty.
        /// </summary>
        private void AddCompanyControl(int cloumnNum)
        {
            AttCalculationTemplateEntity modelEntity = companyTE;

            if (this.attCalculationCardList == null)
            {
                this.attCalculationCardList = new Dictionary<string, AttCalculationCard>();
            }

            int opCount = this.attCalculationCardList.Count + 1;
            int newLeft = opCount % cloumnNum * (btnWidth + spaceWidth);
            int newTop = (opCount / cloumnNum) * (btnHeight + spaceWidth);
            AttCalculationCard attCalculationCard = new AttCalculationCard();

            attCalculationCard.Name = modelEntity.Dept_Id.ToString();
            attCalculationCard.Size = new Size(btnWidth, btnHeight);
            attCalculationCard.Location = new Point(newLeft, newTop);
            attCalculationCard.Parent = this.pan_department;
            attCalculationCard.SetControlData(modelEntity);
            attCalculationCard.Click += new EventHandler(attCalculationCard_Click);
            if (this.attCalculationCardList.ContainsKey(modelEntity.Id))
            {
                this.attCalculationCardList[modelEntity.Id] = attCalculationCard;
            }
            else
            {
                this.attCalculationCardList.Add(modelEntity.Id, attCalculationCard);
            }
        }

        /// <summary>
        /// Handles real clicks and the simulated click from Load. The card is enlarged before the
        /// chart is updated, and a failure in either step is only logged.
        /// </summary>
        private void attCalculationCard_Click(object sender, EventArgs e)
        {
            try
            {
                AttCalculationCard attCalculationCard = sender as AttCalculationCard;
                if (attCalculationCard == null)
                {
                    return;
                }
                SetOnClickControl(attCalculationCard);

                // The company card is recognized by its Name "-1" (companyTE.Dept_Id); any other
                // Name is looked up as a department id, and unknown ones reset the chart to empty
                // data.
                if (attCalculationCard.Name == this.companyTE.Dept_Id.ToString())
                {
                    this.attCalculationSeries.SetSeriesData(this.companyTE);
                }
                else
                {
                    if (this.deptAndAttCalculateList == null)
                    {
                        this.attCalculationSeries.InitNullData();
                    }
                    else
                    {
                        if (this.deptAndAttCalculateList.ContainsKey(attCalculationCard.Name))
                        {
                            this.attCalculationSeries.SetSeriesData(this.deptAndAttCalculateList[attCalculationCard.Name]);
                        }
                        else
                        {
                            this.attCalculationSeries.InitNullData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("AttCalculation|attCalculationCard_Click|ex:" + ex.Message, null);
            }
        }

        /// <summary>
        /// Moves the enlarged selection look from the previous card to this one; clicking the card
        /// that is already selected changes nothing.
        /// </summary>
        private void SetOnClickControl(AttCalculationCard attCalculationCard)
        {
            if (!string.IsNullOrWhiteSpace(this.onClickAttCalculationCard_Id) && this.onClickAttCalculationCard_Id.Equals(attCalculationCard.Name))
            {
                return;
            }

            // Restores the previous card to normal size, moved back by half the gap (+5, +5) so
            // its top-left corner returns to its grid slot.
            if (!string.IsNullOrWhiteSpace(this.onClickAttCalculationCard_Id) && this.attCalculationCardList.ContainsKey(this.onClickAttCalculationCard_Id))
            {
                AttCalculationCard oldAttCalculationCard = this.attCalculationCardList[this.onClickAttCalculationCard_Id];
                oldAttCalculationCard.Size = new Size(btnWidth, btnHeight);
                oldAttCalculationCard.Location = new Point(oldAttCalculationCard.Location.X + spaceWidth / 2, oldAttCalculationCard.Location.Y + spaceWidth / 2);
                oldAttCalculationCard.SetSize(false, false);
            }

            // Grows the card by one gap (200×165 becomes 210×175) and shifts it by -5, -5 so it
            // grows evenly around its slot.
            attCalculationCard.Size = new Size(btnWidth + spaceWidth, btnHeight + spaceWidth);
            attCalculationCard.Location = new Point(attCalculationCard.Location.X - spaceWidth / 2, attCalculationCard.Location.Y - spaceWidth / 2);
            attCalculationCard.SetSize(true, false);
            this.onClickAttCalculationCard_Id = attCalculationCard.Name;
        }

        /// <summary>
        /// A row of n cards takes n × 200 + (n - 1) × 10 = 210n - 10 pixels, so n = (Width + 10) /
        /// 210. Example: width 604 gives 614 / 210 = 2. A zero or narrow panel still yields 1.
        /// </summary>
        private int GetColumnNum()
        {
            int number = 0;
            if (this.pan_department.Width > 0)
            {
                number = (this.pan_department.Width + spaceWidth) / (btnWidth + spaceWidth);
            }
            number = number == 0 ? 1 : number;
            return number;
        }

        /// <summary>
        /// 显示卡片列表
        /// </summary>
        private void ShowCardList()
        {
            // Lays the cards out in centered rows and grows the panel height to fit them; it runs
            // on every size change of pan_department.
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(delegate()
                {
                    ShowCardList();
                });
                this.Invoke(mi);
                return;
            }
            // The handler is detached while the width changes, otherwise the change would fire
            // SizeChanged and re-enter this method.
            pan_department.SizeChanged -= new EventHandler(pan_department_SizeChanged);
            // Leaves 30 pixels of the scrollable area for the vertical scrollbar.
            pan_department.Width = this.xtraScrollableControl1.Width - 30;//滚动条宽度
            this.pan_department.Location = new Point(10, 10);
            pan_department.SizeChanged += new EventHandler(pan_department_SizeChanged);

            if (this.attCalculationCardList == null)
            {
                return;
            }

            int controlCount = this.attCalculationCardList == null ? 0 : this.attCalculationCardList.Count;
            int columnNum = GetColumnNum();
            // Centers the grid horizontally. Example: width 700 gives 3 columns spanning 620
            // pixels, so initLeft = (700 - 620) / 2 = 40.
            int initLeft = (pan_department.Width - (columnNum * btnWidth + (columnNum - 1) * spaceWidth)) / 2;
            int left = initLeft;
            int top = spaceWidth;
            int i = 0;
            // Cards are placed row by row in the map's enumeration order, with the company card
            // normally first.
            foreach (var item in this.attCalculationCardList.Values)
            {
                if (initState == InitState.Closed)
                {
                    return;
                }

                item.Location = new Point(left, top);
                // The enlarged, selected card is shifted by half the gap so it stays centered on
                // its slot.
                if (item.Size != new Size(btnWidth, btnHeight))
                {
                    item.Location = new Point(left - spaceWidth / 2, top - spaceWidth / 2);
                }

                left += btnWidth + spaceWidth;
                // After every full row, the next row starts 175 pixels lower and the panel height
                // is grown to hold it. Example: after the third card of a 3-column grid, top = 185
                // and Height = 185 + 165 + 10 = 360.
                if ((i + 1) % columnNum == 0)
                {
                    top += btnHeight + spaceWidth;
                    left = initLeft;

                    //重新设置panel的高度
                    if (i < controlCount)
                    {
                        // The handler is detached again so the height change does not trigger a
                        // nested layout pass.
                        pan_department.SizeChanged -= new EventHandler(pan_department_SizeChanged);
                        pan_department.Height = top + btnHeight + spaceWidth;
                        pan_department.SizeChanged += new EventHandler(pan_department_SizeChanged);
                    }
                }
                i++;
            }
        }

        /// <summary>
        /// 窗口大小发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pan_department_SizeChanged(object sender, EventArgs e)
        {
            ShowCardList();
        }

        /// <summary>
        /// 更新部门的控件
        /// </summary>
        private void UpdateDepartmentControlData()
        {
            // Entry point of the thread started by LoadDBData; the work itself is marshalled to
            // the UI thread.
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(delegate()
                {
                    UpdateDepartmentControlData();
                });
                this.Invoke(mi);
                return;
            }

            try
            {
                if (this.deptAndAttCalculateList == null && this.attCalculationCardList == null)
                {
                    return;
                }

                // Pushes every department's totals to its card, then the company totals. After
                // that, the loading note is hidden and Export and Print become available.
                foreach (AttCalculationTemplateEntity te in this.deptAndAttCalculateList.Values)
                {
                    UpdateDepartmentControlData(te.Id);
                }

                UpdateCompanyControlData();

                this.label1.Text = string.Empty;
                this.label1.Visible = false;
                btnExport.Enabled = true;
                btnPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                LogHelper.Error("AttCalculation|UpdateDepartmentControlData()|ex:" + ex.Message, null);
            }
        }

        /// <summary>
        /// Refreshes one department card. Departments added during the punch pass have no card and
        /// are skipped; the chart is refreshed too when this card is the selected one.
        /// </summary>
        private void UpdateDepartmentControlData(string depId)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker mi = new MethodInvoker(delegate()
                {
                    UpdateDepartmentControlData(depId);
                });
                this.Invoke(mi);
                return;
            }
            try
            {
                if (!this.deptAndAttCalculateList.ContainsKey(depId) || !this.attCalculationCardList.ContainsKey(depId))
                {
                    return;
                }
                AttCalculationCard attCalculationCard = this.attCalculationCardList[depId];

                attCalculationCard.SetControlData(this.deptAndAttCalculateList[depId]);
                // onClickAttCalculationCard_Id must not be null here. It starts empty and is set
                // by SetOnClickControl.
                if (this.onClickAttCalculationCard_Id.Equals(attCalculationCard.Name))
                {
                    this.attCalculationSeries.SetSeriesData(this.deptAndAttCalculateList[depId]);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("AttCalculation|UpdateDepartmentControlData(string depId)|ex:" + ex.Message, null);
            }
        }

        /// <summary>
        /// Company counterpart of the department refresh. It assumes the company card exists in
        /// attCalculationCardList under companyTE.Id.
        /// </summary>
        private void UpdateCompanyControlData()
        {
            AttCalculationCard attCalculationCard = this.attCalculationCardList[companyTE.Id];

            attCalculationCard.SetControlData(companyTE);
            if (this.onClickAttCalculationCard_Id.Equals(attCalculationCard.Name))
            {
                this.attCalculationSeries.SetSeriesData(companyTE);
            }
        }

        #region "导出功能"
        /// <summary>
        /// Hands a copy of the department map to the export wizard, shown as a modal dialog. The
        /// company aggregate is not part of the copy.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            Dictionary<string, AttCalculationTemplateEntity> entities = new Dictionary<string, AttCalculationTemplateEntity>(1 + this.deptAndAttCalculateList.Count());
            foreach (var item in this.deptAndAttCalculateList)
            {
                if (!entities.ContainsKey(item.Key))
                {
                    entities.Add(item.Key, item.Value);
                }
            }
            ExportWizard wizard = new ExportWizard(entities);
            wizard.ShowInTaskbar = false;
            wizard.ShowDialog();
        }

        #endregion

        #region "打印功能"
        /// <summary>
        /// Builds a print preview listing every employee with an attendance entry today, across all
        /// departments. Employees are de-duplicated by Emp_Pin, and an error message is shown
        /// instead when nobody has punched.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            Dictionary<string, AttCalculationEmployeeTemplateEntity> dictEntity = new Dictionary<string, AttCalculationEmployeeTemplateEntity>();
            foreach (var item in this.deptAndAttCalculateList.Values)
            {
                if (item != null && item.EmployeesTemplateEntity != null && item.EmployeesTemplateEntity.Count > 0)
                    AddEntityToDict(dictEntity, item);
            }

            List<AttCalculationEmployeeTemplateEntity> printInfos = dictEntity.Values.ToList();

            if (printInfos == null || printInfos.Count <= 0)
            {
                XtraMessageBoxHelper.Error(crm.GetString("PromptNoData", ""));
                return;
            }

            //设置选择的打印字段
            List<SelectedColumnInfo> colList = new List<SelectedColumnInfo>();
            colList.Add(new SelectedColumnInfo() { ColumnName = "Dept_Name" }); //部门名称
            colList.Add(new SelectedColumnInfo() { ColumnName = "Emp_Fullname" });//姓名
            colList.Add(new SelectedColumnInfo() { ColumnName = "Emp_Pin" }); //工号
            colList.Add(new SelectedColumnInfo() { ColumnName = "Emp_Phone" });//手机
            colList.Add(new SelectedColumnInfo() { ColumnName = "WorkState_Name" }); //签到状态
            colList.Add(new SelectedColumnInfo() { ColumnName = "OutputTime" });//出勤时间

            //生成报表
            AttCalculationReport report = new AttCalculationReport();
            report.DataSource = printInfos;

            report.labDateTime.Text = this.crm.GetString("colHolDate", "") + ":" + DateTime.Now.ToString(GlobaVaribles.DateFormatStr);
            report.PageDateTime.Text = this.crm.GetString("TipPageDateTime", "") + ReportDateTimeFormat.GetReportDateTimeString(DateTime.Now);
            report.PageTitle.Text = this.crm.GetString("AttCalcution", ""); //print title
            report.PageInfo.Format = this.crm.GetString("TipPageInfo", "");   //design pageInfo with lanuage config

            //为特定字段特制转换
            Dictionary<string, DevExpress.XtraReports.UI.BindingEventHandler> columnAliasMap = new Dictionary<string, DevExpress.XtraReports.UI.BindingEventHandler>();
            columnAliasMap.Add("OutputTime", new DevExpress.XtraReports.UI.BindingEventHandler(this.dateCell_EvaluateBinding));

            ReportBuilderHelper helper = new ReportBuilderHelper();
            helper.GenerateReportDetail(report, colList, crm, columnAliasMap);

            //调用打印预览组件
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report);
            printTool.ShowPreviewDialog();
        }

        /// <summary>
        /// Replaces each non-null OutputTime value with its report time string; null values are
        /// left as they are.
        /// </summary>
        private void dateCell_EvaluateBinding(Object sender, DevExpress.XtraReports.UI.BindingEventArgs e)
        {
            if (e.Value != null)
                e.Value = ReportDateTimeFormat.GetReportTimeString(ReportDateTimeFormat.convertToDateTime(e.Value));
        }

        /// <summary>
        /// Adds a department's employees to dict keyed by Emp_Pin; when two entries share a pin,
        /// the one added first is kept.
        /// </summary>
        private void AddEntityToDict(Dictionary<string, AttCalculationEmployeeTemplateEntity> dict, AttCalculationTemplateEntity entity)
        {
            foreach (var item in entity.EmployeesTemplateEntity.Values)
            {
                if (!dict.ContainsKey(item.Emp_Pin))
                {
                    dict.Add(item.Emp_Pin, item);
                }
            }
        }
        #endregion
    }
}
