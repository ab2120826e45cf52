/*
 * Edits one reimbursement record for an employee in a dialog. The parameterless constructor starts
 * a blank record with today's date and the first option of each list, while the other constructor
 * loads an existing record into the controls. On Load, the labels and list texts are replaced with
 * localized strings, and an existing record is copied into the controls again. Save copies the
 * controls into the shared rbsDetails entity, then either adds it for CurrentEmployee or updates
 * it through ReimbursementBLL, shows a message and writes a log entry. Each of the three lists is
 * stored as the position of the chosen item, not its text.
 */
#region
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BelviFen.BLL.Salary;
using BelviFen.BLL.System;
using BelviFen.Entities.HR;
using BelviFen.Entities.Salary;
using BelviFen.Global.Core;
using BelviFen.UI.Base;
#endregion

namespace BelviFen.UI.Salary
{
    public class FrmRbDetails : FrmBase
    {
        private Employee empInfo;
        private IContainer components;
        private LabelControl lbInvestType;
        private LabelControl lbDate;
        private LabelControl lbTotal;
        private LabelControl lbRemark;
        private ComboBoxEdit cmbType;
        private CheckEdit ckApprove;
        private DateEdit dteTime;
        private MemoEdit mEdit_Remark;
        private SpinEdit sedAmount;
        private BelviFen.LorriNo.SimpleButton btnSave;
        private ComboBoxEdit cmbApprovedBy;
        private LabelControl lbApprovedBy;
        private LabelControl lbSpendingReason;
        private ComboBoxEdit cmbSpending;
        private LabelControl lbInvoiceDetails;
        private TextEdit txtInvoice;

        /// <summary>
        /// Must be set before a new record is saved, because AddData copies it into empId and the
        /// log message after the save reads its emp_Name.
        /// </summary>
        public Employee CurrentEmployee { get { return empInfo; } set { empInfo = value; } }

        /// <summary>
        /// Chooses between add and update in btnSave_Click. It becomes false in the edit
        /// constructor or after a successful add, so a second Save on the same dialog updates the
        /// record just added.
        /// </summary>
        bool isNew = true;               //是否新建
        /// <summary>
        /// Every read and write in the form goes through this entity. The edit constructor replaces
        /// it with the caller's object, so an update changes that object itself.
        /// </summary>
        ReimbursementDetails rbsDetails = new ReimbursementDetails();
        ReimbursementBLL rbsBLL = new ReimbursementBLL();

        public FrmRbDetails()
        {
            InitializeComponent();
            Init();
        }

        void Init()
        {
            dteTime.DateTime = DateTime.Now;
            cmbType.Text = (cmbType.Properties.Items[0]).ToString();
            cmbApprovedBy.Text = (cmbApprovedBy.Properties.Items[0]).ToString();
            cmbSpending.Text = (cmbSpending.Properties.Items[0]).ToString();
        }

        /// <summary>
        /// 构造函数,通过此项初始化需Modify的标志
        /// </summary>
        /// <param name="rbsInfo">要修改的报销明细</param>
        public FrmRbDetails( ReimbursementDetails rbsInfo)
        {
            InitializeComponent();
            // The controls are filled here, before Load; FrmRbDetails_Load fills them again after
            // the language texts are applied.
            rbsDetails = rbsInfo;
            GetValueFormEntity();
            this.isNew = false;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only when the save succeeds.
            if (isNew)
            {
                if (AddData())
                {
                    this.isNew = false;
                    DialogResult = DialogResult.OK;
                    XtraMessageBoxHelper.Information(crm.GetString("MsgSaveRbSucceed"));
                    LogBLL.CreateLog("ReimbursementDetails", "Delete", string.Format(crm.GetString("logAddReimbursementDetails"), rbsDetails.empId.emp_Name));
                }
                else
                {
                    XtraMessageBoxHelper.Information(crm.GetString("MsgSaveRbFailed"));
                }
            }
            else
            {
                //修改
                SetValueToEntity();
                if (rbsBLL.UpdataRbsDetails(rbsDetails))
                {
                    DialogResult = DialogResult.OK;
                    XtraMessageBoxHelper.Information(crm.GetString("MsgRbUpdateSucceed"));
                    LogBLL.CreateLog("ReimbursementDetails", "Update", string.Format(crm.GetString("logUpdateReimbursementDetails"), rbsDetails.empId.emp_Name));
                }
                else
                {
                    XtraMessageBoxHelper.Information(crm.GetString("MsgSaveRmbFailed"));
                }
            }
        }

