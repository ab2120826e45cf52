namespace BelviFen.UI.Report.CustomReport
{
    partial class UCCustomReport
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
            this.progressBarReport = new DevExpress.XtraEditors.ProgressBarControl();
            this.pan_left = new System.Windows.Forms.Panel();
            this.gc_customReport = new DevExpress.XtraGrid.GridControl();
            this.gv_customReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ReportName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_DateType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_DateFrom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_DateTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnView = new System.Windows.Forms.Button();
            this.pan_top = new System.Windows.Forms.Panel();
            this.panBottom = new System.Windows.Forms.Panel();
            this.panTable = new System.Windows.Forms.Panel();
            this.gc_customField = new DevExpress.XtraGrid.GridControl();
            this.gv_customField = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panFunctions = new System.Windows.Forms.Panel();
            this.cmbDurationFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labDurationFormat = new DevExpress.XtraEditors.LabelControl();
            this.cmbTimeFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbDateFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTimeFormat = new DevExpress.XtraEditors.LabelControl();
            this.lblDateFormat = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_customReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_customReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            this.pan_top.SuspendLayout();
            this.panBottom.SuspendLayout();
            this.panTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_customField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_customField)).BeginInit();
            this.panFunctions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDurationFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateFormat.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBarReport
            // 
            this.progressBarReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarReport.Location = new System.Drawing.Point(6, 85);
            this.progressBarReport.Name = "progressBarReport";
            this.progressBarReport.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.progressBarReport.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.progressBarReport.Properties.LookAndFeel.SkinName = "VS2010";
            this.progressBarReport.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBarReport.Properties.Maximum = 10000;
            this.progressBarReport.Properties.ShowTitle = true;
            this.progressBarReport.Properties.Step = 5;
            this.progressBarReport.ShowProgressInTaskBar = true;
            this.progressBarReport.Size = new System.Drawing.Size(551, 23);
            this.progressBarReport.TabIndex = 4;
            this.progressBarReport.Visible = false;
            this.progressBarReport.VisibleChanged += new System.EventHandler(this.progressBarReport_VisibleChanged);
            // 
            // pan_left
            // 
            this.pan_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pan_left.Location = new System.Drawing.Point(0, 0);
            this.pan_left.Name = "pan_left";
            this.pan_left.Size = new System.Drawing.Size(273, 533);
            this.pan_left.TabIndex = 14;
            // 
            // gc_customReport
            // 
            this.gc_customReport.Cursor = System.Windows.Forms.Cursors.Default;
            this.gc_customReport.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gc_customReport.EmbeddedNavigator.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gc_customReport.EmbeddedNavigator.Appearance.Options.UseBackColor = true;
            this.gc_customReport.Location = new System.Drawing.Point(0, 0);
            this.gc_customReport.MainView = this.gv_customReport;
            this.gc_customReport.Name = "gc_customReport";
            this.gc_customReport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.gc_customReport.Size = new System.Drawing.Size(560, 305);
            this.gc_customReport.TabIndex = 1;
            this.gc_customReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_customReport});
            // 
            // gv_customReport
            // 
            this.gv_customReport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_id,
            this.col_ReportName,
            this.col_DateType,
            this.col_DateFrom,
            this.col_DateTo});
            this.gv_customReport.GridControl = this.gc_customReport;
            this.gv_customReport.IndicatorWidth = 36;
            this.gv_customReport.Name = "gv_customReport";
            this.gv_customReport.OptionsCustomization.AllowFilter = false;
            this.gv_customReport.OptionsCustomization.AllowGroup = false;
            this.gv_customReport.OptionsCustomization.AllowSort = false;
            this.gv_customReport.OptionsFind.AllowFindPanel = false;
            this.gv_customReport.OptionsMenu.EnableColumnMenu = false;
            this.gv_customReport.OptionsView.ColumnAutoWidth = false;
            this.gv_customReport.OptionsView.ShowGroupPanel = false;
            this.gv_customReport.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gv_customReport_RowClick);
            this.gv_customReport.DoubleClick += new System.EventHandler(this.gv_customReport_DoubleClick);
            // 
            // col_id
            // 
            this.col_id.Name = "col_id";
            this.col_id.OptionsColumn.AllowEdit = false;
            this.col_id.OptionsColumn.ReadOnly = true;
            // 
            // col_ReportName
            // 
            this.col_ReportName.Caption = "Report Name";
            this.col_ReportName.Name = "col_ReportName";
            this.col_ReportName.OptionsColumn.AllowEdit = false;
            this.col_ReportName.OptionsColumn.ReadOnly = true;
            this.col_ReportName.Visible = true;
            this.col_ReportName.VisibleIndex = 0;
            this.col_ReportName.Width = 121;
            // 
            // col_DateType
            // 
            this.col_DateType.Caption = "Date Type";
            this.col_DateType.Name = "col_DateType";
            this.col_DateType.OptionsColumn.AllowEdit = false;
            this.col_DateType.OptionsColumn.ReadOnly = true;
            this.col_DateType.Visible = true;
            this.col_DateType.VisibleIndex = 1;
            this.col_DateType.Width = 108;
            // 
            // col_DateFrom
            // 
            this.col_DateFrom.Caption = "Date From";
            this.col_DateFrom.Name = "col_DateFrom";
            this.col_DateFrom.OptionsColumn.AllowEdit = false;
            this.col_DateFrom.OptionsColumn.ReadOnly = true;
            this.col_DateFrom.Visible = true;
            this.col_DateFrom.VisibleIndex = 2;
            // 
            // col_DateTo
            // 
            this.col_DateTo.Caption = "Date To";
            this.col_DateTo.Name = "col_DateTo";
            this.col_DateTo.OptionsColumn.AllowEdit = false;
            this.col_DateTo.OptionsColumn.ReadOnly = true;
            this.col_DateTo.Visible = true;
            this.col_DateTo.VisibleIndex = 3;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // btnView
            // 
            this.btnView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(67)))));
            this.btnView.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(196)))), ((int)(((byte)(203)))));
            this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnView.ForeColor = System.Drawing.Color.White;
            this.btnView.Location = new System.Drawing.Point(9, 54);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 25);
            this.btnView.TabIndex = 14;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = false;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // pan_top
            // 
            this.pan_top.Controls.Add(this.gc_customReport);
            this.pan_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_top.Location = new System.Drawing.Point(273, 0);
            this.pan_top.Name = "pan_top";
            this.pan_top.Size = new System.Drawing.Size(560, 305);
            this.pan_top.TabIndex = 15;
            // 
            // panBottom
            // 
            this.panBottom.Controls.Add(this.panTable);
            this.panBottom.Controls.Add(this.panFunctions);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panBottom.Location = new System.Drawing.Point(273, 305);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(560, 228);
            this.panBottom.TabIndex = 17;
            // 
            // panTable
            // 
            this.panTable.AutoScroll = true;
            this.panTable.Controls.Add(this.gc_customField);
            this.panTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panTable.Location = new System.Drawing.Point(0, 90);
            this.panTable.Name = "panTable";
            this.panTable.Size = new System.Drawing.Size(560, 138);
            this.panTable.TabIndex = 21;
            // 
            // gc_customField
            // 
            this.gc_customField.Cursor = System.Windows.Forms.Cursors.Default;
            this.gc_customField.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.gc_customField.EmbeddedNavigator.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gc_customField.EmbeddedNavigator.Appearance.Options.UseBackColor = true;
            this.gc_customField.Location = new System.Drawing.Point(0, 0);
            this.gc_customField.MainView = this.gv_customField;
            this.gc_customField.Name = "gc_customField";
            this.gc_customField.Size = new System.Drawing.Size(560, 138);
            this.gc_customField.TabIndex = 2;
            this.gc_customField.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_customField});
            // 
            // gv_customField
            // 
            this.gv_customField.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gv_customField.Appearance.Preview.Options.UseBackColor = true;
            this.gv_customField.Appearance.ViewCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gv_customField.Appearance.ViewCaption.Options.UseBackColor = true;
            this.gv_customField.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gv_customField.GridControl = this.gc_customField;
            this.gv_customField.Name = "gv_customField";
            this.gv_customField.OptionsBehavior.Editable = false;
            this.gv_customField.OptionsCustomization.AllowFilter = false;
            this.gv_customField.OptionsCustomization.AllowGroup = false;
            this.gv_customField.OptionsCustomization.AllowSort = false;
            this.gv_customField.OptionsFind.AllowFindPanel = false;
            this.gv_customField.OptionsMenu.EnableColumnMenu = false;
            this.gv_customField.OptionsView.ColumnAutoWidth = false;
            this.gv_customField.OptionsView.ShowGroupPanel = false;
            this.gv_customField.OptionsView.ShowIndicator = false;
            // 
            // panFunctions
            // 
            this.panFunctions.Controls.Add(this.cmbDurationFormat);
            this.panFunctions.Controls.Add(this.labDurationFormat);
            this.panFunctions.Controls.Add(this.cmbTimeFormat);
            this.panFunctions.Controls.Add(this.cmbDateFormat);
            this.panFunctions.Controls.Add(this.lblTimeFormat);
            this.panFunctions.Controls.Add(this.lblDateFormat);
            this.panFunctions.Controls.Add(this.btnAdd);
            this.panFunctions.Controls.Add(this.btnDelete);
            this.panFunctions.Controls.Add(this.progressBarReport);
            this.panFunctions.Controls.Add(this.btnView);
            this.panFunctions.Dock = System.Windows.Forms.DockStyle.Top;
            this.panFunctions.Location = new System.Drawing.Point(0, 0);
            this.panFunctions.Name = "panFunctions";
            this.panFunctions.Size = new System.Drawing.Size(560, 90);
            this.panFunctions.TabIndex = 20;
            // 
            // cmbDurationFormat
            // 
            this.cmbDurationFormat.EditValue = "mm";
            this.cmbDurationFormat.EnterMoveNextControl = true;
            this.cmbDurationFormat.Location = new System.Drawing.Point(326, 26);
            this.cmbDurationFormat.Name = "cmbDurationFormat";
            this.cmbDurationFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDurationFormat.Properties.Items.AddRange(new object[] {
            "mm",
            "HH.mm",
            "HH:mm",
            "HH/mm",
            "d HH.mm",
            "d HH:mm",
            "d HH/mm"});
            this.cmbDurationFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDurationFormat.Size = new System.Drawing.Size(120, 20);
            this.cmbDurationFormat.TabIndex = 37;
            // 
            // labDurationFormat
            // 
            this.labDurationFormat.Location = new System.Drawing.Point(326, 6);
            this.labDurationFormat.Name = "labDurationFormat";
            this.labDurationFormat.Size = new System.Drawing.Size(88, 14);
            this.labDurationFormat.TabIndex = 36;
            this.labDurationFormat.Text = "Duration Format";
            // 
            // cmbTimeFormat
            // 
            this.cmbTimeFormat.EditValue = "HH:mm";
            this.cmbTimeFormat.EnterMoveNextControl = true;
            this.cmbTimeFormat.Location = new System.Drawing.Point(167, 26);
            this.cmbTimeFormat.Name = "cmbTimeFormat";
            this.cmbTimeFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTimeFormat.Properties.Items.AddRange(new object[] {
            "HH:mm:ss",
            "HH:mm",
            "hh:mm tt"});
            this.cmbTimeFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTimeFormat.Size = new System.Drawing.Size(120, 20);
            this.cmbTimeFormat.TabIndex = 35;
            // 
            // cmbDateFormat
            // 
            this.cmbDateFormat.EditValue = "MM/dd/yyyy";
            this.cmbDateFormat.EnterMoveNextControl = true;
            this.cmbDateFormat.Location = new System.Drawing.Point(9, 26);
            this.cmbDateFormat.Name = "cmbDateFormat";
            this.cmbDateFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDateFormat.Properties.Items.AddRange(new object[] {
            "MM/dd/yyyy",
            "MM-dd-yyyy",
            "MM.dd.yyyy",
            "dd/MM/yyyy",
            "dd-MM-yyyy",
            "dd.MM.yyyy",
            "yyyy/MM/dd",
            "yyyy-MM-dd",
            "yyyy.MM.dd"});
            this.cmbDateFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDateFormat.Size = new System.Drawing.Size(120, 20);
            this.cmbDateFormat.TabIndex = 34;
            // 
            // lblTimeFormat
            // 
            this.lblTimeFormat.Location = new System.Drawing.Point(167, 6);
            this.lblTimeFormat.Name = "lblTimeFormat";
            this.lblTimeFormat.Size = new System.Drawing.Size(69, 14);
            this.lblTimeFormat.TabIndex = 33;
            this.lblTimeFormat.Text = "Time Format";
            // 
            // lblDateFormat
            // 
            this.lblDateFormat.Location = new System.Drawing.Point(9, 6);
            this.lblDateFormat.Name = "lblDateFormat";
            this.lblDateFormat.Size = new System.Drawing.Size(68, 14);
            this.lblDateFormat.TabIndex = 32;
            this.lblDateFormat.Text = "Date Format";
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(67)))));
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(196)))), ((int)(((byte)(203)))));
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(99, 54);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 25);
            this.btnAdd.TabIndex = 18;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(67)))));
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(196)))), ((int)(((byte)(203)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(189, 54);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 25);
            this.btnDelete.TabIndex = 19;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // UCCustomReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.Controls.Add(this.panBottom);
            this.Controls.Add(this.pan_top);
            this.Controls.Add(this.pan_left);
            this.Name = "UCCustomReport";
            this.Size = new System.Drawing.Size(833, 533);
            this.Load += new System.EventHandler(this.UCCustomReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_customReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_customReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            this.pan_top.ResumeLayout(false);
            this.panBottom.ResumeLayout(false);
            this.panTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_customField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_customField)).EndInit();
            this.panFunctions.ResumeLayout(false);
            this.panFunctions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDurationFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimeFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateFormat.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.ProgressBarControl progressBarReport;
        private System.Windows.Forms.Panel pan_left;
        private DevExpress.XtraGrid.GridControl gc_customReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_customReport;
        private DevExpress.XtraGrid.Columns.GridColumn col_id;
        private DevExpress.XtraGrid.Columns.GridColumn col_DateType;
        private DevExpress.XtraGrid.Columns.GridColumn col_ReportName;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Panel pan_top;
        private System.Windows.Forms.Panel panBottom;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Panel panFunctions;
        private System.Windows.Forms.Panel panTable;
        private DevExpress.XtraGrid.GridControl gc_customField;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_customField;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTimeFormat;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDateFormat;
        private DevExpress.XtraEditors.LabelControl lblTimeFormat;
        private DevExpress.XtraEditors.LabelControl lblDateFormat;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDurationFormat;
        private DevExpress.XtraEditors.LabelControl labDurationFormat;
        private DevExpress.XtraGrid.Columns.GridColumn col_DateFrom;
        private DevExpress.XtraGrid.Columns.GridColumn col_DateTo;
    }
}
