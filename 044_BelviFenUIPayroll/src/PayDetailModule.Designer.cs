namespace BelviFen.UI.Payroll
{
    partial class PayDetailModule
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
            this.lblBankName = new DevExpress.XtraEditors.LabelControl();
            this.txtBankName = new DevExpress.XtraEditors.TextEdit();
            this.rdgPaymentType = new DevExpress.XtraEditors.RadioGroup();
            this.lblPaymentType = new DevExpress.XtraEditors.LabelControl();
            this.txtBankAccount = new DevExpress.XtraEditors.TextEdit();
            this.lblBankAccount = new DevExpress.XtraEditors.LabelControl();
            this.txtAgentID = new DevExpress.XtraEditors.TextEdit();
            this.lblAgentID = new DevExpress.XtraEditors.LabelControl();
            this.txtNationalID = new DevExpress.XtraEditors.TextEdit();
            this.lblNationalID = new DevExpress.XtraEditors.LabelControl();
            this.txtAgentAccount = new DevExpress.XtraEditors.TextEdit();
            this.lblAgentAccount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgPaymentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgentID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgentAccount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBankName
            // 
            this.lblBankName.Location = new System.Drawing.Point(35, 56);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(61, 14);
            this.lblBankName.TabIndex = 1;
            this.lblBankName.Text = "Bank Name";
            // 
            // txtBankName
            // 
            this.txtBankName.Location = new System.Drawing.Point(149, 53);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Properties.MaxLength = 60;
            this.txtBankName.Size = new System.Drawing.Size(248, 20);
            this.txtBankName.TabIndex = 1;
            // 
            // rdgPaymentType
            // 
            this.rdgPaymentType.Location = new System.Drawing.Point(149, 23);
            this.rdgPaymentType.Name = "rdgPaymentType";
            this.rdgPaymentType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Bank Transfer"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Cheque/DD"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Cash")});
            this.rdgPaymentType.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.rdgPaymentType.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rdgPaymentType.Size = new System.Drawing.Size(375, 24);
            this.rdgPaymentType.TabIndex = 0;
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.Location = new System.Drawing.Point(35, 28);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new System.Drawing.Size(80, 14);
            this.lblPaymentType.TabIndex = 6;
            this.lblPaymentType.Text = "Payment Type";
            // 
            // txtBankAccount
            // 
            this.txtBankAccount.EditValue = "";
            this.txtBankAccount.Location = new System.Drawing.Point(149, 79);
            this.txtBankAccount.Name = "txtBankAccount";
            this.txtBankAccount.Properties.MaxLength = 25;
            this.txtBankAccount.Size = new System.Drawing.Size(248, 20);
            this.txtBankAccount.TabIndex = 2;
            this.txtBankAccount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBankAccount_KeyPress);
            // 
            // lblBankAccount
            // 
            this.lblBankAccount.Location = new System.Drawing.Point(35, 82);
            this.lblBankAccount.Name = "lblBankAccount";
            this.lblBankAccount.Size = new System.Drawing.Size(76, 14);
            this.lblBankAccount.TabIndex = 7;
            this.lblBankAccount.Text = "Bank Account";
            // 
            // txtAgentID
            // 
            this.txtAgentID.Location = new System.Drawing.Point(149, 131);
            this.txtAgentID.Name = "txtAgentID";
            this.txtAgentID.Properties.MaxLength = 25;
            this.txtAgentID.Size = new System.Drawing.Size(248, 20);
            this.txtAgentID.TabIndex = 4;
            this.txtAgentID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAgentID_KeyPress);
            // 
            // lblAgentID
            // 
            this.lblAgentID.Location = new System.Drawing.Point(36, 134);
            this.lblAgentID.Name = "lblAgentID";
            this.lblAgentID.Size = new System.Drawing.Size(50, 14);
            this.lblAgentID.TabIndex = 13;
            this.lblAgentID.Text = "Agent ID";
            // 
            // txtNationalID
            // 
            this.txtNationalID.Location = new System.Drawing.Point(149, 105);
            this.txtNationalID.Name = "txtNationalID";
            this.txtNationalID.Properties.MaxLength = 25;
            this.txtNationalID.Size = new System.Drawing.Size(248, 20);
            this.txtNationalID.TabIndex = 3;
            this.txtNationalID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNationalID_KeyPress);
            // 
            // lblNationalID
            // 
            this.lblNationalID.Location = new System.Drawing.Point(36, 108);
            this.lblNationalID.Name = "lblNationalID";
            this.lblNationalID.Size = new System.Drawing.Size(58, 14);
            this.lblNationalID.TabIndex = 10;
            this.lblNationalID.Text = "National Id";
            // 
            // txtAgentAccount
            // 
            this.txtAgentAccount.Location = new System.Drawing.Point(149, 157);
            this.txtAgentAccount.Name = "txtAgentAccount";
            this.txtAgentAccount.Properties.MaxLength = 25;
            this.txtAgentAccount.Size = new System.Drawing.Size(248, 20);
            this.txtAgentAccount.TabIndex = 5;
            this.txtAgentAccount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAgentAccount_KeyPress);
            // 
            // lblAgentAccount
            // 
            this.lblAgentAccount.Location = new System.Drawing.Point(35, 160);
            this.lblAgentAccount.Name = "lblAgentAccount";
            this.lblAgentAccount.Size = new System.Drawing.Size(84, 14);
            this.lblAgentAccount.TabIndex = 16;
            this.lblAgentAccount.Text = "Agent Account";
            // 
            // PayDetailModule
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.txtAgentAccount);
            this.Controls.Add(this.lblAgentAccount);
            this.Controls.Add(this.txtAgentID);
            this.Controls.Add(this.lblAgentID);
            this.Controls.Add(this.txtNationalID);
            this.Controls.Add(this.lblNationalID);
            this.Controls.Add(this.txtBankAccount);
            this.Controls.Add(this.lblBankAccount);
            this.Controls.Add(this.rdgPaymentType);
            this.Controls.Add(this.lblPaymentType);
            this.Controls.Add(this.txtBankName);
            this.Controls.Add(this.lblBankName);
            this.DoubleBuffered = true;
            this.Name = "PayDetailModule";
            this.Size = new System.Drawing.Size(2000, 1000);
            this.Load += new System.EventHandler(this.PayDetailModule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtBankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgPaymentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgentID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgentAccount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblBankName;
        private DevExpress.XtraEditors.TextEdit txtBankName;
        private DevExpress.XtraEditors.RadioGroup rdgPaymentType;
        private DevExpress.XtraEditors.LabelControl lblPaymentType;
        private DevExpress.XtraEditors.TextEdit txtBankAccount;
        private DevExpress.XtraEditors.LabelControl lblBankAccount;
        private DevExpress.XtraEditors.TextEdit txtAgentAccount;
        private DevExpress.XtraEditors.LabelControl lblAgentAccount;
        private DevExpress.XtraEditors.TextEdit txtAgentID;
        private DevExpress.XtraEditors.LabelControl lblAgentID;
        private DevExpress.XtraEditors.TextEdit txtNationalID;
        private DevExpress.XtraEditors.LabelControl lblNationalID;
    }
}
