/*
 * Creates or edits one reimbursement record for an employee. On load, the type combo is filled
 * with localized enum names, then either defaults are shown or the fields of the passed-in record
 * are copied into the controls. On save, the control values are copied back into the record.
 * Create is called when the record's id is zero or less; otherwise Update is called. On success
 * the form sets DialogResult to OK and writes a log entry naming the employee.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BelviFen.Entities.Payroll;
using BelviFen.BLL.Payroll;
using BelviFen.BLL.System;
using BelviFen.UI.Base;
namespace BelviFen.UI.Payroll
{
	public class FrmRbDetail : FrmBase
	{
		private ReimbursementDetail rbsDetail = new ReimbursementDetail();

		private ReimbursementBLL rbsBLL = new ReimbursementBLL();
        /// <summary>
        /// Attached to the record only when a new one is created; existing records keep the
        /// employee they already hold.
        /// </summary>
        private BelviFen.Entities.HR.Employee empInfo;
        public BelviFen.Entities.HR.Employee CurrentEmployee
        {
            get { return empInfo; }
            set { empInfo = value; }
        }
        private IContainer components = null;

		private LabelControl lbInvestType;

		private LabelControl lbDate;

		private LabelControl lbTotal;

		private LabelControl lbRemark;

		private ComboBoxEdit cmbType;

		private DateEdit dteTime;

		private MemoEdit mEdit_Remark;

		private SpinEdit sedAmount;
		private BelviFen.LorriNo.SimpleButton btnSave;
		private LabelControl lbApprovedBy;
		private CheckEdit ckForCash;
		private TextEdit txtOther;
		private TextEdit txtApprovedBy;

		public FrmRbDetail()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// A record with id greater than zero puts the form in edit mode; null or an id of zero or
		/// less means a new record is created on save.
		/// </summary>
		public FrmRbDetail(ReimbursementDetail rbsInfo) : this()
		{
			this.rbsDetail = rbsInfo;
		}

		public void LoadText()
		{
			this.FormCaption = this.crm.GetString(base.Name, "");
			// Removes the designer's hard-coded items so the list holds only the enum entries.
			this.cmbType.Properties.Items.Clear();
			string[] names = Enum.GetNames(typeof(InvestTypeEnum));
			for (int i = 0; i < names.Length; i++)
			{
				string str = names[i];
				this.cmbType.Properties.Items.Add(str);
				// The raw name is replaced by its localized text in the same slot, so an item's
				// position stays equal to its order in Enum.GetNames, which is the index stored as
				// investType.
				this.cmbType.Properties.Items[this.cmbType.Properties.Items.Count - 1] = this.crm.GetString(str, "");
			}
		}

		private void LoadEntity()
		{
			if (this.rbsDetail == null || this.rbsDetail.id <= 0)
			{
				this.dteTime.DateTime = DateTime.Now;
				this.cmbType.SelectedIndex = 1;
			}
			else
			{
				this.dteTime.DateTime = this.rbsDetail.rDate;
                this.ckForCash.Checked = this.rbsDetail.forCash;
                this.sedAmount.Value = this.rbsDetail.amount;
                // Setting the index fires cmbType_SelectedIndexChanged, which may clear txtOther,
                // so typeOther must be assigned after this line.
                this.cmbType.SelectedIndex = this.rbsDetail.investType;
                this.txtOther.Text = this.rbsDetail.typeOther;
                this.txtApprovedBy.Text = this.rbsDetail.approvedBy;
                this.mEdit_Remark.Text = this.rbsDetail.remarks;
			}
		}

		private void FrmRbDetails_Load(object sender, EventArgs e)
		{
			// Items must exist before LoadEntity sets SelectedIndex.
			this.LoadText();
			this.LoadEntity();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			if (this.rbsDetail == null || this.rbsDetail.id <= 0)
			{
				// A new object is used even if one with id zero or less was passed in.
				this.rbsDetail = new ReimbursementDetail();
                this.rbsDetail.employee = this.empInfo;
				this.SetValueToEntity();
				if (this.rbsBLL.Create(this.rbsDetail) != BelviFen.Global.Core.ErrorCode.Succeed)
				{
					XtraMessageBoxHelper.Information(this.crm.GetString("MsgSaveRbFailed", ""));
				}
				else
				{
					// Setting DialogResult on a modal form closes it once this handler returns.
					base.DialogResult = DialogResult.OK;
					XtraMessageBoxHelper.Information(this.crm.GetString("MsgSaveRbSucceed", ""));
					LogBLL.CreateLog("ReimbursementDetail", "Add", string.Format(this.crm.GetString("logAddReimbursementDetail", ""), this.rbsDetail.employee.emp_Name));
				}
			}
			else
			{
				this.SetValueToEntity();
				if (!this.rbsBLL.Update(this.rbsDetail))
				{
					XtraMessageBoxHelper.Information(this.crm.GetString("MsgSaveRbFailed", ""));
				}
				else
				{
					base.DialogResult = DialogResult.OK;
					XtraMessageBoxHelper.Information(this.crm.GetString("MsgUpdateRbSucceed", ""));
					LogBLL.CreateLog("ReimbursementDetail", "Update", string.Format(this.crm.GetString("logUpdateReimbursementDetail", ""), this.rbsDetail.employee.emp_Name));
				}
			}
		}

		private void SetValueToEntity()
		{
			this.rbsDetail.rDate = this.dteTime.DateTime;
			this.rbsDetail.forCash = this.ckForCash.Checked;
            this.rbsDetail.amount = this.sedAmount.Value;
			// With nothing selected (-1), the record falls back to Other.
			this.rbsDetail.investType = ((this.cmbType.SelectedIndex == -1) ? (int)InvestTypeEnum.Other : this.cmbType.SelectedIndex);
			this.rbsDetail.typeOther = this.txtOther.Text.Trim();
			this.rbsDetail.approvedBy = this.txtApprovedBy.Text.Trim();
			this.rbsDetail.remarks = this.mEdit_Remark.Text;
		}

		private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The free-text type is editable only for Other; otherwise it is cleared so stale text
			// is not saved.
			this.txtOther.Enabled = (this.cmbType.SelectedIndex == (int)InvestTypeEnum.Other);
			if (!this.txtOther.Enabled)
			{
				this.txtOther.Text = "";
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lbInvestType = new LabelControl();
			this.lbDate = new LabelControl();
			this.lbTotal = new LabelControl();
			this.lbRemark = new LabelControl();
			this.cmbType = new ComboBoxEdit();
			this.dteTime = new DateEdit();
			this.mEdit_Remark = new MemoEdit();
			this.sedAmount = new SpinEdit();
			this.btnSave = new BelviFen.LorriNo.SimpleButton();
			this.lbApprovedBy = new LabelControl();
			this.ckForCash = new CheckEdit();
			this.txtOther = new TextEdit();
			this.txtApprovedBy = new TextEdit();
			((ISupportInitialize)this.cmbType.Properties).BeginInit();
			((ISupportInitialize)this.dteTime.Properties.CalendarTimeProperties).BeginInit();
			((ISupportInitialize)this.dteTime.Properties).BeginInit();
			((ISupportInitialize)this.mEdit_Remark.Properties).BeginInit();
			((ISupportInitialize)this.sedAmount.Properties).BeginInit();
			((ISupportInitialize)this.ckForCash.Properties).BeginInit();
			((ISupportInitialize)this.txtOther.Properties).BeginInit();
			((ISupportInitialize)this.txtApprovedBy.Properties).BeginInit();
			base.SuspendLayout();
			this.lbInvestType.Location = new Point(22, 124);
			this.lbInvestType.Name = "lbInvestType";
			this.lbInvestType.Size = new Size(95, 14);
			this.lbInvestType.TabIndex = 11;
			this.lbInvestType.Text = "Investment Type";
			this.lbDate.Location = new Point(22, 56);
			this.lbDate.Name = "lbDate";
			this.lbDate.Size = new Size(26, 14);
			this.lbDate.TabIndex = 12;
			this.lbDate.Text = "Date";
			this.lbTotal.Location = new Point(22, 90);
			this.lbTotal.Name = "lbTotal";
			this.lbTotal.Size = new Size(76, 14);
			this.lbTotal.TabIndex = 13;
			this.lbTotal.Text = "Total Amount";
			this.lbRemark.Location = new Point(22, 194);
			this.lbRemark.Name = "lbRemark";
			this.lbRemark.Size = new Size(58, 14);
			this.lbRemark.TabIndex = 14;
			this.lbRemark.Text = "Comments";
			this.cmbType.EditValue = "";
			this.cmbType.Location = new Point(127, 121);
			this.cmbType.Name = "cmbType";
			this.cmbType.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.cmbType.Properties.Items.AddRange(new object[]
			{
				"Petrol Expenses",
				"Travel Expenses",
				"Mobile Expenses",
				"Other"
			});
			this.cmbType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.cmbType.Size = new Size(139, 20);
			this.cmbType.TabIndex = 15;
			this.cmbType.SelectedIndexChanged += new EventHandler(this.cmbType_SelectedIndexChanged);
			this.dteTime.EditValue = null;
			this.dteTime.Location = new Point(127, 53);
			this.dteTime.Name = "dteTime";
			this.dteTime.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.dteTime.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.dteTime.Size = new Size(139, 20);
			this.dteTime.TabIndex = 55;
			this.mEdit_Remark.Location = new Point(127, 191);
			this.mEdit_Remark.Name = "mEdit_Remark";
			this.mEdit_Remark.Properties.MaxLength = 64;
			this.mEdit_Remark.Size = new Size(303, 66);
			this.mEdit_Remark.TabIndex = 57;
			this.mEdit_Remark.UseOptimizedRendering = true;
			this.sedAmount.EditValue = new decimal(0);
			this.sedAmount.Location = new Point(127, 87);
			this.sedAmount.Name = "sedAmount";
			this.sedAmount.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.sedAmount.Properties.DisplayFormat.FormatString = "#0.##";
			this.sedAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.sedAmount.Size = new Size(139, 20);
			this.sedAmount.TabIndex = 59;
			this.btnSave.Appearance.BackColor = Color.Transparent;
			this.btnSave.Appearance.Options.UseBackColor = true;
			this.btnSave.DialogResult = DialogResult.None;
			this.btnSave.Location = new Point(351, 275);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(90, 25);
			this.btnSave.TabIndex = 60;
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			this.lbApprovedBy.Location = new Point(22, 158);
			this.lbApprovedBy.Name = "lbApprovedBy";
			this.lbApprovedBy.Size = new Size(70, 14);
			this.lbApprovedBy.TabIndex = 62;
			this.lbApprovedBy.Text = "Approved By";
			this.ckForCash.Location = new Point(298, 53);
			this.ckForCash.Name = "ckForCash";
			this.ckForCash.Properties.Caption = "Cash";
			this.ckForCash.Size = new Size(97, 19);
			this.ckForCash.TabIndex = 54;
			this.txtOther.EnterMoveNextControl = true;
			this.txtOther.Location = new Point(298, 121);
			this.txtOther.Name = "txtOther";
			this.txtOther.Properties.MaxLength = 64;
			this.txtOther.Size = new Size(132, 20);
			this.txtOther.TabIndex = 69;
			this.txtApprovedBy.EditValue = "";
			this.txtApprovedBy.EnterMoveNextControl = true;
			this.txtApprovedBy.Location = new Point(127, 155);
			this.txtApprovedBy.Name = "txtApprovedBy";
			this.txtApprovedBy.Properties.MaxLength = 64;
			this.txtApprovedBy.Size = new Size(303, 20);
			this.txtApprovedBy.TabIndex = 70;
			base.Appearance.BackColor = SystemColors.ControlLightLight;
			base.Appearance.Options.UseBackColor = true;
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(477, 322);
			base.Controls.Add(this.txtApprovedBy);
			base.Controls.Add(this.txtOther);
			base.Controls.Add(this.lbApprovedBy);
			base.Controls.Add(this.btnSave);
			base.Controls.Add(this.sedAmount);
			base.Controls.Add(this.mEdit_Remark);
			base.Controls.Add(this.dteTime);
			base.Controls.Add(this.ckForCash);
			base.Controls.Add(this.cmbType);
			base.Controls.Add(this.lbRemark);
			base.Controls.Add(this.lbTotal);
			base.Controls.Add(this.lbDate);
			base.Controls.Add(this.lbInvestType);
			base.Name = "FrmRbDetail";
			this.Text = "";
			base.Load += new EventHandler(this.FrmRbDetails_Load);
			base.Controls.SetChildIndex(this.lbInvestType, 0);
			base.Controls.SetChildIndex(this.lbDate, 0);
			base.Controls.SetChildIndex(this.lbTotal, 0);
			base.Controls.SetChildIndex(this.lbRemark, 0);
			base.Controls.SetChildIndex(this.cmbType, 0);
			base.Controls.SetChildIndex(this.ckForCash, 0);
			base.Controls.SetChildIndex(this.dteTime, 0);
			base.Controls.SetChildIndex(this.mEdit_Remark, 0);
			base.Controls.SetChildIndex(this.sedAmount, 0);
			base.Controls.SetChildIndex(this.btnSave, 0);
			base.Controls.SetChildIndex(this.lbApprovedBy, 0);
			base.Controls.SetChildIndex(this.txtOther, 0);
			base.Controls.SetChildIndex(this.txtApprovedBy, 0);
			((ISupportInitialize)this.cmbType.Properties).EndInit();
			((ISupportInitialize)this.dteTime.Properties.CalendarTimeProperties).EndInit();
			((ISupportInitialize)this.dteTime.Properties).EndInit();
			((ISupportInitialize)this.mEdit_Remark.Properties).EndInit();
			((ISupportInitialize)this.sedAmount.Properties).EndInit();
			((ISupportInitialize)this.ckForCash.Properties).EndInit();
			((ISupportInitialize)this.txtOther.Properties).EndInit();
			((ISupportInitialize)this.txtApprovedBy.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
