using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace BelviFen.UI.Salary
{
	partial class PayDetailsModule
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.panel6 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edtAdahaarNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblAdahaarNumber = new DevExpress.XtraEditors.LabelControl();
            this.edtPFScheme = new DevExpress.XtraEditors.TextEdit();
            this.edtIFSCCode = new DevExpress.XtraEditors.TextEdit();
            this.lblPFScheme = new DevExpress.XtraEditors.LabelControl();
            this.lblIFSCCode = new DevExpress.XtraEditors.LabelControl();
            this.edtPFNumber = new DevExpress.XtraEditors.TextEdit();
            this.edtBankACNumber = new DevExpress.XtraEditors.TextEdit();
            this.edtPANCardNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblPANCardNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblPFNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblBankACNumber = new DevExpress.XtraEditors.LabelControl();
            this.grpPaymentInfo = new System.Windows.Forms.GroupBox();
            this.cmbBank = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtESICNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblPaymentType = new DevExpress.XtraEditors.LabelControl();
            this.lblESICNumber = new DevExpress.XtraEditors.LabelControl();
            this.rgPaymentType = new DevExpress.XtraEditors.RadioGroup();
            this.lblBankName = new DevExpress.XtraEditors.LabelControl();
            this.panel6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAdahaarNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPFScheme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIFSCCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPFNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBankACNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPANCardNumber.Properties)).BeginInit();
            this.grpPaymentInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtESICNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPaymentType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.groupBox1);
            this.panel6.Controls.Add(this.grpPaymentInfo);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(813, 330);
            this.panel6.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.edtAdahaarNumber);
            this.groupBox1.Controls.Add(this.lblAdahaarNumber);
            this.groupBox1.Controls.Add(this.edtPFScheme);
            this.groupBox1.Controls.Add(this.edtIFSCCode);
            this.groupBox1.Controls.Add(this.lblPFScheme);
            this.groupBox1.Controls.Add(this.lblIFSCCode);
            this.groupBox1.Controls.Add(this.edtPFNumber);
            this.groupBox1.Controls.Add(this.edtBankACNumber);
            this.groupBox1.Controls.Add(this.edtPANCardNumber);
            this.groupBox1.Controls.Add(this.lblPANCardNumber);
            this.groupBox1.Controls.Add(this.lblPFNumber);
            this.groupBox1.Controls.Add(this.lblBankACNumber);
            this.groupBox1.Location = new System.Drawing.Point(20, 148);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(781, 169);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            // 
            // edtAdahaarNumber
            // 
            this.edtAdahaarNumber.Location = new System.Drawing.Point(527, 90);
            this.edtAdahaarNumber.Name = "edtAdahaarNumber";
            this.edtAdahaarNumber.Properties.MaxLength = 12;
            this.edtAdahaarNumber.Size = new System.Drawing.Size(240, 20);
            this.edtAdahaarNumber.TabIndex = 13;
            this.edtAdahaarNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtAdahaarNumber_KeyPress);
            // 
            // lblAdahaarNumber
            // 
            this.lblAdahaarNumber.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAdahaarNumber.Location = new System.Drawing.Point(427, 93);
            this.lblAdahaarNumber.Name = "lblAdahaarNumber";
            this.lblAdahaarNumber.Size = new System.Drawing.Size(91, 14);
            this.lblAdahaarNumber.TabIndex = 12;
            this.lblAdahaarNumber.Text = "Aadhaar Number";
            // 
            // edtPFScheme
            // 
            this.edtPFScheme.Location = new System.Drawing.Point(142, 120);
            this.edtPFScheme.Name = "edtPFScheme";
            this.edtPFScheme.Properties.MaxLength = 64;
            this.edtPFScheme.Size = new System.Drawing.Size(240, 20);
            this.edtPFScheme.TabIndex = 9;
            // 
            // edtIFSCCode
            // 
            this.edtIFSCCode.Location = new System.Drawing.Point(527, 49);
            this.edtIFSCCode.Name = "edtIFSCCode";
            this.edtIFSCCode.Properties.MaxLength = 64;
            this.edtIFSCCode.Size = new System.Drawing.Size(240, 20);
            this.edtIFSCCode.TabIndex = 5;
            this.edtIFSCCode.Visible = false;
            // 
            // lblPFScheme
            // 
            this.lblPFScheme.Location = new System.Drawing.Point(6, 123);
            this.lblPFScheme.Name = "lblPFScheme";
            this.lblPFScheme.Size = new System.Drawing.Size(61, 14);
            this.lblPFScheme.TabIndex = 8;
            this.lblPFScheme.Text = "PF Scheme";
            // 
            // lblIFSCCode
            // 
            this.lblIFSCCode.Location = new System.Drawing.Point(427, 55);
            this.lblIFSCCode.Name = "lblIFSCCode";
            this.lblIFSCCode.Size = new System.Drawing.Size(56, 14);
            this.lblIFSCCode.TabIndex = 4;
            this.lblIFSCCode.Text = "IFSC Code";
            this.lblIFSCCode.Visible = false;
            // 
            // edtPFNumber
            // 
            this.edtPFNumber.Location = new System.Drawing.Point(142, 87);
            this.edtPFNumber.Name = "edtPFNumber";
            this.edtPFNumber.Properties.MaxLength = 64;
            this.edtPFNumber.Size = new System.Drawing.Size(240, 20);
            this.edtPFNumber.TabIndex = 7;
            // 
            // edtBankACNumber
            // 
            this.edtBankACNumber.Location = new System.Drawing.Point(142, 52);
            this.edtBankACNumber.Name = "edtBankACNumber";
            this.edtBankACNumber.Properties.MaxLength = 64;
            this.edtBankACNumber.Size = new System.Drawing.Size(240, 20);
            this.edtBankACNumber.TabIndex = 3;
            // 
            // edtPANCardNumber
            // 
            this.edtPANCardNumber.Location = new System.Drawing.Point(142, 18);
            this.edtPANCardNumber.Name = "edtPANCardNumber";
            this.edtPANCardNumber.Properties.MaxLength = 64;
            this.edtPANCardNumber.Size = new System.Drawing.Size(240, 20);
            this.edtPANCardNumber.TabIndex = 1;
            // 
            // lblPANCardNumber
            // 
            this.lblPANCardNumber.Location = new System.Drawing.Point(6, 21);
            this.lblPANCardNumber.Name = "lblPANCardNumber";
            this.lblPANCardNumber.Size = new System.Drawing.Size(98, 14);
            this.lblPANCardNumber.TabIndex = 0;
            this.lblPANCardNumber.Text = "PAN Card Number";
            // 
            // lblPFNumber
            // 
            this.lblPFNumber.Location = new System.Drawing.Point(6, 93);
            this.lblPFNumber.Name = "lblPFNumber";
            this.lblPFNumber.Size = new System.Drawing.Size(60, 14);
            this.lblPFNumber.TabIndex = 6;
            this.lblPFNumber.Text = "PF Number";
            // 
            // lblBankACNumber
            // 
            this.lblBankACNumber.Location = new System.Drawing.Point(6, 58);
            this.lblBankACNumber.Name = "lblBankACNumber";
            this.lblBankACNumber.Size = new System.Drawing.Size(97, 14);
            this.lblBankACNumber.TabIndex = 2;
            this.lblBankACNumber.Text = "Bank A/C Number";
            // 
            // grpPaymentInfo
            // 
            this.grpPaymentInfo.Controls.Add(this.cmbBank);
            this.grpPaymentInfo.Controls.Add(this.edtESICNumber);
            this.grpPaymentInfo.Controls.Add(this.lblPaymentType);
            this.grpPaymentInfo.Controls.Add(this.lblESICNumber);
            this.grpPaymentInfo.Controls.Add(this.rgPaymentType);
            this.grpPaymentInfo.Controls.Add(this.lblBankName);
            this.grpPaymentInfo.Location = new System.Drawing.Point(20, 13);
            this.grpPaymentInfo.Name = "grpPaymentInfo";
            this.grpPaymentInfo.Size = new System.Drawing.Size(781, 120);
            this.grpPaymentInfo.TabIndex = 21;
            this.grpPaymentInfo.TabStop = false;
            // 
            // cmbBank
            // 
            this.cmbBank.Location = new System.Drawing.Point(142, 55);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.cmbBank.Properties.Appearance.Options.UseBackColor = true;
            this.cmbBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBank.Properties.Items.AddRange(new object[] {
            "Hours",
            "Salary"});
            this.cmbBank.Size = new System.Drawing.Size(240, 20);
            this.cmbBank.TabIndex = 18;
            // 
            // edtESICNumber
            // 
            this.edtESICNumber.Location = new System.Drawing.Point(142, 90);
            this.edtESICNumber.Name = "edtESICNumber";
            this.edtESICNumber.Properties.MaxLength = 64;
            this.edtESICNumber.Size = new System.Drawing.Size(240, 20);
            this.edtESICNumber.TabIndex = 20;
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.Location = new System.Drawing.Point(6, 21);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new System.Drawing.Size(80, 14);
            this.lblPaymentType.TabIndex = 0;
            this.lblPaymentType.Text = "Payment Type";
            // 
            // lblESICNumber
            // 
            this.lblESICNumber.Location = new System.Drawing.Point(6, 93);
            this.lblESICNumber.Name = "lblESICNumber";
            this.lblESICNumber.Size = new System.Drawing.Size(72, 14);
            this.lblESICNumber.TabIndex = 19;
            this.lblESICNumber.Text = "ESIC Number";
            // 
            // rgPaymentType
            // 
            this.rgPaymentType.Location = new System.Drawing.Point(142, 16);
            this.rgPaymentType.Name = "rgPaymentType";
            this.rgPaymentType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgPaymentType.Properties.Appearance.Options.UseBackColor = true;
            this.rgPaymentType.Properties.Columns = 3;
            this.rgPaymentType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Bank Transfer"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Cheque/DD"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Cash")});
            this.rgPaymentType.Size = new System.Drawing.Size(538, 25);
            this.rgPaymentType.TabIndex = 1;
            // 
            // lblBankName
            // 
            this.lblBankName.Location = new System.Drawing.Point(6, 58);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(61, 14);
            this.lblBankName.TabIndex = 2;
            this.lblBankName.Text = "Bank Name";
            // 
            // PayDetailsModule
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel6);
            this.Name = "PayDetailsModule";
            this.Size = new System.Drawing.Size(813, 330);
            this.Load += new System.EventHandler(this.PayDetailsModule_Load);
            this.panel6.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAdahaarNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPFScheme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIFSCCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPFNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBankACNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPANCardNumber.Properties)).EndInit();
            this.grpPaymentInfo.ResumeLayout(false);
            this.grpPaymentInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtESICNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPaymentType.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        #region UI Controls

        private Panel panel6;
        private GroupBox groupBox1;
        private TextEdit edtPFScheme;
        private TextEdit edtIFSCCode;
        private LabelControl lblPFScheme;
        private LabelControl lblIFSCCode;
        private TextEdit edtPFNumber;
        private TextEdit edtBankACNumber;
        private TextEdit edtPANCardNumber;
        private LabelControl lblPANCardNumber;
        private LabelControl lblPFNumber;
        private LabelControl lblBankACNumber;
        private GroupBox grpPaymentInfo;
        private ComboBoxEdit cmbBank;
        private TextEdit edtESICNumber;
        private LabelControl lblPaymentType;
        private LabelControl lblESICNumber;
        private RadioGroup rgPaymentType;
        private LabelControl lblBankName;
        private TextEdit edtAdahaarNumber;
        private LabelControl lblAdahaarNumber;

	    #endregion
    }
}