        /// <summary>
        /// 将Control中的值设置到Entity
        /// </summary>
        void SetValueToEntity()
        {
            rbsDetails.date = dteTime.DateTime;
            rbsDetails.isApproved = ckApprove.Checked;
            // An empty selection (-1) is stored as 0, the first option. Otherwise the item's
            // position is stored, so choosing Mobile Expenses in cmbSpending gives spendingReason
            // 2.
            rbsDetails.investType = cmbType.SelectedIndex == -1 ?0:cmbType.SelectedIndex;
            rbsDetails.approvedBy = cmbApprovedBy.SelectedIndex == -1 ? 0 : cmbApprovedBy.SelectedIndex;
            rbsDetails.spendingReason = cmbSpending.SelectedIndex == -1 ? 0 : cmbSpending.SelectedIndex;
            rbsDetails.inovice = txtInvoice.Text;
            rbsDetails.amount = sedAmount.Value;
            rbsDetails.remarks =mEdit_Remark.Text;
        }

        /// <summary>
        /// 将Entity中的值设置到Control显示出来
        /// </summary>
        void GetValueFormEntity()
        {
            dteTime.DateTime = rbsDetails.date;
            this.ckApprove.Checked = rbsDetails.isApproved;
            // The stored positions index the lists directly, so to match an item investType must
            // be 0–1, approvedBy 0–2 and spendingReason 0–3.
            this.cmbType.Text = (this.cmbType.Properties.Items[rbsDetails.investType]).ToString();
            this.sedAmount.Text = rbsDetails.amount.ToString();
            this.txtInvoice.Text = rbsDetails.inovice;
            this.cmbApprovedBy.Text = (this.cmbApprovedBy.Properties.Items[rbsDetails.approvedBy]).ToString();
            this.cmbSpending.Text = (this.cmbSpending.Properties.Items[rbsDetails.spendingReason]).ToString();
            this.mEdit_Remark.Text = rbsDetails.remarks;
        }

        /// <summary>
        /// 增加时
        /// </summary>
        bool AddData()
        {
            rbsDetails.empId = empInfo;
            SetValueToEntity();
            // Reports success only when the BLL returns ErrorCode.Success; any other code counts
            // as a failed add.
            return rbsBLL.AddRbsDetails(rbsDetails) == ErrorCode.Success ? true : false;
        }

        public void ReloadLanguage()
        {
            lbDate.Text = crm.GetString("lbDate.Text");
            lbInvestType.Text = crm.GetString("lbInvestType.Text");
            lbRemark.Text = crm.GetString("lbComments.Text");
            lbTotal.Text = crm.GetString("lbTotal.Text");
            lbApprovedBy.Text = crm.GetString("lbApprovedBy.Text");
            lbSpendingReason.Text = crm.GetString("lbSpendingReason.Text");
            lbInvoiceDetails.Text = crm.GetString("lbInvoiceDetails.Text");
            ckApprove.Text = crm.GetString("ckApprove.Text");

            // Item texts are replaced in place and each keeps its position, so stored indices mean
            // the same option in every language.
            cmbType.Properties.Items[0] = crm.GetString("IsSelfInvestment");
            cmbType.Properties.Items[1] = crm.GetString("IsCompanyAdvance");
            cmbApprovedBy.Properties.Items[0] = crm.GetString("AccountsManager");
            cmbApprovedBy.Properties.Items[1] = crm.GetString("CEO");
            cmbApprovedBy.Properties.Items[2] = crm.GetString("DepartmentManager");
            cmbSpending.Properties.Items[0] = crm.GetString("PetrolExpenses");
            cmbSpending.Properties.Items[1] = crm.GetString("TravelExpenses");
            cmbSpending.Properties.Items[2] = crm.GetString("MobileExpenses");
            cmbSpending.Properties.Items[3] = crm.GetString("AddaNew");
        }

