/*
 * Shows a dialog that applies one set of HR values to many employees at once: department, hire
 * date, active flag, operation mode and zone membership. The caller hands over the employees
 * through UpdateEmployees before the OK button is clicked. On load the form fills its pick lists.
 * On OK, GetNewInfo reads the controls into an UpdateEmploeeInfo, and SaveEmployeeNewInfo reloads
 * each employee, overlays only the fields that carry a value, and saves it. For each employee it
 * then records the zones that employee left and, when IsAndroid is set, queues zone sync,
 * advancing the progress bar once per employee.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using BelviFen.BLL.HR;
using BelviFen.BLL.Terminal;
using BelviFen.DataSync;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.UI.Base;

namespace BelviFen.UI.HR
{
    public class FrmBatchUpdateEmpInfo : FrmBase
    {
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private GroupBox grpBaseInfo;
        private CheckedComboBoxEdit cmbTerminalGroupChk;
        private ComboBoxEdit cmbOperationMode;
        private LabelControl lblEmpTerminalZone;
        private LabelControl lblOperationMode;
        private LabelControl lblEmpHireDate;
        private CheckEdit ckbEmpActived;
        private LabelControl lblEmpStatus;
        private LabelControl lblEmpDepartment;
        private ComboBoxEdit cmbDepartment;
        private DateEdit dtHireDate;
        private ProgressBarControl progressBarControl1;
        private BelviFen.LorriNo.SimpleButton btnOK;
        private BelviFen.LorriNo.SimpleButton btnCancel;

        /// <summary>
        /// Employees to update. Only the UpdateEmployees setter fills it, and SaveEmployeeNewInfo
        /// reads it.
        /// </summary>
        private List<Employee> updateEmployees = new List<Employee>();

        /// <summary>
        /// Zone removals for the employee currently being saved. It is cleared at the start of each
        /// loop pass, filled by UpdateEmployeeZone and flushed in one batch after a successful
        /// update.
        /// </summary>
        private List<NeedDeletedZoneEmployee> deletedEmployeeList = new List<NeedDeletedZoneEmployee>();

        public FrmBatchUpdateEmpInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only; each assignment replaces the whole list rather than appending to it.
        /// </summary>
        public List<object> UpdateEmployees
        {
            set
            {
                updateEmployees.Clear();
                foreach (object item in value)
                {
                    updateEmployees.Add(item as Employee);
                }
            }
        }

        #region 窗体事件

        /// <summary>
        /// Fills the department combo with Department objects, so SelectedItem can later be cast
        /// straight back to Department.
        /// </summary>
        private void LoadDepartment()
        {
            var objColl = new DepartmentBLL().GetMainFields("");
            cmbDepartment.Properties.Items.Clear();
            foreach (Department item in objColl)
            {
                cmbDepartment.Properties.Items.Add(item);
            }
        }

        /// <summary>
        /// 加载区域
        /// </summary>
        private void LoadZone()
        {
            List<Zone> zoneList = new ZoneBLL().GetMainFields();
            cmbTerminalGroupChk.Properties.Items.Clear();
            foreach (var zone in zoneList)
            {
                cmbTerminalGroupChk.Properties.Items.Add(zone);
            }
        }

        /// <summary>
        /// Adds the two operation-mode entries in a fixed order, so their SelectedIndex values 0
        /// and 1 become the mode numbers stored on the employee.
        /// </summary>
        private void ReloadLangue()
        {
            cmbOperationMode.Properties.Items.Add(crm.GetString("OperationMode1", ""));
            cmbOperationMode.Properties.Items.Add(crm.GetString("OperationMode2", ""));
            this.FormCaption = crm.GetString("FrmBatchUpdateInfo", "Batch Update");
        }

        private void FrmBatchUpdateEmpInfo_Load(object sender, System.EventArgs e)
        {
            this.ReloadLangue();
            LoadDepartment();
            LoadZone();
            LoadZone();
        }

        /// <summary>
        /// Turns the control state into an UpdateEmploeeInfo. A null department, a null zoneList or
        /// an operationMode of -1 (nothing selected) tells SaveEmployeeNewInfo to leave that field
        /// alone.
        /// </summary>
        private UpdateEmploeeInfo GetNewInfo()
        {
            UpdateEmploeeInfo newInfo = new UpdateEmploeeInfo();
            newInfo.active = ckbEmpActived.Checked ? 1 : 0;
            if (cmbDepartment.SelectedIndex >= 0)
            {
                newInfo.department = (Department)cmbDepartment.SelectedItem;
            }
            else
            {
                newInfo.department = null;
            }
            newInfo.operationMode = cmbOperationMode.SelectedIndex;
            newInfo.hireDate = dtHireDate.DateTime.Date;
            // With no zones checked, zoneList stays null rather than empty, so existing zone
            // membership is kept instead of being wiped.
            List<object> selectZones = cmbTerminalGroupChk.Properties.Items.GetCheckedValues();
            if (selectZones.Count == 0)
            {
                newInfo.zoneList = null;
            }
            else
            {
                newInfo.zoneList = new List<Zone>();
                foreach (object o in selectZones)
                {
                    newInfo.zoneList.Add((Zone)o);
                }
            }
            return newInfo;
        }

        /// <summary>
        /// Records each old zone whose id is not in the new list. For example, old zones {1,2,3}
        /// and new zones {2,4} add entries for zones 1 and 3 with the employee's pin.
        /// </summary>
        private void UpdateEmployeeZone(Employee emp, List<Zone> oldZoneList, List<Zone> newZoneList)
        {
            deletedEmployeeList.Clear();
            foreach (Zone oldZone in oldZoneList)
            {
                Zone zone = newZoneList.Find(zoneObj => zoneObj.id == oldZone.id);

                if (zone == null)
                {
                    deletedEmployeeList.Add(new NeedDeletedZoneEmployee()
                    {
                        emp_pin = emp.emp_pin,
                        zone_id = oldZone.id
                    });
                }
            }
        }

        private void SaveEmployeeNewInfo()
        {
            UpdateEmploeeInfo updateInfo = GetNewInfo();
            EmployeeBLL employeeBLL = new EmployeeBLL();
            DeletedEmployeeBLL deletedEmployeBLL = new DeletedEmployeeBLL();
            bool isChange = false;
            Employee emp = null;
            ZoneBLL zoneBLL = new ZoneBLL();
            foreach (Employee employee in updateEmployees)
            {
                isChange = false;
                deletedEmployeeList.Clear();
                // Reloads the employee from storage so fields this dialog does not edit keep their
                // stored values. If no employee is found, it is skipped but still counted on the
                // progress bar.
                emp = employeeBLL.GetEmployeeByID(employee.id);
                if (emp != null)
                {
                    emp.zoneList = zoneBLL.GetZoneByEmp(employee.id);
                    if (updateInfo.department != null)
                    {
                        emp.department = updateInfo.department;
                        isChange = true;
                    }
                    // A date earlier than the smallest SQL Server datetime, such as an unset
                    // DateTime, is treated as "no hire date entered".
                    if (updateInfo.hireDate >= System.Data.SqlTypes.SqlDateTime.MinValue.Value)
                    {
                        emp.emp_hiredate = updateInfo.hireDate.Date;
                        isChange = true;
                    }
                    // The active flag has no "unchanged" state; the checkbox starts checked and
                    // its value overwrites the employee's whenever the two differ.
                    if (emp.emp_active != updateInfo.active)
                    {
                        isChange = true;
                        emp.emp_active = updateInfo.active;
                    }
                    if (updateInfo.operationMode >= 0)
                    {
                        emp.emp_operationmode = updateInfo.operationMode;
                        isChange = true;
                    }

                    // Snapshot of the zones before any change, needed both to find removed zones
                    // and to tell the sync queue which zones to drop the employee from.
                    List<Zone> oldZoneList = new List<Zone>(employeeBLL.GetEmployeeZone(emp.id));
                    
                    if (updateInfo.zoneList != null)
                    {
                        if (oldZoneList.Count > 0)
                        {
                            UpdateEmployeeZone(emp, oldZoneList, updateInfo.zoneList);
                        }
                        emp.zoneList = updateInfo.zoneList;
                        isChange = true;
                    }

                    if (isChange)
                    {
                        if (employeeBLL.UpdateEmployee(emp, true) == ErrorCode.Success)
                        {
                            if (GlobaVaribles.IsAndroid && updateInfo.zoneList != null)
                            {
                                // Removes the employee from the old zones first and then adds it
                                // to the new ones, so zones present in both lists end up with the
                                // employee.
                                SyncQueue.DEmp(emp, oldZoneList);
                                SyncQueue.EmployeeToZone(emp, emp.zoneList);
                            }
                            if (deletedEmployeeList.Count > 0)
                            {
                                deletedEmployeBLL.BatchCreateNeedDeletedEmployee(deletedEmployeeList);
                            }
                        }
                    }
                }
                // Counts every employee, updated or not, so the bar reaches the Maximum set in
                // btnUpdate_Click. Refresh repaints because the loop runs on the UI thread.
                this.progressBarControl1.Increment(1);
                this.Refresh();
            }
        }

        /// <summary>
        /// btnOK's DialogResult is None, so the dialog closes only after the save loop finishes and
        /// this line sets OK.
        /// </summary>
        private void btnUpdate_Click(object sender, System.EventArgs e)
        {
            this.progressBarControl1.Visible = true;
            this.progressBarControl1.Properties.Maximum = updateEmployees.Count;
            SaveEmployeeNewInfo();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each BeginInit is paired with an EndInit at the end, so the DevExpress
        /// editors apply their properties together.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.btnCancel = new BelviFen.LorriNo.SimpleButton();
            this.btnOK = new BelviFen.LorriNo.SimpleButton();
            this.progressBarControl1 = new ProgressBarControl();
            this.grpBaseInfo = new GroupBox();
            this.cmbTerminalGroupChk = new CheckedComboBoxEdit();
            this.cmbOperationMode = new ComboBoxEdit();
            this.lblEmpTerminalZone = new LabelControl();
            this.lblOperationMode = new LabelControl();
            this.lblEmpHireDate = new LabelControl();
            this.ckbEmpActived = new CheckEdit();
            this.lblEmpStatus = new LabelControl();
            this.lblEmpDepartment = new LabelControl();
            this.cmbDepartment = new ComboBoxEdit();
            this.dtHireDate = new DateEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.grpBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerminalGroupChk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperationMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbEmpActived.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHireDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHireDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.progressBarControl1);
            this.panel1.Controls.Add(this.grpBaseInfo);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(517, 267);
            this.panel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(254, 235);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 25);
            this.btnCancel.TabIndex = 91;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.DialogResult = DialogResult.None;
            this.btnOK.Location = new System.Drawing.Point(123, 235);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(125, 25);
            this.btnOK.TabIndex = 90;
            this.btnOK.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(13, 203);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressBarControl1.Size = new System.Drawing.Size(496, 18);
            this.progressBarControl1.TabIndex = 89;
            this.progressBarControl1.Visible = false;
            // 
            // grpBaseInfo
            // 
            this.grpBaseInfo.Controls.Add(this.cmbTerminalGroupChk);
            this.grpBaseInfo.Controls.Add(this.cmbOperationMode);
            this.grpBaseInfo.Controls.Add(this.lblEmpTerminalZone);
            this.grpBaseInfo.Controls.Add(this.lblOperationMode);
            this.grpBaseInfo.Controls.Add(this.lblEmpHireDate);
            this.grpBaseInfo.Controls.Add(this.ckbEmpActived);
            this.grpBaseInfo.Controls.Add(this.lblEmpStatus);
            this.grpBaseInfo.Controls.Add(this.lblEmpDepartment);
            this.grpBaseInfo.Controls.Add(this.cmbDepartment);
            this.grpBaseInfo.Controls.Add(this.dtHireDate);
            this.grpBaseInfo.Location = new System.Drawing.Point(13, 15);
            this.grpBaseInfo.Name = "grpBaseInfo";
            this.grpBaseInfo.Size = new System.Drawing.Size(496, 182);
            this.grpBaseInfo.TabIndex = 86;
            this.grpBaseInfo.TabStop = false;
            // 
            // cmbTerminalGroupChk
            // 
            this.cmbTerminalGroupChk.Location = new System.Drawing.Point(220, 145);
            this.cmbTerminalGroupChk.Name = "cmbTerminalGroupChk";
            this.cmbTerminalGroupChk.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cmbTerminalGroupChk.Size = new System.Drawing.Size(215, 20);
            this.cmbTerminalGroupChk.TabIndex = 92;
            // 
            // cmbOperationMode
            // 
            this.cmbOperationMode.EnterMoveNextControl = true;
            this.cmbOperationMode.Location = new System.Drawing.Point(220, 115);
            this.cmbOperationMode.Name = "cmbOperationMode";
            this.cmbOperationMode.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cmbOperationMode.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cmbOperationMode.Size = new System.Drawing.Size(215, 20);
            this.cmbOperationMode.TabIndex = 10;
            // 
            // lblEmpTerminalZone
            // 
            this.lblEmpTerminalZone.Location = new System.Drawing.Point(22, 148);
            this.lblEmpTerminalZone.Name = "lblEmpTerminalZone";
            this.lblEmpTerminalZone.Size = new System.Drawing.Size(78, 14);
            this.lblEmpTerminalZone.TabIndex = 89;
            this.lblEmpTerminalZone.Text = "Terminal Zone";
            // 
            // lblOperationMode
            // 
            this.lblOperationMode.Location = new System.Drawing.Point(22, 118);
            this.lblOperationMode.Name = "lblOperationMode";
            this.lblOperationMode.Size = new System.Drawing.Size(88, 14);
            this.lblOperationMode.TabIndex = 89;
            this.lblOperationMode.Text = "Operation Mode";
            // 
            // lblEmpHireDate
            // 
            this.lblEmpHireDate.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            this.lblEmpHireDate.Appearance.TextOptions.WordWrap = WordWrap.NoWrap;
            this.lblEmpHireDate.Location = new System.Drawing.Point(22, 87);
            this.lblEmpHireDate.Name = "lblEmpHireDate";
            this.lblEmpHireDate.Size = new System.Drawing.Size(66, 14);
            this.lblEmpHireDate.TabIndex = 76;
            this.lblEmpHireDate.Text = "Date of Hire";
            // 
            // ckbEmpActived
            // 
            this.ckbEmpActived.EditValue = true;
            this.ckbEmpActived.EnterMoveNextControl = true;
            this.ckbEmpActived.Location = new System.Drawing.Point(219, 16);
            this.ckbEmpActived.Name = "ckbEmpActived";
            this.ckbEmpActived.Properties.Caption = "Active";
            this.ckbEmpActived.Size = new System.Drawing.Size(87, 19);
            this.ckbEmpActived.TabIndex = 0;
            // 
            // lblEmpStatus
            // 
            this.lblEmpStatus.Location = new System.Drawing.Point(20, 22);
            this.lblEmpStatus.Name = "lblEmpStatus";
            this.lblEmpStatus.Size = new System.Drawing.Size(35, 14);
            this.lblEmpStatus.TabIndex = 79;
            this.lblEmpStatus.Text = "Status";
            // 
            // lblEmpDepartment
            // 
            this.lblEmpDepartment.Location = new System.Drawing.Point(22, 57);
            this.lblEmpDepartment.Name = "lblEmpDepartment";
            this.lblEmpDepartment.Size = new System.Drawing.Size(66, 14);
            this.lblEmpDepartment.TabIndex = 65;
            this.lblEmpDepartment.Text = "Department";
            // 
            // cmbDepartment
            // 
            this.cmbDepartment.EnterMoveNextControl = true;
            this.cmbDepartment.Location = new System.Drawing.Point(220, 54);
            this.cmbDepartment.Name = "cmbDepartment";
            this.cmbDepartment.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cmbDepartment.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.cmbDepartment.Size = new System.Drawing.Size(215, 20);
            this.cmbDepartment.TabIndex = 5;
            // 
            // dtHireDate
            // 
            this.dtHireDate.EditValue = null;
            this.dtHireDate.EnterMoveNextControl = true;
            this.dtHireDate.Location = new System.Drawing.Point(220, 84);
            this.dtHireDate.Name = "dtHireDate";
            this.dtHireDate.Properties.AllowNullInput = DefaultBoolean.False;
            this.dtHireDate.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dtHireDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.dtHireDate.Size = new System.Drawing.Size(215, 20);
            this.dtHireDate.TabIndex = 6;
            // 
            // FrmBatchUpdateEmpInfo
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(523, 303);
            this.Controls.Add(this.panel1);
            this.Name = "FrmBatchUpdateEmpInfo";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmBatchUpdateEmpInfo_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.grpBaseInfo.ResumeLayout(false);
            this.grpBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerminalGroupChk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperationMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbEmpActived.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHireDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHireDate.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Values to apply to every selected employee. A null or negative member means "leave that
    /// field unchanged", except active, which is always applied when it differs.
    /// </summary>
    public class UpdateEmploeeInfo
    {
        public Department department
        {
            get;
            set;
        }

        public int active
        {
            get;
            set;
        }

        public int operationMode
        {
            get;
            set;
        }

        public System.DateTime hireDate
        {
            get;
            set;
        }

        public List<Zone> zoneList
        {
            get;
            set;
        }
    }
}
