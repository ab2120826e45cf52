namespace BelviFen.UI.Report
{
    partial class GenerateMemoForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.pnlGenerate = new DevExpress.XtraEditors.PanelControl();
            this.btnListEmp = new BelviFen.LorriNo.SimpleButton();
            this.edtDate = new DevExpress.XtraEditors.DateEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.cmbDepartment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDeptName = new DevExpress.XtraEditors.LabelControl();
            this.cmbStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSelectStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblGenerate = new DevExpress.XtraEditors.LabelControl();
            this.pnlSubject = new System.Windows.Forms.Panel();
            this.edtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.edtSignature = new DevExpress.XtraEditors.MemoEdit();
            this.lblMemo = new DevExpress.XtraEditors.LabelControl();
            this.lblSignature = new DevExpress.XtraEditors.LabelControl();
            this.edtSubject = new DevExpress.XtraEditors.TextEdit();
            this.lblSubject = new DevExpress.XtraEditors.LabelControl();
            this.pnlView = new System.Windows.Forms.Panel();
            this.btnClose = new BelviFen.LorriNo.SimpleButton();
            this.btnSendEmail = new BelviFen.LorriNo.SimpleButton();
            this.btnPreview = new BelviFen.LorriNo.SimpleButton();
            this.rgbGenerateType = new DevExpress.XtraEditors.RadioGroup();
            this.pnlList = new System.Windows.Forms.Panel();
            this.gridEmployees = new DevExpress.XtraGrid.GridControl();
            this.gvEmployees = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPIN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGenerate)).BeginInit();
            this.pnlGenerate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).BeginInit();
            this.pnlSubject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSignature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubject.Properties)).BeginInit();
            this.pnlView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgbGenerateType.Properties)).BeginInit();
            this.pnlList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmployees)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGenerate
            // 
            this.pnlGenerate.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.pnlGenerate.Appearance.Options.UseBackColor = true;
            this.pnlGenerate.Controls.Add(this.btnListEmp);
            this.pnlGenerate.Controls.Add(this.edtDate);
            this.pnlGenerate.Controls.Add(this.lblDate);
            this.pnlGenerate.Controls.Add(this.cmbDepartment);
            this.pnlGenerate.Controls.Add(this.lblDeptName);
            this.pnlGenerate.Controls.Add(this.cmbStatus);
            this.pnlGenerate.Controls.Add(this.lblSelectStatus);
            this.pnlGenerate.Controls.Add(this.lblGenerate);
            this.pnlGenerate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGenerate.Location = new System.Drawing.Point(3, 33);
            this.pnlGenerate.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlGenerate.LookAndFeel.UseWindowsXPTheme = true;
            this.pnlGenerate.Name = "pnlGenerate";
            this.pnlGenerate.Size = new System.Drawing.Size(918, 33);
            this.pnlGenerate.TabIndex = 11;
            // 
            // btnListEmp
            // 
            this.btnListEmp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnListEmp.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnListEmp.Appearance.Options.UseBackColor = true;
            this.btnListEmp.Appearance.Options.UseForeColor = true;
            this.btnListEmp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnListEmp.Location = new System.Drawing.Point(799, 3);
            this.btnListEmp.Name = "btnListEmp";
            this.btnListEmp.Size = new System.Drawing.Size(110, 24);
            this.btnListEmp.TabIndex = 7;
            this.btnListEmp.Click += new System.EventHandler(this.btnListEmp_Click);
            // 
            // edtDate
            // 
            this.edtDate.EditValue = null;
            this.edtDate.Location = new System.Drawing.Point(672, 5);
            this.edtDate.Name = "edtDate";
            this.edtDate.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.edtDate.Properties.Appearance.Options.UseBackColor = true;
            this.edtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDate.Size = new System.Drawing.Size(100, 20);
            this.edtDate.TabIndex = 6;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(629, 9);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(26, 14);
            this.lblDate.TabIndex = 5;
            this.lblDate.Text = "Date";
            // 
            // cmbDepartment
            // 
            this.cmbDepartment.Location = new System.Drawing.Point(501, 6);
            this.cmbDepartment.Name = "cmbDepartment";
            this.cmbDepartment.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.cmbDepartment.Properties.Appearance.Options.UseBackColor = true;
            this.cmbDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDepartment.Size = new System.Drawing.Size(100, 20);
            this.cmbDepartment.TabIndex = 4;
            // 
            // lblDeptName
            // 
            this.lblDeptName.Location = new System.Drawing.Point(379, 10);
            this.lblDeptName.Name = "lblDeptName";
            this.lblDeptName.Size = new System.Drawing.Size(101, 14);
            this.lblDeptName.TabIndex = 3;
            this.lblDeptName.Text = "Department Name";
            // 
            // cmbStatus
            // 
            this.cmbStatus.Location = new System.Drawing.Point(239, 7);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.cmbStatus.Properties.Appearance.Options.UseBackColor = true;
            this.cmbStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStatus.Properties.Items.AddRange(new object[] {
            "Absent",
            "Late",
            "Early"});
            this.cmbStatus.Size = new System.Drawing.Size(106, 20);
            this.cmbStatus.TabIndex = 2;
            this.cmbStatus.SelectedIndexChanged += new System.EventHandler(this.cmbStatus_SelectedIndexChanged);
            // 
            // lblSelectStatus
            // 
            this.lblSelectStatus.Location = new System.Drawing.Point(148, 10);
            this.lblSelectStatus.Name = "lblSelectStatus";
            this.lblSelectStatus.Size = new System.Drawing.Size(73, 14);
            this.lblSelectStatus.TabIndex = 1;
            this.lblSelectStatus.Text = "Select Status";
            // 
            // lblGenerate
            // 
            this.lblGenerate.Location = new System.Drawing.Point(8, 10);
            this.lblGenerate.Name = "lblGenerate";
            this.lblGenerate.Size = new System.Drawing.Size(88, 14);
            this.lblGenerate.TabIndex = 0;
            this.lblGenerate.Text = "Generate Memo";
            // 
            // pnlSubject
            // 
            this.pnlSubject.BackColor = System.Drawing.Color.Transparent;
            this.pnlSubject.Controls.Add(this.edtMemo);
            this.pnlSubject.Controls.Add(this.edtSignature);
            this.pnlSubject.Controls.Add(this.lblMemo);
            this.pnlSubject.Controls.Add(this.lblSignature);
            this.pnlSubject.Controls.Add(this.edtSubject);
            this.pnlSubject.Controls.Add(this.lblSubject);
            this.pnlSubject.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSubject.Location = new System.Drawing.Point(3, 66);
            this.pnlSubject.Name = "pnlSubject";
            this.pnlSubject.Size = new System.Drawing.Size(918, 131);
            this.pnlSubject.TabIndex = 12;
            // 
            // edtMemo
            // 
            this.edtMemo.Location = new System.Drawing.Point(99, 35);
            this.edtMemo.Name = "edtMemo";
            this.edtMemo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.edtMemo.Properties.Appearance.Options.UseBackColor = true;
            this.edtMemo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.edtMemo.Size = new System.Drawing.Size(464, 90);
            this.edtMemo.TabIndex = 5;
            this.edtMemo.UseOptimizedRendering = true;
            // 
            // edtSignature
            // 
            this.edtSignature.EditValue = "";
            this.edtSignature.Location = new System.Drawing.Point(672, 6);
            this.edtSignature.Name = "edtSignature";
            this.edtSignature.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.edtSignature.Properties.Appearance.Options.UseBackColor = true;
            this.edtSignature.Properties.ReadOnly = true;
            this.edtSignature.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.edtSignature.Size = new System.Drawing.Size(182, 119);
            this.edtSignature.TabIndex = 4;
            this.edtSignature.UseOptimizedRendering = true;
            // 
            // lblMemo
            // 
            this.lblMemo.Location = new System.Drawing.Point(26, 38);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(33, 14);
            this.lblMemo.TabIndex = 3;
            this.lblMemo.Text = "Memo";
            // 
            // lblSignature
            // 
            this.lblSignature.Location = new System.Drawing.Point(591, 13);
            this.lblSignature.Name = "lblSignature";
            this.lblSignature.Size = new System.Drawing.Size(52, 14);
            this.lblSignature.TabIndex = 2;
            this.lblSignature.Text = "Signature";
            // 
            // edtSubject
            // 
            this.edtSubject.Location = new System.Drawing.Point(99, 10);
            this.edtSubject.Name = "edtSubject";
            this.edtSubject.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.edtSubject.Properties.Appearance.Options.UseBackColor = true;
            this.edtSubject.Size = new System.Drawing.Size(464, 20);
            this.edtSubject.TabIndex = 1;
            // 
            // lblSubject
            // 
            this.lblSubject.Location = new System.Drawing.Point(26, 13);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(42, 14);
            this.lblSubject.TabIndex = 0;
            this.lblSubject.Text = "Subject";
            // 
            // pnlView
            // 
            this.pnlView.Controls.Add(this.btnClose);
            this.pnlView.Controls.Add(this.btnSendEmail);
            this.pnlView.Controls.Add(this.btnPreview);
            this.pnlView.Controls.Add(this.rgbGenerateType);
            this.pnlView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlView.Location = new System.Drawing.Point(3, 588);
            this.pnlView.Name = "pnlView";
            this.pnlView.Size = new System.Drawing.Size(918, 37);
            this.pnlView.TabIndex = 13;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.Location = new System.Drawing.Point(754, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 24);
            this.btnClose.TabIndex = 10;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSendEmail.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnSendEmail.Appearance.Options.UseBackColor = true;
            this.btnSendEmail.Appearance.Options.UseForeColor = true;
            this.btnSendEmail.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSendEmail.Location = new System.Drawing.Point(634, 7);
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new System.Drawing.Size(110, 24);
            this.btnSendEmail.TabIndex = 9;
            this.btnSendEmail.Click += new System.EventHandler(this.btnSendEmail_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnPreview.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnPreview.Appearance.Options.UseBackColor = true;
            this.btnPreview.Appearance.Options.UseForeColor = true;
            this.btnPreview.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPreview.Location = new System.Drawing.Point(518, 7);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(110, 24);
            this.btnPreview.TabIndex = 8;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // rgbGenerateType
            // 
            this.rgbGenerateType.Location = new System.Drawing.Point(9, 6);
            this.rgbGenerateType.Name = "rgbGenerateType";
            this.rgbGenerateType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgbGenerateType.Properties.Columns = 2;
            this.rgbGenerateType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Individual"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Summary")});
            this.rgbGenerateType.Size = new System.Drawing.Size(201, 25);
            this.rgbGenerateType.TabIndex = 0;
            // 
            // pnlList
            // 
            this.pnlList.Controls.Add(this.gridEmployees);
            this.pnlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlList.Location = new System.Drawing.Point(3, 197);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(918, 391);
            this.pnlList.TabIndex = 14;
            // 
            // gridEmployees
            // 
            this.gridEmployees.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridEmployees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEmployees.Location = new System.Drawing.Point(0, 0);
            this.gridEmployees.MainView = this.gvEmployees;
            this.gridEmployees.Name = "gridEmployees";
            this.gridEmployees.Size = new System.Drawing.Size(918, 391);
            this.gridEmployees.TabIndex = 0;
            this.gridEmployees.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmployees});
            // 
            // gvEmployees
            // 
            this.gvEmployees.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvEmployees.Appearance.Empty.Options.UseBackColor = true;
            this.gvEmployees.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvEmployees.Appearance.Row.Options.UseBackColor = true;
            this.gvEmployees.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPIN,
            this.colNAME,
            this.colCompany,
            this.colDepartment,
            this.colEmail});
            this.gvEmployees.GridControl = this.gridEmployees;
            this.gvEmployees.Name = "gvEmployees";
            this.gvEmployees.OptionsBehavior.ReadOnly = true;
            this.gvEmployees.OptionsCustomization.AllowFilter = false;
            this.gvEmployees.OptionsCustomization.AllowGroup = false;
            this.gvEmployees.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvEmployees.OptionsMenu.EnableColumnMenu = false;
            this.gvEmployees.OptionsMenu.EnableFooterMenu = false;
            this.gvEmployees.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvEmployees.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gvEmployees.OptionsSelection.MultiSelect = true;
            this.gvEmployees.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvEmployees.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.gvEmployees.OptionsView.ShowGroupPanel = false;
            this.gvEmployees.OptionsView.ShowIndicator = false;
            // 
            // colPIN
            // 
            this.colPIN.Caption = "Pin";
            this.colPIN.Name = "colPIN";
            this.colPIN.Visible = true;
            this.colPIN.VisibleIndex = 1;
            // 
            // colNAME
            // 
            this.colNAME.Caption = "Name";
            this.colNAME.Name = "colNAME";
            this.colNAME.Visible = true;
            this.colNAME.VisibleIndex = 2;
            // 
            // colCompany
            // 
            this.colCompany.Caption = "Company";
            this.colCompany.Name = "colCompany";
            this.colCompany.Visible = true;
            this.colCompany.VisibleIndex = 3;
            // 
            // colDepartment
            // 
            this.colDepartment.Caption = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 4;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "Email";
            this.colEmail.Name = "colEmail";
            // 
            // GenerateMemoForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 628);
            this.Controls.Add(this.pnlList);
            this.Controls.Add(this.pnlView);
            this.Controls.Add(this.pnlSubject);
            this.Controls.Add(this.pnlGenerate);
            this.Name = "GenerateMemoForm";
            this.Text = "GenerateMemoForm";
            this.Load += new System.EventHandler(this.GenerateMemoForm_Load);
            this.Controls.SetChildIndex(this.pnlGenerate, 0);
            this.Controls.SetChildIndex(this.pnlSubject, 0);
            this.Controls.SetChildIndex(this.pnlView, 0);
            this.Controls.SetChildIndex(this.pnlList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGenerate)).EndInit();
            this.pnlGenerate.ResumeLayout(false);
            this.pnlGenerate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatus.Properties)).EndInit();
            this.pnlSubject.ResumeLayout(false);
            this.pnlSubject.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSignature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubject.Properties)).EndInit();
            this.pnlView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgbGenerateType.Properties)).EndInit();
            this.pnlList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmployees)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlGenerate;
        private BelviFen.LorriNo.SimpleButton btnListEmp;
        private DevExpress.XtraEditors.DateEdit edtDate;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDepartment;
        private DevExpress.XtraEditors.LabelControl lblDeptName;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStatus;
        private DevExpress.XtraEditors.LabelControl lblSelectStatus;
        private DevExpress.XtraEditors.LabelControl lblGenerate;
        private System.Windows.Forms.Panel pnlSubject;
        private System.Windows.Forms.Panel pnlView;
        private System.Windows.Forms.Panel pnlList;
        private DevExpress.XtraEditors.RadioGroup rgbGenerateType;
        private BelviFen.LorriNo.SimpleButton btnClose;
        private BelviFen.LorriNo.SimpleButton btnSendEmail;
        private BelviFen.LorriNo.SimpleButton btnPreview;
        private DevExpress.XtraEditors.MemoEdit edtMemo;
        private DevExpress.XtraEditors.MemoEdit edtSignature;
        private DevExpress.XtraEditors.LabelControl lblMemo;
        private DevExpress.XtraEditors.LabelControl lblSignature;
        private DevExpress.XtraEditors.TextEdit edtSubject;
        private DevExpress.XtraEditors.LabelControl lblSubject;
        private DevExpress.XtraGrid.GridControl gridEmployees;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmployees;
        private DevExpress.XtraGrid.Columns.GridColumn colPIN;
        private DevExpress.XtraGrid.Columns.GridColumn colNAME;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
    }
}
