namespace BelviFen.UI.Attendance
{
    partial class PaycodeModule
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblPCCode = new DevExpress.XtraEditors.LabelControl();
            this.txtPaycode = new DevExpress.XtraEditors.TextEdit();
            this.lblPCName = new DevExpress.XtraEditors.LabelControl();
            this.txtPaycodeName = new DevExpress.XtraEditors.TextEdit();
            this.lblPCExportCode = new DevExpress.XtraEditors.LabelControl();
            this.txtPaycodeExportCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblSign = new DevExpress.XtraEditors.LabelControl();
            this.edtSign = new DevExpress.XtraEditors.TextEdit();
            this.pnlLimit = new System.Windows.Forms.Panel();
            this.labEachYear = new DevExpress.XtraEditors.LabelControl();
            this.lblDays = new DevExpress.XtraEditors.LabelControl();
            this.chkDeduct = new DevExpress.XtraEditors.RadioGroup();
            this.spinEditYearlyLimit = new DevExpress.XtraEditors.SpinEdit();
            this.lblPaySet = new DevExpress.XtraEditors.LabelControl();
            this.chkBoxNoLimit = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaycode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaycodeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaycodeExportCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSign.Properties)).BeginInit();
            this.pnlLimit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYearlyLimit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPCCode
            // 
            this.lblPCCode.Location = new System.Drawing.Point(462, 263);
            this.lblPCCode.Name = "lblPCCode";
            this.lblPCCode.Size = new System.Drawing.Size(28, 14);
            this.lblPCCode.TabIndex = 0;
            this.lblPCCode.Text = "Code";
            this.lblPCCode.Visible = false;
            // 
            // txtPaycode
            // 
            this.txtPaycode.Location = new System.Drawing.Point(512, 260);
            this.txtPaycode.Name = "txtPaycode";
            this.txtPaycode.Properties.MaxLength = 9;
            this.txtPaycode.Size = new System.Drawing.Size(150, 20);
            this.txtPaycode.TabIndex = 1;
            this.txtPaycode.Visible = false;
            this.txtPaycode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // lblPCName
            // 
            this.lblPCName.Location = new System.Drawing.Point(46, 34);
            this.lblPCName.Name = "lblPCName";
            this.lblPCName.Size = new System.Drawing.Size(31, 14);
            this.lblPCName.TabIndex = 2;
            this.lblPCName.Text = "Name";
            // 
            // txtPaycodeName
            // 
            this.txtPaycodeName.Location = new System.Drawing.Point(178, 31);
            this.txtPaycodeName.Name = "txtPaycodeName";
            this.txtPaycodeName.Properties.MaxLength = 64;
            this.txtPaycodeName.Size = new System.Drawing.Size(150, 20);
            this.txtPaycodeName.TabIndex = 3;
            // 
            // lblPCExportCode
            // 
            this.lblPCExportCode.Location = new System.Drawing.Point(46, 67);
            this.lblPCExportCode.Name = "lblPCExportCode";
            this.lblPCExportCode.Size = new System.Drawing.Size(68, 14);
            this.lblPCExportCode.TabIndex = 4;
            this.lblPCExportCode.Text = "Export Code";
            // 
            // txtPaycodeExportCode
            // 
            this.txtPaycodeExportCode.Location = new System.Drawing.Point(178, 63);
            this.txtPaycodeExportCode.Name = "txtPaycodeExportCode";
            this.txtPaycodeExportCode.Properties.MaxLength = 64;
            this.txtPaycodeExportCode.Size = new System.Drawing.Size(150, 20);
            this.txtPaycodeExportCode.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(668, 263);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "*";
            this.labelControl1.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(334, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "*";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // lblSign
            // 
            this.lblSign.Location = new System.Drawing.Point(46, 101);
            this.lblSign.Name = "lblSign";
            this.lblSign.Size = new System.Drawing.Size(64, 14);
            this.lblSign.TabIndex = 6;
            this.lblSign.Text = "Report Sign";
            // 
            // edtSign
            // 
            this.edtSign.Location = new System.Drawing.Point(178, 95);
            this.edtSign.Name = "edtSign";
            this.edtSign.Properties.MaxLength = 2;
            this.edtSign.Size = new System.Drawing.Size(150, 20);
            this.edtSign.TabIndex = 7;
            // 
            // pnlLimit
            // 
            this.pnlLimit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlLimit.Controls.Add(this.chkBoxNoLimit);
            this.pnlLimit.Controls.Add(this.labEachYear);
            this.pnlLimit.Controls.Add(this.lblDays);
            this.pnlLimit.Controls.Add(this.spinEditYearlyLimit);
            this.pnlLimit.Location = new System.Drawing.Point(30, 121);
            this.pnlLimit.Name = "pnlLimit";
            this.pnlLimit.Size = new System.Drawing.Size(649, 133);
            this.pnlLimit.TabIndex = 13;
            // 
            // labEachYear
            // 
            this.labEachYear.Location = new System.Drawing.Point(16, 11);
            this.labEachYear.Name = "labEachYear";
            this.labEachYear.Size = new System.Drawing.Size(55, 14);
            this.labEachYear.TabIndex = 13;
            this.labEachYear.Text = "Each Year";
            // 
            // lblDays
            // 
            this.lblDays.Location = new System.Drawing.Point(304, 11);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(25, 14);
            this.lblDays.TabIndex = 12;
            this.lblDays.Text = "Days";
            // 
            // chkDeduct
            // 
            this.chkDeduct.Location = new System.Drawing.Point(512, 286);
            this.chkDeduct.Name = "chkDeduct";
            this.chkDeduct.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.chkDeduct.Properties.Appearance.Options.UseBackColor = true;
            this.chkDeduct.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Paid"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "No Paid")});
            this.chkDeduct.Size = new System.Drawing.Size(150, 63);
            this.chkDeduct.TabIndex = 11;
            this.chkDeduct.Visible = false;
            // 
            // spinEditYearlyLimit
            // 
            this.spinEditYearlyLimit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditYearlyLimit.Location = new System.Drawing.Point(148, 8);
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
            // lblPaySet
            // 
            this.lblPaySet.Location = new System.Drawing.Point(464, 325);
            this.lblPaySet.Name = "lblPaySet";
            this.lblPaySet.Size = new System.Drawing.Size(42, 14);
            this.lblPaySet.TabIndex = 8;
            this.lblPaySet.Text = "Pay Set";
            this.lblPaySet.Visible = false;
            // 
            // chkBoxNoLimit
            // 
            this.chkBoxNoLimit.AutoSize = true;
            this.chkBoxNoLimit.Location = new System.Drawing.Point(148, 34);
            this.chkBoxNoLimit.Name = "chkBoxNoLimit";
            this.chkBoxNoLimit.Size = new System.Drawing.Size(70, 18);
            this.chkBoxNoLimit.TabIndex = 14;
            this.chkBoxNoLimit.Text = "No Limit";
            this.chkBoxNoLimit.UseVisualStyleBackColor = true;
            this.chkBoxNoLimit.CheckedChanged += new System.EventHandler(this.chkBoxNoLimit_CheckedChanged);
            // 
            // PaycodeModule
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlLimit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.chkDeduct);
            this.Controls.Add(this.lblPCCode);
            this.Controls.Add(this.lblPaySet);
            this.Controls.Add(this.txtPaycode);
            this.Controls.Add(this.edtSign);
            this.Controls.Add(this.lblSign);
            this.Controls.Add(this.txtPaycodeExportCode);
            this.Controls.Add(this.lblPCExportCode);
            this.Controls.Add(this.txtPaycodeName);
            this.Controls.Add(this.lblPCName);
            this.Controls.Add(this.labelControl2);
            this.DoubleBuffered = true;
            this.Name = "PaycodeModule";
            this.Size = new System.Drawing.Size(704, 565);
            this.Load += new System.EventHandler(this.PaycodeModule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPaycode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaycodeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaycodeExportCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSign.Properties)).EndInit();
            this.pnlLimit.ResumeLayout(false);
            this.pnlLimit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditYearlyLimit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblPCCode;
        private DevExpress.XtraEditors.TextEdit txtPaycode;
        private DevExpress.XtraEditors.LabelControl lblPCName;
        private DevExpress.XtraEditors.TextEdit txtPaycodeName;
        private DevExpress.XtraEditors.LabelControl lblPCExportCode;
        private DevExpress.XtraEditors.TextEdit txtPaycodeExportCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.TextEdit edtSign;
        private DevExpress.XtraEditors.LabelControl lblSign;
        private System.Windows.Forms.Panel pnlLimit;
        private DevExpress.XtraEditors.LabelControl lblDays;
        private DevExpress.XtraEditors.RadioGroup chkDeduct;
        private DevExpress.XtraEditors.SpinEdit spinEditYearlyLimit;
        private DevExpress.XtraEditors.LabelControl lblPaySet;
        private DevExpress.XtraEditors.LabelControl labEachYear;
        private System.Windows.Forms.CheckBox chkBoxNoLimit;
    }
}