        private void FrmRbDetails_Load(object sender, EventArgs e)
        {
            ReloadLanguage();
            // Re-applies the record after the list texts above were replaced, so each selected
            // text is shown in the current language.
            if (!isNew) GetValueFormEntity();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of each list's items defines the numbers stored in the entity, and
        /// DisableTextEditor limits those lists to their own items. btnSave keeps DialogResult
        /// None, so a click does not close the dialog until the handler sets OK. The amount is
        /// shown with up to two decimals through the "#0.##" format.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbInvestType = new LabelControl();
            this.lbDate = new LabelControl();
            this.lbTotal = new LabelControl();
            this.lbRemark = new LabelControl();
            this.cmbType = new ComboBoxEdit();
            this.ckApprove = new CheckEdit();
            this.dteTime = new DateEdit();
            this.mEdit_Remark = new MemoEdit();
            this.sedAmount = new SpinEdit();
            this.btnSave = new BelviFen.LorriNo.SimpleButton();
            this.cmbApprovedBy = new ComboBoxEdit();
            this.lbApprovedBy = new LabelControl();
            this.lbSpendingReason = new LabelControl();
            this.cmbSpending = new ComboBoxEdit();
            this.lbInvoiceDetails = new LabelControl();
            this.txtInvoice = new TextEdit();
            ((ISupportInitialize)(this.cmbType.Properties)).BeginInit();
            ((ISupportInitialize)(this.ckApprove.Properties)).BeginInit();
            ((ISupportInitialize)(this.dteTime.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dteTime.Properties)).BeginInit();
            ((ISupportInitialize)(this.mEdit_Remark.Properties)).BeginInit();
            ((ISupportInitialize)(this.sedAmount.Properties)).BeginInit();
            ((ISupportInitialize)(this.cmbApprovedBy.Properties)).BeginInit();
            ((ISupportInitialize)(this.cmbSpending.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtInvoice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbInvestType
            // 
            this.lbInvestType.Location = new Point(276, 53);
            this.lbInvestType.Name = "lbInvestType";
            this.lbInvestType.Size = new Size(95, 14);
            this.lbInvestType.TabIndex = 11;
            this.lbInvestType.Text = "Investment Type";
            // 
            // lbDate
            // 
            this.lbDate.Location = new Point(11, 56);
            this.lbDate.Name = "lbDate";
            this.lbDate.Size = new Size(26, 14);
            this.lbDate.TabIndex = 12;
            this.lbDate.Text = "Date";
            // 
            // lbTotal
            // 
            this.lbTotal.Location = new Point(276, 154);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new Size(76, 14);
            this.lbTotal.TabIndex = 13;
            this.lbTotal.Text = "Total Amount";
            // 
            // lbRemark
            // 
            this.lbRemark.Location = new Point(12, 204);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.Size = new Size(58, 14);
            this.lbRemark.TabIndex = 14;
            this.lbRemark.Text = "Comments";
            // 
            // cmbType
            // 
            this.cmbType.EditValue = "";
            this.cmbType.Location = new Point(377, 50);
            this.cmbType.Name = "cmbType";
            this.cmbType.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbType.Properties.Items.AddRange(new object[] {
            "Is Self Investment",
            "Is Company Advance"});
            this.cmbType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbType.Size = new Size(132, 20);
            this.cmbType.TabIndex = 15;
            // 
            // ckApprove
            // 
            this.ckApprove.Location = new Point(396, 76);
            this.ckApprove.Name = "ckApprove";
            this.ckApprove.Properties.Caption = "Is Approved";
            this.ckApprove.Size = new Size(97, 19);
            this.ckApprove.TabIndex = 54;
            // 
            // dteTime
            // 
            this.dteTime.EditValue = null;
            this.dteTime.Location = new Point(109, 53);
            this.dteTime.Name = "dteTime";
            this.dteTime.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dteTime.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dteTime.Size = new Size(139, 20);
            this.dteTime.TabIndex = 55;
            // 
            // mEdit_Remark
            // 
            this.mEdit_Remark.Location = new Point(113, 201);
            this.mEdit_Remark.Name = "mEdit_Remark";
            this.mEdit_Remark.Properties.MaxLength = 64;
            this.mEdit_Remark.Size = new Size(249, 66);
            this.mEdit_Remark.TabIndex = 57;
            this.mEdit_Remark.UseOptimizedRendering = true;
            // 
            // sedAmount
            // 
            this.sedAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sedAmount.Location = new Point(377, 152);
            this.sedAmount.Name = "sedAmount";
            this.sedAmount.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.sedAmount.Properties.DisplayFormat.FormatString = "#0.##";
            this.sedAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sedAmount.Size = new Size(132, 20);
            this.sedAmount.TabIndex = 59;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = Color.Transparent;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.DialogResult = DialogResult.None;
            this.btnSave.Location = new Point(349, 298);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(90, 25);
            this.btnSave.TabIndex = 60;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // cmbApprovedBy
            // 
            this.cmbApprovedBy.EditValue = "";
            this.cmbApprovedBy.Location = new Point(109, 108);
            this.cmbApprovedBy.Name = "cmbApprovedBy";
            this.cmbApprovedBy.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbApprovedBy.Properties.Items.AddRange(new object[] {
            "Accounts Manager",
            "CEO",
            "Department Manager"});
            this.cmbApprovedBy.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbApprovedBy.Size = new Size(139, 20);
            this.cmbApprovedBy.TabIndex = 61;
            // 
            // lbApprovedBy
            // 
            this.lbApprovedBy.Location = new Point(9, 114);
            this.lbApprovedBy.Name = "lbApprovedBy";
            this.lbApprovedBy.Size = new Size(70, 14);
            this.lbApprovedBy.TabIndex = 62;
            this.lbApprovedBy.Text = "Approved By";
            // 
            // lbSpendingReason
            // 
            this.lbSpendingReason.Location = new Point(9, 154);
            this.lbSpendingReason.Name = "lbSpendingReason";
            this.lbSpendingReason.Size = new Size(94, 14);
            this.lbSpendingReason.TabIndex = 63;
            this.lbSpendingReason.Text = "Spending Reason";
            // 
            // cmbSpending
            // 
            this.cmbSpending.EditValue = "";
            this.cmbSpending.Location = new Point(109, 152);
            this.cmbSpending.Name = "cmbSpending";
            this.cmbSpending.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbSpending.Properties.Items.AddRange(new object[] {
            "Petrol Expenses",
            "Travel Expenses",
            "Mobile Expenses",
            "Add a New"});
            this.cmbSpending.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbSpending.Size = new Size(139, 20);
            this.cmbSpending.TabIndex = 64;
            // 
            // lbInvoiceDetails
            // 
            this.lbInvoiceDetails.Location = new Point(276, 111);
            this.lbInvoiceDetails.Name = "lbInvoiceDetails";
            this.lbInvoiceDetails.Size = new Size(78, 14);
            this.lbInvoiceDetails.TabIndex = 66;
            this.lbInvoiceDetails.Text = "Invoice Details";
            // 
            // txtInvoice
            // 
            this.txtInvoice.EnterMoveNextControl = true;
            this.txtInvoice.Location = new Point(377, 111);
            this.txtInvoice.Name = "txtInvoice";
            this.txtInvoice.Properties.MaxLength = 64;
            this.txtInvoice.Size = new Size(132, 20);
            this.txtInvoice.TabIndex = 68;
            // 
            // FrmRbDetails
            // 
            this.Appearance.BackColor = SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(521, 343);
            this.Controls.Add(this.txtInvoice);
            this.Controls.Add(this.lbInvoiceDetails);
            this.Controls.Add(this.cmbSpending);
            this.Controls.Add(this.lbSpendingReason);
            this.Controls.Add(this.lbApprovedBy);
            this.Controls.Add(this.cmbApprovedBy);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.sedAmount);
            this.Controls.Add(this.mEdit_Remark);
            this.Controls.Add(this.dteTime);
            this.Controls.Add(this.ckApprove);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lbRemark);
            this.Controls.Add(this.lbTotal);
            this.Controls.Add(this.lbDate);
            this.Controls.Add(this.lbInvestType);
            this.Name = "FrmRbDetails";
            this.Text = "FrmRbDetails";
            this.Load += new EventHandler(this.FrmRbDetails_Load);
            this.Controls.SetChildIndex(this.lbInvestType, 0);
            this.Controls.SetChildIndex(this.lbDate, 0);
            this.Controls.SetChildIndex(this.lbTotal, 0);
            this.Controls.SetChildIndex(this.lbRemark, 0);
            this.Controls.SetChildIndex(this.cmbType, 0);
            this.Controls.SetChildIndex(this.ckApprove, 0);
            this.Controls.SetChildIndex(this.dteTime, 0);
            this.Controls.SetChildIndex(this.mEdit_Remark, 0);
            this.Controls.SetChildIndex(this.sedAmount, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.cmbApprovedBy, 0);
            this.Controls.SetChildIndex(this.lbApprovedBy, 0);
            this.Controls.SetChildIndex(this.lbSpendingReason, 0);
            this.Controls.SetChildIndex(this.cmbSpending, 0);
            this.Controls.SetChildIndex(this.lbInvoiceDetails, 0);
            this.Controls.SetChildIndex(this.txtInvoice, 0);
            ((ISupportInitialize)(this.cmbType.Properties)).EndInit();
            ((ISupportInitialize)(this.ckApprove.Properties)).EndInit();
            ((ISupportInitialize)(this.dteTime.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dteTime.Properties)).EndInit();
            ((ISupportInitialize)(this.mEdit_Remark.Properties)).EndInit();
            ((ISupportInitialize)(this.sedAmount.Properties)).EndInit();
            ((ISupportInitialize)(this.cmbApprovedBy.Properties)).EndInit();
            ((ISupportInitialize)(this.cmbSpending.Properties)).EndInit();
            ((ISupportInitialize)(this.txtInvoice.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
