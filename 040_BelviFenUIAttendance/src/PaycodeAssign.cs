/*
 * A dialog that assigns one paycode's yearly limit to a department or an employee picked from a
 * tree. The caller hands in the paycode through the ShowDialog overload. On load, a TreeListModule
 * fills the left panel. Each selection change runs LoadObject, which fetches that node's
 * leave-type records through the BLL classes, keeps the one whose code matches the paycode, and
 * shows its limit. An employee with no record of its own falls back to its department's record.
 * Save creates or updates a record from the controls and Reset deletes it; both then rerun
 * LoadObject so selectedModel matches what is stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BelviFen.Entities.Attendance;
using BelviFen.BLL.Attendance;
using BelviFen.Entities.HR;
using BelviFen.UI.Base;
using BelviFen.LorriNo;

namespace BelviFen.UI.Attendance
{
    public class PaycodeAssign : FrmBase
    {
        /// <summary>
        /// Tree of departments and employees, built in PaycodeAssign_Load rather than the designer
        /// and docked into panEmployeeList.
        /// </summary>
        private TreeListModule treelistModel1;
        /// <summary>
        /// Paycode being assigned, set only by the ShowDialog overload; Save and Reset return at
        /// once while it is null.
        /// </summary>
        private StatisticItem paycode;
        /// <summary>
        /// Node picked in the tree: a Department, an Employee, or null before any selection.
        /// </summary>
        private dynamic selectedObj;
        /// <summary>
        /// Record found for selectedObj by LoadObject: a DepartmentLeaveType, an EmployeeLeaveType,
        /// or null when neither the node nor its department has one for this paycode.
        /// </summary>
        private dynamic selectedModel;
        public PaycodeAssign()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the paycode before showing, so PaycodeAssign_Load sees it; the plain ShowDialog
        /// leaves paycode null.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowDialog(StatisticItem _paycode)
        {
            paycode = _paycode;
            return ShowDialog();
        }

        /// <summary>
        /// Shows a stored limit, or the paycode's own limit when obj is null. A limit of 0 unchecks
        /// Enable, so 0 is how a disabled assignment is stored.
        /// </summary>
        private void LoadAssignPaycode(dynamic obj)
        {
            if (obj != null)
            {
                SetYearlyLimit(obj.yearlyLimit);

                chkBoxEnable.Checked = obj.yearlyLimit != 0;
            }
            else
            {
                SetYearlyLimit(paycode.yearlyLimit);
                chkBoxEnable.Checked = paycode != null && paycode.yearlyLimit != 0;
            }
        }
        #region Event Methord
        private void PaycodeAssign_Load(object sender, EventArgs e)
        {
            treelistModel1 = new TreeListModule();
            this.treelistModel1.Parent = this.panEmployeeList;
            this.treelistModel1.Dock = DockStyle.Fill;
            this.treelistModel1.ShowSearchBox = true;
            this.treelistModel1.ShowCheckBoxes = false;
            treelistModel1.OnSelectedChanged += treelistModel1_OnSelectedChanged;
            treelistModel1.generateTreeList(true, true, null);

            this.FormCaption = crm.GetString("PaycodeAssign", "Paycode Assign");
            barbtnSave.Text = crm.GetString("barbtnSave.Caption");
            barbtnReset.Text = crm.GetString("barbtnReset.Caption");
            if (paycode != null)
            {
                // Only clears Enable: the designer starts it checked, so a nonzero limit keeps it
                // checked.
                if (paycode.yearlyLimit == 0M)
                {
                    chkBoxEnable.Checked = false;
                }
                this.txtPaycodeName.Text = paycode.item_Text;
                this.txtPaycodeExportCode.Text = paycode.export_code;
                this.edtSign.Text = paycode.sign;
                SetYearlyLimit(paycode.yearlyLimit);
            }
            else
            {
                chkBoxEnable.Checked = false;
            }
        }

        /// <summary>
        /// Both fields are updated together on every selection change; Save and Reset rely on them
        /// matching.
        /// </summary>
        private void treelistModel1_OnSelectedChanged(TreeNode selectedNode)
        {
            selectedObj = treelistModel1.GetSelectedObject();
            selectedModel = LoadObject(selectedObj);
        }

        /// <summary>
        /// Resolves the record for a node and refreshes the limit controls as it goes. A department
        /// with no matching record shows the paycode defaults and yields null. An employee with no
        /// match recurses into its department, so the result can be a DepartmentLeaveType that the
        /// employee inherits. If that department is null, the recursion returns null without
        /// touching the controls.
        /// </summary>
        private dynamic LoadObject(dynamic obj)
        {
            if (obj != null)
            {
                try
                {
                    if (obj is Department)
                    {
                        dynamic leaveTypes = null;
                        (obj as Department).departmentLeaveTypeList = new DepartmentLeaveTypeBLL().GetDPaycodeByDepartmentid((obj as Department).id);
                        if ((obj as Department).departmentLeaveTypeList != null)
                        {
                            // The assigned list is replaced from the database on every call, so
                            // the match reflects stored data rather than a cached tree object.
                            leaveTypes = (obj as Department).departmentLeaveTypeList.ToList().FindAll(item => item.dl_code == this.paycode.item_code);

                        }
                        if (leaveTypes != null && leaveTypes.Count > 0)
                        {
                            LoadAssignPaycode(leaveTypes[0]);
                            return leaveTypes[0];
                        }
                        else
                        {
                            LoadAssignPaycode(null);
                            return null;
                        }
                    }
                    else if (obj is Employee)
                    {
                        dynamic leaveTypes = null;
                        (obj as Employee).employeeLeaveTypeList = new EmployeeLeaveTypeBLL().GetEPaycodeByEmployeeid((obj as Employee).id);
                        if ((obj as Employee).employeeLeaveTypeList != null)
                        {
                            leaveTypes = (obj as Employee).employeeLeaveTypeList.ToList().FindAll(item => item.el_code == this.paycode.item_code);

                        }
                        if (leaveTypes != null && leaveTypes.Count > 0)
                        {
                            LoadAssignPaycode(leaveTypes[0]);
                            return leaveTypes[0];
                        }
                        else
                        {
                            return LoadObject((obj as Employee).department);
                        }
                    }
                    return null;
                }
                catch (Exception ex)
                {
                    // Exceptions are matched by type name only: one named
                    // LazyInitializationException yields null, and every other one propagates.
                    if (ex.GetType().Name != "LazyInitializationException")
                    {
                        throw ex;
                    }
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// chkBoxEnable sits outside panPaycode, so it stays clickable while it disables the panel.
        /// </summary>
        private void chkBoxEnable_CheckedChanged(object sender, EventArgs e)
        {
            panPaycode.Enabled = chkBoxEnable.Checked;
        }

        private void barbtnSave_Click(object sender, EventArgs e)
        {
            if (paycode == null)
            {
                return;
            }
            if (selectedObj == null)
            {
                XtraMessageBoxHelper.Information(crm.GetString("infoSelectEmployee"));
                return;
            }
            if (selectedObj is Department)
            {
                if (selectedModel != null)
                {
                    if (selectedModel is DepartmentLeaveType)
                    {
                        DepartmentLeaveType leaveType = selectedModel as DepartmentLeaveType;
                        // An unchecked Enable stores 0, which LoadAssignPaycode reads back as
                        // disabled.
                        leaveType.yearlyLimit = chkBoxEnable.Checked ? spinEditYearlyLimit.Value : 0;
                        new DepartmentLeaveTypeBLL().Update(leaveType);
                    }
                }
                else
                {
                    DepartmentLeaveType newLeave = new DepartmentLeaveType
                    {
                        department = selectedObj as Department,
                        dl_code = paycode.item_code,
                        yearlyLimit = chkBoxEnable.Checked ? spinEditYearlyLimit.Value : 0
                    };
                    new DepartmentLeaveTypeBLL().Create(newLeave);
                }
            }
            else if (selectedObj is Employee)
            {
                if (selectedModel != null)
                {
                    if (selectedModel is EmployeeLeaveType)
                    {
                        EmployeeLeaveType leaveType = selectedModel as EmployeeLeaveType;
                        leaveType.yearlyLimit = chkBoxEnable.Checked ? spinEditYearlyLimit.Value : 0;
                        new EmployeeLeaveTypeBLL().Update(leaveType);
                    }
                    else if (selectedModel is DepartmentLeaveType)
                    {
                        EmployeeLeaveType leaveType = new EmployeeLeaveType
                        {
                            employee = selectedObj as Employee,
                            el_code = paycode.item_code,
                            yearlyLimit = chkBoxEnable.Checked ? spinEditYearlyLimit.Value : 0
                        };
                        new EmployeeLeaveTypeBLL().Create(leaveType);
                    }
                }
                else
                {
                    EmployeeLeaveType leaveType = new EmployeeLeaveType
                    {
                        employee = selectedObj as Employee,
                        el_code = paycode.item_code,
                        yearlyLimit = chkBoxEnable.Checked ? spinEditYearlyLimit.Value : 0
                    };
                    new EmployeeLeaveTypeBLL().Create(leaveType);
                }
            }
            // Reloading puts the new record into selectedModel, so a second Save updates it
            // instead of creating another.
            selectedModel = LoadObject(selectedObj);
            XtraMessageBoxHelper.Information(crm.GetString("SuccessfullyString"));
        }

        private void barbtnReset_Click(object sender, EventArgs e)
        {
            if (paycode == null)
            {
                return;
            }
            if (selectedObj == null)
            {
                XtraMessageBoxHelper.Information(crm.GetString("infoSelectEmployee"));
                return;
            }
            if (selectedObj is Department)
            {
                if (selectedModel != null)
                {
                    new DepartmentLeaveTypeBLL().Delete(selectedModel as DepartmentLeaveType);
                }
            }
            else if (selectedObj is Employee)
            {
                if (selectedModel != null)
                {
                    new EmployeeLeaveTypeBLL().Delete(selectedModel as EmployeeLeaveType);
                }
            }
            // After a delete, an employee reloads to its department's inherited record if one
            // exists.
            selectedModel = LoadObject(selectedObj);
            XtraMessageBoxHelper.Information(crm.GetString("SuccessfullyString"));
        }

        #endregion

        /// <summary>
        /// 赋值YearlyLimit
        /// </summary>
        private void SetYearlyLimit(decimal value)
        {
            decimal v = decimal.Zero;
            if (value < spinEditYearlyLimit.Properties.MinValue)
            {
                v = spinEditYearlyLimit.Properties.MinValue;
            }
            else if (value > spinEditYearlyLimit.Properties.MaxValue)
            {
                v = spinEditYearlyLimit.Properties.MaxValue;
            }
            else
            {
                v = value;
            }

            chkBoxNoLimit.Checked = v < 0;
            spinEditYearlyLimit.EditValue = v;
        }

        /// <summary>
        /// 当有限制次数改变时调用的方法
        /// </summary>
        private void chkBoxNoLimit_CheckedChanged(object sender, EventArgs e)
        {
            spinEditYearlyLimit.Enabled = !chkBoxNoLimit.Checked;
            // Checking stores -1 as the no-limit marker; unchecking resets to 0 and re-enables the
            // editor.
            spinEditYearlyLimit.EditValue = chkBoxNoLimit.Checked ? -1 : 0;
        }

        /// <summary>
        /// 当年度限额值变化时
        /// </summary>
        private void spinEditYearlyLimit_ValueChanged(object sender, EventArgs e)
        {
            // Typing a negative number while the editor is enabled is treated as choosing No
            // Limit. That disables the editor and sets it to -1, so this branch does not run
            // again.
            if (spinEditYearlyLimit.Enabled && spinEditYearlyLimit.Value < decimal.Zero)
            {
                chkBoxNoLimit.Checked = true;
            }
        }

        /// <summary>
        /// Container released by Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. panPaycode holds the read-only name, export code and sign fields plus
        /// the yearly limit spin editor (whole numbers, at most 365 days) and No Limit. Save and
        /// Reset are LabelControls wired through their Click events.
        /// </summary>
        private void InitializeComponent()
        {
            this.panEmployeeList = new System.Windows.Forms.Panel();
            this.labEachYear = new DevExpress.XtraEditors.LabelControl();
            this.lblDays = new DevExpress.XtraEditors.LabelControl();
            this.spinEditYearlyLimit = new DevExpress.XtraEditors.SpinEdit();
            this.edtSign = new DevExpress.XtraEditors.TextEdit();
            this.lblSign = new DevExpress.XtraEditors.LabelControl();
            this.txtPaycodeExportCode = new DevExpress.XtraEditors.TextEdit();
            this.lblPCExportCode = new DevExpress.XtraEditors.LabelControl();
            this.txtPaycodeName = new DevExpress.XtraEditors.TextEdit();
            this.lblPCName = new DevExpress.XtraEditors.LabelControl();
            this.pnlToolList = new System.Windows.Forms.Panel();
            this.pan2 = new System.Windows.Forms.Panel();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.barbtnReset = new DevExpress.XtraEditors.LabelControl();
            this.pan1 = new System.Windows.Forms.Panel();
            this.panbtn1 = new DevExpress.XtraEditors.PanelControl();
            this.barbtnSave = new DevExpress.XtraEditors.LabelControl();
            this.chkBoxEnable = new System.Windows.Forms.CheckBox();
            this.panPaycode = new System.Windows.Forms.Panel();
            this.chkBoxNoLimit = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYearlyLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaycodeExportCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaycodeName.Properties)).BeginInit();
            this.pnlToolList.SuspendLayout();
            this.pan2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            this.pan1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panbtn1)).BeginInit();
            this.panbtn1.SuspendLayout();
            this.panPaycode.SuspendLayout();
            this.SuspendLayout();
            // 
            // panEmployeeList
            // 
            this.panEmployeeList.BackColor = System.Drawing.Color.Transparent;
            this.panEmployeeList.Dock = System.Windows.Forms.DockStyle.Left;
            this.panEmployeeList.Location = new System.Drawing.Point(3, 33);
            this.panEmployeeList.Name = "panEmployeeList";
            this.panEmployeeList.Size = new System.Drawing.Size(200, 404);
            this.panEmployeeList.TabIndex = 11;
            // 
            // labEachYear
            // 
            this.labEachYear.Location = new System.Drawing.Point(4, 111);
            this.labEachYear.Name = "labEachYear";
            this.labEachYear.Size = new System.Drawing.Size(55, 14);
            this.labEachYear.TabIndex = 13;
            this.labEachYear.Text = "Each Year";
            // 
            // lblDays
            // 
            this.lblDays.Location = new System.Drawing.Point(315, 111);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(25, 14);
            this.lblDays.TabIndex = 12;
            this.lblDays.Text = "Days";
            // 
            // spinEditYearlyLimit
            // 
            this.spinEditYearlyLimit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditYearlyLimit.Location = new System.Drawing.Point(157, 108);
            this.spinEditYearlyLimit.Name = "spinEditYearlyLimit";
            this.spinEditYearlyLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditYearlyLimit.Properties.IsFloatValue = false;
            this.spinEditYearlyLimit.Properties.Mask.EditMask = "N00";
            this.spinEditYearlyLimit.Properties.MaxValue = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.spinEditYearlyLimit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEditYearlyLimit.Size = new System.Drawing.Size(150, 20);
            this.spinEditYearlyLimit.TabIndex = 9;
            this.spinEditYearlyLimit.ValueChanged += new System.EventHandler(this.spinEditYearlyLimit_ValueChanged);
            // 
            // edtSign
            // 
            this.edtSign.Location = new System.Drawing.Point(157, 74);
            this.edtSign.Name = "edtSign";
            this.edtSign.Properties.MaxLength = 2;
            this.edtSign.Properties.ReadOnly = true;
            this.edtSign.Size = new System.Drawing.Size(150, 20);
            this.edtSign.TabIndex = 20;
            // 
            // lblSign
            // 
            this.lblSign.Location = new System.Drawing.Point(4, 77);
            this.lblSign.Name = "lblSign";
            this.lblSign.Size = new System.Drawing.Size(64, 14);
            this.lblSign.TabIndex = 19;
            this.lblSign.Text = "Report Sign";
            // 
            // txtPaycodeExportCode
            // 
            this.txtPaycodeExportCode.Location = new System.Drawing.Point(157, 39);
            this.txtPaycodeExportCode.Name = "txtPaycodeExportCode";
            this.txtPaycodeExportCode.Properties.MaxLength = 64;
            this.txtPaycodeExportCode.Properties.ReadOnly = true;
            this.txtPaycodeExportCode.Size = new System.Drawing.Size(150, 20);
            this.txtPaycodeExportCode.TabIndex = 18;
            // 
            // lblPCExportCode
            // 
            this.lblPCExportCode.Location = new System.Drawing.Point(4, 42);
            this.lblPCExportCode.Name = "lblPCExportCode";
            this.lblPCExportCode.Size = new System.Drawing.Size(68, 14);
            this.lblPCExportCode.TabIndex = 17;
            this.lblPCExportCode.Text = "Export Code";
            // 
            // txtPaycodeName
            // 
            this.txtPaycodeName.Location = new System.Drawing.Point(157, 4);
            this.txtPaycodeName.Name = "txtPaycodeName";
            this.txtPaycodeName.Properties.MaxLength = 64;
            this.txtPaycodeName.Properties.ReadOnly = true;
            this.txtPaycodeName.Size = new System.Drawing.Size(150, 20);
            this.txtPaycodeName.TabIndex = 16;
            // 
            // lblPCName
            // 
            this.lblPCName.Location = new System.Drawing.Point(4, 7);
            this.lblPCName.Name = "lblPCName";
            this.lblPCName.Size = new System.Drawing.Size(31, 14);
            this.lblPCName.TabIndex = 15;
            this.lblPCName.Text = "Name";
            // 
            // pnlToolList
            // 
            this.pnlToolList.BackColor = System.Drawing.Color.White;
            this.pnlToolList.Controls.Add(this.pan2);
            this.pnlToolList.Controls.Add(this.pan1);
            this.pnlToolList.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolList.Location = new System.Drawing.Point(203, 33);
            this.pnlToolList.Name = "pnlToolList";
            this.pnlToolList.Size = new System.Drawing.Size(433, 42);
            this.pnlToolList.TabIndex = 21;
            // 
            // pan2
            // 
            this.pan2.AutoSize = true;
            this.pan2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pan2.Controls.Add(this.panelControl10);
            this.pan2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pan2.Location = new System.Drawing.Point(60, 0);
            this.pan2.Name = "pan2";
            this.pan2.Size = new System.Drawing.Size(54, 42);
            this.pan2.TabIndex = 62;
            // 
            // panelControl10
            // 
            this.panelControl10.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl10.Appearance.Options.UseBackColor = true;
            this.panelControl10.AutoSize = true;
            this.panelControl10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl10.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panelControl10.Controls.Add(this.barbtnReset);
            this.panelControl10.Location = new System.Drawing.Point(8, 9);
            this.panelControl10.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.panelControl10.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Cyan;
            this.panelControl10.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panelControl10.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(43, 22);
            this.panelControl10.TabIndex = 0;
            this.panelControl10.UseDisabledStatePainter = false;
            // 
            // barbtnReset
            // 
            this.barbtnReset.Appearance.BackColor = System.Drawing.Color.White;
            this.barbtnReset.Appearance.ImageIndex = 2;
            this.barbtnReset.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barbtnReset.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barbtnReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.barbtnReset.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.barbtnReset.IndentBetweenImageAndText = 3;
            this.barbtnReset.Location = new System.Drawing.Point(2, 2);
            this.barbtnReset.LookAndFeel.SkinMaskColor = System.Drawing.Color.Red;
            this.barbtnReset.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barbtnReset.LookAndFeel.UseWindowsXPTheme = true;
            this.barbtnReset.Margin = new System.Windows.Forms.Padding(0);
            this.barbtnReset.Name = "barbtnReset";
            this.barbtnReset.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.barbtnReset.Size = new System.Drawing.Size(37, 16);
            this.barbtnReset.TabIndex = 0;
            this.barbtnReset.Text = "Reset";
            this.barbtnReset.Click += new System.EventHandler(this.barbtnReset_Click);
            // 
            // pan1
            // 
            this.pan1.AutoSize = true;
            this.pan1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pan1.Controls.Add(this.panbtn1);
            this.pan1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pan1.Location = new System.Drawing.Point(0, 0);
            this.pan1.Name = "pan1";
            this.pan1.Size = new System.Drawing.Size(60, 42);
            this.pan1.TabIndex = 61;
            // 
            // panbtn1
            // 
            this.panbtn1.Appearance.BackColor = System.Drawing.Color.White;
            this.panbtn1.Appearance.Options.UseBackColor = true;
            this.panbtn1.AutoSize = true;
            this.panbtn1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panbtn1.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panbtn1.Controls.Add(this.barbtnSave);
            this.panbtn1.Location = new System.Drawing.Point(19, 9);
            this.panbtn1.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.panbtn1.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Cyan;
            this.panbtn1.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panbtn1.LookAndFeel.UseWindowsXPTheme = true;
            this.panbtn1.Name = "panbtn1";
            this.panbtn1.Size = new System.Drawing.Size(38, 22);
            this.panbtn1.TabIndex = 0;
            this.panbtn1.UseDisabledStatePainter = false;
            // 
            // barbtnSave
            // 
            this.barbtnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.barbtnSave.Appearance.ImageIndex = 3;
            this.barbtnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barbtnSave.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barbtnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.barbtnSave.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.barbtnSave.IndentBetweenImageAndText = 3;
            this.barbtnSave.Location = new System.Drawing.Point(2, 2);
            this.barbtnSave.LookAndFeel.SkinMaskColor = System.Drawing.Color.Red;
            this.barbtnSave.LookAndFeel.UseWindowsXPTheme = true;
            this.barbtnSave.Margin = new System.Windows.Forms.Padding(0);
            this.barbtnSave.Name = "barbtnSave";
            this.barbtnSave.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.barbtnSave.Size = new System.Drawing.Size(32, 16);
            this.barbtnSave.TabIndex = 0;
            this.barbtnSave.Text = "Save";
            this.barbtnSave.Click += new System.EventHandler(this.barbtnSave_Click);
            // 
            // chkBoxEnable
            // 
            this.chkBoxEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBoxEnable.Checked = true;
            this.chkBoxEnable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxEnable.Location = new System.Drawing.Point(245, 99);
            this.chkBoxEnable.Name = "chkBoxEnable";
            this.chkBoxEnable.Size = new System.Drawing.Size(171, 16);
            this.chkBoxEnable.TabIndex = 23;
            this.chkBoxEnable.Text = "Enable";
            this.chkBoxEnable.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.chkBoxEnable.UseVisualStyleBackColor = true;
            this.chkBoxEnable.CheckedChanged += new System.EventHandler(this.chkBoxEnable_CheckedChanged);
            // 
            // panPaycode
            // 
            this.panPaycode.Controls.Add(this.chkBoxNoLimit);
            this.panPaycode.Controls.Add(this.txtPaycodeName);
            this.panPaycode.Controls.Add(this.lblPCName);
            this.panPaycode.Controls.Add(this.lblPCExportCode);
            this.panPaycode.Controls.Add(this.labEachYear);
            this.panPaycode.Controls.Add(this.txtPaycodeExportCode);
            this.panPaycode.Controls.Add(this.lblDays);
            this.panPaycode.Controls.Add(this.lblSign);
            this.panPaycode.Controls.Add(this.edtSign);
            this.panPaycode.Controls.Add(this.spinEditYearlyLimit);
            this.panPaycode.Location = new System.Drawing.Point(245, 121);
            this.panPaycode.Name = "panPaycode";
            this.panPaycode.Size = new System.Drawing.Size(382, 169);
            this.panPaycode.TabIndex = 24;
            // 
            // chkBoxNoLimit
            // 
            this.chkBoxNoLimit.AutoSize = true;
            this.chkBoxNoLimit.Location = new System.Drawing.Point(157, 134);
            this.chkBoxNoLimit.Name = "chkBoxNoLimit";
            this.chkBoxNoLimit.Size = new System.Drawing.Size(70, 18);
            this.chkBoxNoLimit.TabIndex = 25;
            this.chkBoxNoLimit.Text = "No Limit";
            this.chkBoxNoLimit.UseVisualStyleBackColor = true;
            this.chkBoxNoLimit.CheckedChanged += new System.EventHandler(this.chkBoxNoLimit_CheckedChanged);
            // 
            // PaycodeAssign
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(639, 440);
            this.Controls.Add(this.panPaycode);
            this.Controls.Add(this.chkBoxEnable);
            this.Controls.Add(this.pnlToolList);
            this.Controls.Add(this.panEmployeeList);
            this.Name = "PaycodeAssign";
            this.Text = "";
            this.Load += new System.EventHandler(this.PaycodeAssign_Load);
            this.Controls.SetChildIndex(this.panEmployeeList, 0);
            this.Controls.SetChildIndex(this.pnlToolList, 0);
            this.Controls.SetChildIndex(this.chkBoxEnable, 0);
            this.Controls.SetChildIndex(this.panPaycode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYearlyLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaycodeExportCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaycodeName.Properties)).EndInit();
            this.pnlToolList.ResumeLayout(false);
            this.pnlToolList.PerformLayout();
            this.pan2.ResumeLayout(false);
            this.pan2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            this.panelControl10.PerformLayout();
            this.pan1.ResumeLayout(false);
            this.pan1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panbtn1)).EndInit();
            this.panbtn1.ResumeLayout(false);
            this.panbtn1.PerformLayout();
            this.panPaycode.ResumeLayout(false);
            this.panPaycode.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created controls; the handlers above read chkBoxEnable, chkBoxNoLimit and
        /// spinEditYearlyLimit to build every saved limit.
        /// </summary>
        private System.Windows.Forms.Panel panEmployeeList;
        private DevExpress.XtraEditors.LabelControl labEachYear;
        private DevExpress.XtraEditors.LabelControl lblDays;
        private DevExpress.XtraEditors.SpinEdit spinEditYearlyLimit;
        private DevExpress.XtraEditors.TextEdit edtSign;
        private DevExpress.XtraEditors.LabelControl lblSign;
        private DevExpress.XtraEditors.TextEdit txtPaycodeExportCode;
        private DevExpress.XtraEditors.LabelControl lblPCExportCode;
        private DevExpress.XtraEditors.TextEdit txtPaycodeName;
        private DevExpress.XtraEditors.LabelControl lblPCName;
        private System.Windows.Forms.Panel pnlToolList;
        private System.Windows.Forms.Panel pan2;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.LabelControl barbtnReset;
        private System.Windows.Forms.Panel pan1;
        private DevExpress.XtraEditors.PanelControl panbtn1;
        private DevExpress.XtraEditors.LabelControl barbtnSave;
        private System.Windows.Forms.CheckBox chkBoxEnable;
        private System.Windows.Forms.Panel panPaycode;
        private System.Windows.Forms.CheckBox chkBoxNoLimit;
    }
}
