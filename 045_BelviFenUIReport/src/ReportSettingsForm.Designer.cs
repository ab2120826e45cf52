namespace BelviFen.UI.Report
{
    partial class ReportSettingsForm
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
            this.lblMinUnit = new DevExpress.XtraEditors.LabelControl();
            this.cmbUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblRounding = new DevExpress.XtraEditors.LabelControl();
            this.rdgRounding = new DevExpress.XtraEditors.RadioGroup();
            this.btnCancel = new BelviFen.LorriNo.SimpleButton();
            this.btnConfirm = new BelviFen.LorriNo.SimpleButton();
            this.spinMinValue = new DevExpress.XtraEditors.SpinEdit();
            this.groupBoxRoundingSettings = new System.Windows.Forms.GroupBox();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBoxDisplaySettings = new System.Windows.Forms.GroupBox();
            this.labelControlFormat = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinEditFractionalDigits = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlFractionalDigits = new DevExpress.XtraEditors.LabelControl();
            this.chkDisplayDecimals = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditEnabledInLocalizedReports = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgRounding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinValue.Properties)).BeginInit();
            this.groupBoxRoundingSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.groupBoxDisplaySettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFractionalDigits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisplayDecimals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnabledInLocalizedReports.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMinUnit
            // 
            this.lblMinUnit.Location = new System.Drawing.Point(181, 22);
            this.lblMinUnit.Name = "lblMinUnit";
            this.lblMinUnit.Size = new System.Drawing.Size(73, 14);
            this.lblMinUnit.TabIndex = 0;
            this.lblMinUnit.Text = "Minimum Unit";
            // 
            // cmbUnit
            // 
            this.cmbUnit.Location = new System.Drawing.Point(443, 19);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbUnit.Size = new System.Drawing.Size(100, 20);
            this.cmbUnit.TabIndex = 0;
            // 
            // lblRounding
            // 
            this.lblRounding.Location = new System.Drawing.Point(181, 71);
            this.lblRounding.Name = "lblRounding";
            this.lblRounding.Size = new System.Drawing.Size(51, 14);
            this.lblRounding.TabIndex = 0;
            this.lblRounding.Text = "Rounding";
            // 
            // rdgRounding
            // 
            this.rdgRounding.Location = new System.Drawing.Point(304, 71);
            this.rdgRounding.Name = "rdgRounding";
            this.rdgRounding.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Off"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "On"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Round-Up"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Round-Down")});
            this.rdgRounding.Properties.LookAndFeel.SkinName = "Office 2013 Light Gray";
            this.rdgRounding.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rdgRounding.Size = new System.Drawing.Size(239, 87);
            this.rdgRounding.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Location = new System.Drawing.Point(467, 373);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 19);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnConfirm.Appearance.Options.UseBackColor = true;
            this.btnConfirm.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnConfirm.Location = new System.Drawing.Point(341, 373);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(94, 19);
            this.btnConfirm.TabIndex = 0;
            this.btnConfirm.Click += new System.EventHandler(this.BtnConfirm_Click);
            // 
            // spinMinValue
            // 
            this.spinMinValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinMinValue.Location = new System.Drawing.Point(304, 19);
            this.spinMinValue.Name = "spinMinValue";
            this.spinMinValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinMinValue.Size = new System.Drawing.Size(100, 20);
            this.spinMinValue.TabIndex = 0;
            this.spinMinValue.EditValueChanged += new System.EventHandler(this.SpinMinValue_EditValueChanged);
            // 
            // groupBoxRoundingSettings
            // 
            this.groupBoxRoundingSettings.Controls.Add(this.grid);
            this.groupBoxRoundingSettings.Controls.Add(this.spinMinValue);
            this.groupBoxRoundingSettings.Controls.Add(this.lblMinUnit);
            this.groupBoxRoundingSettings.Controls.Add(this.cmbUnit);
            this.groupBoxRoundingSettings.Controls.Add(this.lblRounding);
            this.groupBoxRoundingSettings.Controls.Add(this.rdgRounding);
            this.groupBoxRoundingSettings.Location = new System.Drawing.Point(12, 186);
            this.groupBoxRoundingSettings.Name = "groupBoxRoundingSettings";
            this.groupBoxRoundingSettings.Size = new System.Drawing.Size(549, 171);
            this.groupBoxRoundingSettings.TabIndex = 0;
            this.groupBoxRoundingSettings.TabStop = false;
            this.groupBoxRoundingSettings.Text = "Rounding Settings";
            // 
            // grid
            // 
            this.grid.Cursor = System.Windows.Forms.Cursors.Default;
            this.grid.Location = new System.Drawing.Point(7, 21);
            this.grid.MainView = this.gridView1;
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(156, 137);
            this.grid.TabIndex = 0;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.grid;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GridView1_SelectionChanged);
            this.gridView1.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.GridView1_BeforeLeaveRow);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // groupBoxDisplaySettings
            // 
            this.groupBoxDisplaySettings.Controls.Add(this.checkEditEnabledInLocalizedReports);
            this.groupBoxDisplaySettings.Controls.Add(this.labelControlFormat);
            this.groupBoxDisplaySettings.Controls.Add(this.comboBoxEditFormat);
            this.groupBoxDisplaySettings.Controls.Add(this.spinEditFractionalDigits);
            this.groupBoxDisplaySettings.Controls.Add(this.labelControlFractionalDigits);
            this.groupBoxDisplaySettings.Controls.Add(this.chkDisplayDecimals);
            this.groupBoxDisplaySettings.Location = new System.Drawing.Point(12, 39);
            this.groupBoxDisplaySettings.Name = "groupBoxDisplaySettings";
            this.groupBoxDisplaySettings.Size = new System.Drawing.Size(549, 141);
            this.groupBoxDisplaySettings.TabIndex = 0;
            this.groupBoxDisplaySettings.TabStop = false;
            this.groupBoxDisplaySettings.Text = "Display Settings";
            // 
            // labelControlFormat
            // 
            this.labelControlFormat.Location = new System.Drawing.Point(181, 56);
            this.labelControlFormat.Name = "labelControlFormat";
            this.labelControlFormat.Size = new System.Drawing.Size(69, 14);
            this.labelControlFormat.TabIndex = 13;
            this.labelControlFormat.Text = "Time Format";
            // 
            // comboBoxEditFormat
            // 
            this.comboBoxEditFormat.Location = new System.Drawing.Point(304, 54);
            this.comboBoxEditFormat.Name = "comboBoxEditFormat";
            this.comboBoxEditFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditFormat.Size = new System.Drawing.Size(100, 20);
            this.comboBoxEditFormat.TabIndex = 1;
            // 
            // spinEditFractionalDigits
            // 
            this.spinEditFractionalDigits.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditFractionalDigits.Location = new System.Drawing.Point(304, 21);
            this.spinEditFractionalDigits.Name = "spinEditFractionalDigits";
            this.spinEditFractionalDigits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditFractionalDigits.Properties.IsFloatValue = false;
            this.spinEditFractionalDigits.Properties.Mask.EditMask = "N00";
            this.spinEditFractionalDigits.Properties.MaxValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.spinEditFractionalDigits.Size = new System.Drawing.Size(100, 20);
            this.spinEditFractionalDigits.TabIndex = 12;
            // 
            // labelControlFractionalDigits
            // 
            this.labelControlFractionalDigits.Location = new System.Drawing.Point(181, 24);
            this.labelControlFractionalDigits.Name = "labelControlFractionalDigits";
            this.labelControlFractionalDigits.Size = new System.Drawing.Size(84, 14);
            this.labelControlFractionalDigits.TabIndex = 1;
            this.labelControlFractionalDigits.Text = "Fractional Digits";
            // 
            // chkDisplayDecimals
            // 
            this.chkDisplayDecimals.Location = new System.Drawing.Point(7, 21);
            this.chkDisplayDecimals.Name = "chkDisplayDecimals";
            this.chkDisplayDecimals.Properties.AutoWidth = true;
            this.chkDisplayDecimals.Properties.Caption = "Display Decimals";
            this.chkDisplayDecimals.Size = new System.Drawing.Size(108, 19);
            this.chkDisplayDecimals.TabIndex = 0;
            this.chkDisplayDecimals.CheckedChanged += new System.EventHandler(this.ChkDisplayDecimals_CheckedChanged);
            // 
            // checkEditEnabledInLocalizedReports
            // 
            this.checkEditEnabledInLocalizedReports.Location = new System.Drawing.Point(7, 86);
            this.checkEditEnabledInLocalizedReports.Name = "checkEditEnableInLocalizedReports";
            this.checkEditEnabledInLocalizedReports.Properties.AutoWidth = true;
            this.checkEditEnabledInLocalizedReports.Properties.Caption = "Enable in localized reports";
            this.checkEditEnabledInLocalizedReports.Size = new System.Drawing.Size(162, 19);
            this.checkEditEnabledInLocalizedReports.TabIndex = 14;
            // 
            // ReportSettingsForm
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 409);
            this.Controls.Add(this.groupBoxDisplaySettings);
            this.Controls.Add(this.groupBoxRoundingSettings);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ReportSettingsForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportSettings_FormClosing);
            this.Load += new System.EventHandler(this.ReportSettingsForm_Load);
            this.Controls.SetChildIndex(this.btnConfirm, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.groupBoxRoundingSettings, 0);
            this.Controls.SetChildIndex(this.groupBoxDisplaySettings, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgRounding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinValue.Properties)).EndInit();
            this.groupBoxRoundingSettings.ResumeLayout(false);
            this.groupBoxRoundingSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.groupBoxDisplaySettings.ResumeLayout(false);
            this.groupBoxDisplaySettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFractionalDigits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisplayDecimals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditEnabledInLocalizedReports.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
