namespace BelviFen.UI.Modules.Setups
{
    partial class ScheduleModel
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
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.FrmSchedubtnCycleSch = new DevExpress.XtraEditors.SimpleButton();
            this.pnlSetting = new System.Windows.Forms.Panel();
            this.FrmScheducmbShift = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmScheducmbPaycode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmSchedulblShift = new DevExpress.XtraEditors.LabelControl();
            this.FrmScheduchkPaycode = new DevExpress.XtraEditors.CheckEdit();
            this.FrmSchedubtnApplyDays = new DevExpress.XtraEditors.SimpleButton();
            this.FrmSchedubtnAssignSchedule = new DevExpress.XtraEditors.SimpleButton();
            this.mpK_Calendar1 = new BelviFen.UI.Modules.Calendar.MPK_Calendar();
            this.FrmScheduedtScheduleName = new DevExpress.XtraEditors.TextEdit();
            this.FrmSchedulblScheduleName = new DevExpress.XtraEditors.LabelControl();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.pnlSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmScheducmbShift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmScheducmbPaycode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmScheduchkPaycode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmScheduedtScheduleName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.PaintStyleName = "PropertyView";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(778, 513);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.FrmSchedubtnCycleSch);
            this.xtraTabPage1.Controls.Add(this.pnlSetting);
            this.xtraTabPage1.Controls.Add(this.FrmSchedubtnAssignSchedule);
            this.xtraTabPage1.Controls.Add(this.mpK_Calendar1);
            this.xtraTabPage1.Controls.Add(this.FrmScheduedtScheduleName);
            this.xtraTabPage1.Controls.Add(this.FrmSchedulblScheduleName);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(778, 513);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // FrmSchedubtnCycleSch
            // 
            this.FrmSchedubtnCycleSch.Enabled = false;
            this.FrmSchedubtnCycleSch.Location = new System.Drawing.Point(425, 4);
            this.FrmSchedubtnCycleSch.Name = "FrmSchedubtnCycleSch";
            this.FrmSchedubtnCycleSch.Size = new System.Drawing.Size(132, 23);
            this.FrmSchedubtnCycleSch.TabIndex = 21;
            this.FrmSchedubtnCycleSch.Text = "Cycle Schedule";
            this.FrmSchedubtnCycleSch.Click += new System.EventHandler(this.FrmSchedubtnCycleSch_Click);
            // 
            // pnlSetting
            // 
            this.pnlSetting.Controls.Add(this.FrmScheducmbShift);
            this.pnlSetting.Controls.Add(this.FrmScheducmbPaycode);
            this.pnlSetting.Controls.Add(this.FrmSchedulblShift);
            this.pnlSetting.Controls.Add(this.FrmScheduchkPaycode);
            this.pnlSetting.Controls.Add(this.FrmSchedubtnApplyDays);
            this.pnlSetting.Location = new System.Drawing.Point(549, 33);
            this.pnlSetting.Name = "pnlSetting";
            this.pnlSetting.Size = new System.Drawing.Size(225, 337);
            this.pnlSetting.TabIndex = 20;
            // 
            // FrmScheducmbShift
            // 
            this.FrmScheducmbShift.EditValue = "";
            this.FrmScheducmbShift.EnterMoveNextControl = true;
            this.FrmScheducmbShift.Location = new System.Drawing.Point(9, 95);
            this.FrmScheducmbShift.Name = "FrmScheducmbShift";
            this.FrmScheducmbShift.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FrmScheducmbShift.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.FrmScheducmbShift.Size = new System.Drawing.Size(213, 20);
            this.FrmScheducmbShift.TabIndex = 16;
            // 
            // FrmScheducmbPaycode
            // 
            this.FrmScheducmbPaycode.Enabled = false;
            this.FrmScheducmbPaycode.EnterMoveNextControl = true;
            this.FrmScheducmbPaycode.Location = new System.Drawing.Point(9, 40);
            this.FrmScheducmbPaycode.Name = "FrmScheducmbPaycode";
            this.FrmScheducmbPaycode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FrmScheducmbPaycode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.FrmScheducmbPaycode.Size = new System.Drawing.Size(213, 20);
            this.FrmScheducmbPaycode.TabIndex = 14;
            // 
            // FrmSchedulblShift
            // 
            this.FrmSchedulblShift.Location = new System.Drawing.Point(9, 75);
            this.FrmSchedulblShift.Name = "FrmSchedulblShift";
            this.FrmSchedulblShift.Size = new System.Drawing.Size(25, 14);
            this.FrmSchedulblShift.TabIndex = 15;
            this.FrmSchedulblShift.Text = "Shift";
            // 
            // FrmScheduchkPaycode
            // 
            this.FrmScheduchkPaycode.Location = new System.Drawing.Point(7, 15);
            this.FrmScheduchkPaycode.Name = "FrmScheduchkPaycode";
            this.FrmScheduchkPaycode.Properties.AutoWidth = true;
            this.FrmScheduchkPaycode.Properties.Caption = "Paycode";
            this.FrmScheduchkPaycode.Size = new System.Drawing.Size(69, 19);
            this.FrmScheduchkPaycode.TabIndex = 12;
            // 
            // FrmSchedubtnApplyDays
            // 
            this.FrmSchedubtnApplyDays.Location = new System.Drawing.Point(9, 135);
            this.FrmSchedubtnApplyDays.Name = "FrmSchedubtnApplyDays";
            this.FrmSchedubtnApplyDays.Size = new System.Drawing.Size(114, 23);
            this.FrmSchedubtnApplyDays.TabIndex = 17;
            this.FrmSchedubtnApplyDays.Text = "simpleButton1";
            this.FrmSchedubtnApplyDays.Click += new System.EventHandler(this.FrmSchedubtnApplyDays_Click);
            // 
            // FrmSchedubtnAssignSchedule
            // 
            this.FrmSchedubtnAssignSchedule.Location = new System.Drawing.Point(659, 426);
            this.FrmSchedubtnAssignSchedule.Name = "FrmSchedubtnAssignSchedule";
            this.FrmSchedubtnAssignSchedule.Size = new System.Drawing.Size(114, 23);
            this.FrmSchedubtnAssignSchedule.TabIndex = 18;
            this.FrmSchedubtnAssignSchedule.Text = "simpleButton2";
            this.FrmSchedubtnAssignSchedule.Visible = false;
            // 
            // mpK_Calendar1
            // 
            this.mpK_Calendar1.AbbreviateWeekDayHeader = true;
            this.mpK_Calendar1.ActiveMonthColor = System.Drawing.Color.White;
            this.mpK_Calendar1.AppContextType = "Shift";
            this.mpK_Calendar1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.mpK_Calendar1.Appearance.Options.UseBackColor = true;
            this.mpK_Calendar1.ApptFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.mpK_Calendar1.BackgroundColor = System.Drawing.Color.FromArgb(222, 222, 231);
            this.mpK_Calendar1.BoldedDateFontColor = System.Drawing.Color.Red;
            this.mpK_Calendar1.BoldedDates = null;
            ((System.Windows.Forms.UserControl)(this.mpK_Calendar1)).BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mpK_Calendar1.ContextColor = System.Drawing.Color.Black;
            this.mpK_Calendar1.ContextPosition = new decimal(new int[] {
            15,
            0,
            0,
            65536});
            this.mpK_Calendar1.DisplayWeekendsDarker = true;
            this.mpK_Calendar1.GridColor = System.Drawing.Color.Black;
            this.mpK_Calendar1.HeaderColor = System.Drawing.SystemColors.Window;
            this.mpK_Calendar1.HeaderFont = new System.Drawing.Font("Tahoma", 9F);
            this.mpK_Calendar1.InactiveMonthColor = System.Drawing.Color.FromArgb(235, 237, 243);
            this.mpK_Calendar1.intDay = 27;
            this.mpK_Calendar1.intMonth = 12;
            this.mpK_Calendar1.intYear = 2012;
            this.mpK_Calendar1.IsPressCtrl = false;
            this.mpK_Calendar1.IsPressShift = false;
            this.mpK_Calendar1.Location = new System.Drawing.Point(12, 33);
            this.mpK_Calendar1.Name = "mpK_Calendar1";
            this.mpK_Calendar1.NoApptFont = new System.Drawing.Font("Verdana", 8F);
            this.mpK_Calendar1.NonselectedDayFontColor = System.Drawing.Color.Black;
            this.mpK_Calendar1.SelectedDate = new System.DateTime(2012, 12, 1, 0, 0, 0, 0);
            this.mpK_Calendar1.SelectedDayColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.mpK_Calendar1.SelectedDayFontColor = System.Drawing.Color.White;
            this.mpK_Calendar1.ShowContext = true;
            this.mpK_Calendar1.ShowCurrentMonthInDay = false;
            this.mpK_Calendar1.ShowGrid = true;
            this.mpK_Calendar1.ShowPrevNextButton = true;
            this.mpK_Calendar1.Size = new System.Drawing.Size(532, 459);
            this.mpK_Calendar1.TabIndex = 17;
            this.mpK_Calendar1.WeekendColor = System.Drawing.Color.FromArgb(222, 222, 231);
            this.mpK_Calendar1.OnCellValueDelete += new BelviFen.UI.Modules.Calendar.OnCellValueDeleteEventHandler(this.mpK_Calendar1_OnCellValueDelete);
            // 
            // FrmScheduedtScheduleName
            // 
            this.FrmScheduedtScheduleName.EditValue = "";
            this.FrmScheduedtScheduleName.EnterMoveNextControl = true;
            this.FrmScheduedtScheduleName.Location = new System.Drawing.Point(140, 7);
            this.FrmScheduedtScheduleName.Name = "FrmScheduedtScheduleName";
            this.FrmScheduedtScheduleName.Properties.MaxLength = 64;
            this.FrmScheduedtScheduleName.Size = new System.Drawing.Size(246, 20);
            this.FrmScheduedtScheduleName.TabIndex = 3;
            // 
            // FrmSchedulblScheduleName
            // 
            this.FrmSchedulblScheduleName.Location = new System.Drawing.Point(12, 10);
            this.FrmSchedulblScheduleName.Name = "FrmSchedulblScheduleName";
            this.FrmSchedulblScheduleName.Size = new System.Drawing.Size(85, 14);
            this.FrmSchedulblScheduleName.TabIndex = 2;
            this.FrmSchedulblScheduleName.Text = "Schedule Name";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ScheduleModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "ScheduleModel";
            this.Size = new System.Drawing.Size(778, 513);
            this.Load += new System.EventHandler(this.ScheduleModel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.pnlSetting.ResumeLayout(false);
            this.pnlSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmScheducmbShift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmScheducmbPaycode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmScheduchkPaycode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmScheduedtScheduleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SimpleButton FrmSchedubtnAssignSchedule;
        private DevExpress.XtraEditors.LabelControl FrmSchedulblScheduleName;
        private DevExpress.XtraEditors.TextEdit FrmScheduedtScheduleName;
        private DevExpress.XtraEditors.SimpleButton FrmSchedubtnApplyDays;
        private DevExpress.XtraEditors.ComboBoxEdit FrmScheducmbShift;
        private DevExpress.XtraEditors.LabelControl FrmSchedulblShift;
        private DevExpress.XtraEditors.ComboBoxEdit FrmScheducmbPaycode;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private BelviFen.UI.Modules.Calendar.MPK_Calendar mpK_Calendar1;
        private DevExpress.XtraEditors.CheckEdit FrmScheduchkPaycode;
        private System.Windows.Forms.Panel pnlSetting;
        private DevExpress.XtraEditors.SimpleButton FrmSchedubtnCycleSch;
    }
}
