namespace BelviFen.UI.Modules.Salary
{
    partial class SalaryExportModel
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
            this.tab_User = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage_User = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblToDate = new DevExpress.XtraEditors.LabelControl();
            this.lblFromDate = new DevExpress.XtraEditors.LabelControl();
            this.deToDate = new DevExpress.XtraEditors.DateEdit();
            this.deFromDate = new DevExpress.XtraEditors.DateEdit();
            this.gbFilter = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbSelectFrom = new System.Windows.Forms.RadioButton();
            this.rbGroupFilter = new System.Windows.Forms.RadioButton();
            this.rbAllFilter = new System.Windows.Forms.RadioButton();
            this.lblFilter = new DevExpress.XtraEditors.LabelControl();
            this.cbbOrderBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOrderby = new DevExpress.XtraEditors.LabelControl();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.tab_User)).BeginInit();
            this.tab_User.SuspendLayout();
            this.tabPage_User.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deToDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFromDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFromDate.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderBy.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tab_User
            // 
            this.tab_User.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tab_User.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tab_User.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_User.Location = new System.Drawing.Point(0, 0);
            this.tab_User.Name = "tab_User";
            this.tab_User.PaintStyleName = "PropertyView";
            this.tab_User.SelectedTabPage = this.tabPage_User;
            this.tab_User.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tab_User.Size = new System.Drawing.Size(670, 434);
            this.tab_User.TabIndex = 28;
            this.tab_User.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage_User});
            // 
            // tabPage_User
            // 
            this.tabPage_User.Controls.Add(this.groupBox1);
            this.tabPage_User.Name = "tabPage_User";
            this.tabPage_User.Size = new System.Drawing.Size(670, 434);
            this.tabPage_User.Text = "User";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblToDate);
            this.groupBox1.Controls.Add(this.lblFromDate);
            this.groupBox1.Controls.Add(this.deToDate);
            this.groupBox1.Controls.Add(this.deFromDate);
            this.groupBox1.Controls.Add(this.gbFilter);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.lblFilter);
            this.groupBox1.Controls.Add(this.cbbOrderBy);
            this.groupBox1.Controls.Add(this.lblOrderby);
            this.groupBox1.Location = new System.Drawing.Point(12, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(626, 394);
            this.groupBox1.TabIndex = 61;
            this.groupBox1.TabStop = false;
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(295, 32);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(15, 14);
            this.lblToDate.TabIndex = 70;
            this.lblToDate.Text = "To";
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(26, 32);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(27, 14);
            this.lblFromDate.TabIndex = 69;
            this.lblFromDate.Text = "From";
            // 
            // deToDate
            // 
            this.deToDate.EditValue = null;
            this.deToDate.Location = new System.Drawing.Point(394, 31);
            this.deToDate.Name = "deToDate";
            this.deToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deToDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deToDate.Size = new System.Drawing.Size(118, 20);
            this.deToDate.TabIndex = 68;
            // 
            // deFromDate
            // 
            this.deFromDate.EditValue = null;
            this.deFromDate.Location = new System.Drawing.Point(130, 31);
            this.deFromDate.Name = "deFromDate";
            this.deFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFromDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deFromDate.Size = new System.Drawing.Size(133, 20);
            this.deFromDate.TabIndex = 67;
            // 
            // gbFilter
            // 
            this.gbFilter.Location = new System.Drawing.Point(129, 145);
            this.gbFilter.Name = "gbFilter";
            this.gbFilter.Size = new System.Drawing.Size(381, 209);
            this.gbFilter.TabIndex = 62;
            this.gbFilter.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbSelectFrom);
            this.panel1.Controls.Add(this.rbGroupFilter);
            this.panel1.Controls.Add(this.rbAllFilter);
            this.panel1.Location = new System.Drawing.Point(112, 74);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(385, 83);
            this.panel1.TabIndex = 61;
            // 
            // rbSelectFrom
            // 
            this.rbSelectFrom.AutoSize = true;
            this.rbSelectFrom.Location = new System.Drawing.Point(17, 51);
            this.rbSelectFrom.Name = "rbSelectFrom";
            this.rbSelectFrom.Size = new System.Drawing.Size(112, 18);
            this.rbSelectFrom.TabIndex = 62;
            this.rbSelectFrom.TabStop = true;
            this.rbSelectFrom.Text = "Select From List";
            this.rbSelectFrom.UseVisualStyleBackColor = true;
            this.rbSelectFrom.CheckedChanged += new System.EventHandler(this.rbSelectFrom_CheckedChanged);
            // 
            // rbGroupFilter
            // 
            this.rbGroupFilter.AutoSize = true;
            this.rbGroupFilter.Location = new System.Drawing.Point(17, 27);
            this.rbGroupFilter.Name = "rbGroupFilter";
            this.rbGroupFilter.Size = new System.Drawing.Size(117, 18);
            this.rbGroupFilter.TabIndex = 61;
            this.rbGroupFilter.TabStop = true;
            this.rbGroupFilter.Text = "Use Group Filters";
            this.rbGroupFilter.UseVisualStyleBackColor = true;
            this.rbGroupFilter.CheckedChanged += new System.EventHandler(this.rbGroupFilter_CheckedChanged);
            // 
            // rbAllFilter
            // 
            this.rbAllFilter.AutoSize = true;
            this.rbAllFilter.Location = new System.Drawing.Point(17, 3);
            this.rbAllFilter.Name = "rbAllFilter";
            this.rbAllFilter.Size = new System.Drawing.Size(99, 18);
            this.rbAllFilter.TabIndex = 60;
            this.rbAllFilter.TabStop = true;
            this.rbAllFilter.Text = "All Employees";
            this.rbAllFilter.UseVisualStyleBackColor = true;
            this.rbAllFilter.CheckedChanged += new System.EventHandler(this.rbAllFilter_CheckedChanged);
            // 
            // lblFilter
            // 
            this.lblFilter.Location = new System.Drawing.Point(26, 94);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(26, 14);
            this.lblFilter.TabIndex = 59;
            this.lblFilter.Text = "Filter";
            // 
            // cbbOrderBy
            // 
            this.cbbOrderBy.Location = new System.Drawing.Point(115, 374);
            this.cbbOrderBy.Name = "cbbOrderBy";
            this.cbbOrderBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbOrderBy.Size = new System.Drawing.Size(133, 20);
            this.cbbOrderBy.TabIndex = 58;
            this.cbbOrderBy.Visible = false;
            // 
            // lblOrderby
            // 
            this.lblOrderby.Location = new System.Drawing.Point(26, 377);
            this.lblOrderby.Name = "lblOrderby";
            this.lblOrderby.Size = new System.Drawing.Size(48, 14);
            this.lblOrderby.TabIndex = 57;
            this.lblOrderby.Text = "Order by";
            this.lblOrderby.Visible = false;
            // 
            // SalaryExportModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tab_User);
            this.Name = "SalaryExportModel";
            this.Size = new System.Drawing.Size(670, 434);
            this.Load += new System.EventHandler(this.SalaryExportModel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tab_User)).EndInit();
            this.tab_User.ResumeLayout(false);
            this.tabPage_User.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deToDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFromDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFromDate.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderBy.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tab_User;
        private DevExpress.XtraTab.XtraTabPage tabPage_User;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.ComboBoxEdit cbbOrderBy;
        private DevExpress.XtraEditors.LabelControl lblOrderby;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbSelectFrom;
        private System.Windows.Forms.RadioButton rbGroupFilter;
        private System.Windows.Forms.RadioButton rbAllFilter;
        private DevExpress.XtraEditors.LabelControl lblFilter;
        private System.Windows.Forms.GroupBox gbFilter;
        protected DevExpress.XtraEditors.LabelControl lblToDate;
        protected DevExpress.XtraEditors.LabelControl lblFromDate;
        protected DevExpress.XtraEditors.DateEdit deToDate;
        protected DevExpress.XtraEditors.DateEdit deFromDate;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
