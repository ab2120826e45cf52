namespace BelviFen.UI.Report
{
    partial class ContinuousAbnormalitySettingForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAbnormalityType = new DevExpress.XtraEditors.LabelControl();
            this.cmbAbnormalityType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblContinuousDays = new DevExpress.XtraEditors.LabelControl();
            this.edtContinuousDays = new DevExpress.XtraEditors.SpinEdit();
            this.btnOK = new BelviFen.LorriNo.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAbnormalityType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContinuousDays.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAbnormalityType
            // 
            this.lblAbnormalityType.Location = new System.Drawing.Point(33, 63);
            this.lblAbnormalityType.Name = "lblAbnormalityType";
            this.lblAbnormalityType.Size = new System.Drawing.Size(96, 14);
            this.lblAbnormalityType.TabIndex = 11;
            this.lblAbnormalityType.Text = "Abnormality Type";
            // 
            // cmbAbnormalityType
            // 
            this.cmbAbnormalityType.Location = new System.Drawing.Point(172, 60);
            this.cmbAbnormalityType.Name = "cmbAbnormalityType";
            this.cmbAbnormalityType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAbnormalityType.Properties.Items.AddRange(new object[] {
            "Absent",
            "Late",
            "Early"});
            this.cmbAbnormalityType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbAbnormalityType.Size = new System.Drawing.Size(127, 20);
            this.cmbAbnormalityType.TabIndex = 12;
            // 
            // lblContinuousDays
            // 
            this.lblContinuousDays.Location = new System.Drawing.Point(33, 97);
            this.lblContinuousDays.Name = "lblContinuousDays";
            this.lblContinuousDays.Size = new System.Drawing.Size(90, 14);
            this.lblContinuousDays.TabIndex = 13;
            this.lblContinuousDays.Text = "Continuous Days";
            // 
            // edtContinuousDays
            // 
            this.edtContinuousDays.EditValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.edtContinuousDays.Location = new System.Drawing.Point(172, 94);
            this.edtContinuousDays.Name = "edtContinuousDays";
            this.edtContinuousDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtContinuousDays.Properties.IsFloatValue = false;
            this.edtContinuousDays.Properties.Mask.EditMask = "N00";
            this.edtContinuousDays.Properties.MaxValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.edtContinuousDays.Properties.MinValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.edtContinuousDays.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.edtContinuousDays.Size = new System.Drawing.Size(127, 20);
            this.edtContinuousDays.TabIndex = 14;
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Location = new System.Drawing.Point(113, 135);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(125, 25);
            this.btnOK.TabIndex = 15;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ContinuousAbnormalitySettingForm
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(354, 181);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.edtContinuousDays);
            this.Controls.Add(this.lblContinuousDays);
            this.Controls.Add(this.cmbAbnormalityType);
            this.Controls.Add(this.lblAbnormalityType);
            this.Name = "ContinuousAbnormalitySettingForm";
            this.Text = "ContinuousAbnormalitySettingForm";
            this.Load += new System.EventHandler(this.ContinuousAbnormalitySettingForm_Load);
            this.Controls.SetChildIndex(this.lblAbnormalityType, 0);
            this.Controls.SetChildIndex(this.cmbAbnormalityType, 0);
            this.Controls.SetChildIndex(this.lblContinuousDays, 0);
            this.Controls.SetChildIndex(this.edtContinuousDays, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cmbAbnormalityType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContinuousDays.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblAbnormalityType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAbnormalityType;
        private DevExpress.XtraEditors.LabelControl lblContinuousDays;
        private DevExpress.XtraEditors.SpinEdit edtContinuousDays;
        private BelviFen.LorriNo.SimpleButton btnOK;
    }
}
