namespace BelviFen.UI.Modules.Report
{
    partial class AttendanceReportModel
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

        private void InitializeComponent()
        {
            this.lblFromDate = new DevExpress.XtraEditors.LabelControl();
            this.deToDate = new DevExpress.XtraEditors.DateEdit();
            this.deFromDate = new DevExpress.XtraEditors.DateEdit();
            this.gbFilter = new System.Windows.Forms.GroupBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.rbSelectFrom = new System.Windows.Forms.RadioButton();
            this.rbGroupFilter = new System.Windows.Forms.RadioButton();
            this.rbAllFilter = new System.Windows.Forms.RadioButton();
            this.lblFilter = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.cbbOrderBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblOrderby = new DevExpress.XtraEditors.LabelControl();
            this.lblToDate = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deToDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFromDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFromDate.Properties)).BeginInit();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            this.SuspendLayout();
            this.btnUpdateReport.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdateReport.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnUpdateReport.Appearance.Options.UseBackColor = true;
            this.btnUpdateReport.Appearance.Options.UseFont = true;
            this.btnUpdateReport.Appearance.Options.UseTextOptions = true;
            this.btnUpdateReport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.pnlTreelistM.Font = new System.Drawing.Font("Verdana", 9F);
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.groupBox1.Controls.Add(this.lblToDate);
            this.groupBox1.Controls.Add(this.lblFromDate);
            this.groupBox1.Controls.Add(this.deToDate);
            this.groupBox1.Controls.Add(this.deFromDate);
            this.groupBox1.Controls.Add(this.gbFilter);
            this.groupBox1.Controls.Add(this.panel9);
            this.groupBox1.Controls.Add(this.lblFilter);
            this.groupBox1.Controls.Add(this.lblTitle);
            this.groupBox1.Controls.Add(this.cbbOrderBy);
            this.groupBox1.Controls.Add(this.txtTitle);
            this.groupBox1.Controls.Add(this.lblOrderby);
            this.groupBox1.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblFromDate.Location = new System.Drawing.Point(21, 42);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(27, 14);
            this.lblFromDate.TabIndex = 79;
            this.lblFromDate.Text = "From";
            this.deToDate.EditValue = null;
            this.deToDate.Location = new System.Drawing.Point(428, 41);
            this.deToDate.Name = "deToDate";
            this.deToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deToDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deToDate.Size = new System.Drawing.Size(134, 20);
            this.deToDate.TabIndex = 78;
            this.deFromDate.EditValue = null;
            this.deFromDate.Location = new System.Drawing.Point(147, 41);
            this.deFromDate.Name = "deFromDate";
            this.deFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFromDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deFromDate.Size = new System.Drawing.Size(134, 20);
            this.deFromDate.TabIndex = 77;
            this.gbFilter.Location = new System.Drawing.Point(147, 138);
            this.gbFilter.Name = "gbFilter";
            this.gbFilter.Size = new System.Drawing.Size(415, 222);
            this.gbFilter.TabIndex = 76;
            this.gbFilter.TabStop = false;
            this.panel9.Controls.Add(this.rbSelectFrom);
            this.panel9.Controls.Add(this.rbGroupFilter);
            this.panel9.Controls.Add(this.rbAllFilter);
            this.panel9.Location = new System.Drawing.Point(147, 75);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(415, 57);
            this.panel9.TabIndex = 75;
            this.rbSelectFrom.AutoSize = true;
            this.rbSelectFrom.Location = new System.Drawing.Point(23, 27);
            this.rbSelectFrom.Name = "rbSelectFrom";
            this.rbSelectFrom.Size = new System.Drawing.Size(124, 18);
            this.rbSelectFrom.TabIndex = 62;
            this.rbSelectFrom.TabStop = true;
            this.rbSelectFrom.Text = "Select From List";
            this.rbSelectFrom.UseVisualStyleBackColor = true;
            this.rbSelectFrom.CheckedChanged += new System.EventHandler(this.rbSelectFrom_CheckedChanged);
            this.rbGroupFilter.AutoSize = true;
            this.rbGroupFilter.Location = new System.Drawing.Point(23, 27);
            this.rbGroupFilter.Name = "rbGroupFilter";
            this.rbGroupFilter.Size = new System.Drawing.Size(133, 18);
            this.rbGroupFilter.TabIndex = 61;
            this.rbGroupFilter.TabStop = true;
            this.rbGroupFilter.Text = "Use Group Filters";
            this.rbGroupFilter.UseVisualStyleBackColor = true;
            this.rbGroupFilter.Visible = false;
            this.rbGroupFilter.CheckedChanged += new System.EventHandler(this.rbGroupFilter_CheckedChanged);
            this.rbAllFilter.AutoSize = true;
            this.rbAllFilter.Location = new System.Drawing.Point(23, 3);
            this.rbAllFilter.Name = "rbAllFilter";
            this.rbAllFilter.Size = new System.Drawing.Size(111, 18);
            this.rbAllFilter.TabIndex = 60;
            this.rbAllFilter.TabStop = true;
            this.rbAllFilter.Text = "All Employees";
            this.rbAllFilter.UseVisualStyleBackColor = true;
            this.rbAllFilter.CheckedChanged += new System.EventHandler(this.rbAllFilter_CheckedChanged);
            this.lblFilter.Location = new System.Drawing.Point(21, 95);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(26, 14);
            this.lblFilter.TabIndex = 74;
            this.lblFilter.Text = "Filter";
            this.lblTitle.Location = new System.Drawing.Point(21, 17);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(24, 14);
            this.lblTitle.TabIndex = 71;
            this.lblTitle.Text = "Title";
            this.cbbOrderBy.Location = new System.Drawing.Point(110, 375);
            this.cbbOrderBy.Name = "cbbOrderBy";
            this.cbbOrderBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbOrderBy.Size = new System.Drawing.Size(133, 20);
            this.cbbOrderBy.TabIndex = 73;
            this.cbbOrderBy.Visible = false;
            this.txtTitle.Location = new System.Drawing.Point(147, 14);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(415, 20);
            this.txtTitle.TabIndex = 70;
            this.lblOrderby.Location = new System.Drawing.Point(21, 378);
            this.lblOrderby.Name = "lblOrderby";
            this.lblOrderby.Size = new System.Drawing.Size(48, 14);
            this.lblOrderby.TabIndex = 72;
            this.lblOrderby.Text = "Order by";
            this.lblOrderby.Visible = false;
            this.lblToDate.Location = new System.Drawing.Point(301, 42);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(15, 14);
            this.lblToDate.TabIndex = 80;
            this.lblToDate.Text = "To";
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AttendanceReportModel";
            this.Load += new System.EventHandler(this.AttendanceReportModel2_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deToDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFromDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFromDate.Properties)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbOrderBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        protected DevExpress.XtraEditors.LabelControl lblFromDate;
        protected DevExpress.XtraEditors.DateEdit deToDate;
        protected DevExpress.XtraEditors.DateEdit deFromDate;
        private System.Windows.Forms.GroupBox gbFilter;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.RadioButton rbSelectFrom;
        private System.Windows.Forms.RadioButton rbGroupFilter;
        private System.Windows.Forms.RadioButton rbAllFilter;
        private DevExpress.XtraEditors.LabelControl lblFilter;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.ComboBoxEdit cbbOrderBy;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.LabelControl lblOrderby;
        protected DevExpress.XtraEditors.LabelControl lblToDate;
    }
}
