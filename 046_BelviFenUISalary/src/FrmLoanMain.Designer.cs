namespace BelviFen.UI.Salary
{
    partial class FrmLoanMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLoanMain));
            this.gvLoan = new DevExpress.XtraGrid.GridControl();
            this.gvFrmLoanMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcHDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLoanDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcApproved = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSanctioned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcInstallment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcComments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection();
            this.pnlFunction = new System.Windows.Forms.Panel();
            this.barbtnDelete = new System.Windows.Forms.Panel();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnDelete = new DevExpress.XtraEditors.LabelControl();
            this.barbtnEdit = new System.Windows.Forms.Panel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnEdit = new DevExpress.XtraEditors.LabelControl();
            this.barbtnAdd = new System.Windows.Forms.Panel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAdd = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gvLoan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFrmLoanMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.pnlFunction.SuspendLayout();
            this.barbtnDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.barbtnEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.barbtnAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvLoan
            // 
            this.gvLoan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvLoan.Cursor = System.Windows.Forms.Cursors.Default;
            this.gvLoan.Location = new System.Drawing.Point(0, 45);
            this.gvLoan.MainView = this.gvFrmLoanMain;
            this.gvLoan.Name = "gvLoan";
            this.gvLoan.Size = new System.Drawing.Size(966, 309);
            this.gvLoan.TabIndex = 0;
            this.gvLoan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFrmLoanMain});
            this.gvLoan.DoubleClick += new System.EventHandler(this.gvLoan_DoubleClick);
            // 
            // gvFrmLoanMain
            // 
            this.gvFrmLoanMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcHDate,
            this.gcLoanDate,
            this.gcApproved,
            this.gcSanctioned,
            this.gcRate,
            this.gcTotal,
            this.gcInstallment,
            this.gcComments});
            this.gvFrmLoanMain.GridControl = this.gvLoan;
            this.gvFrmLoanMain.Name = "gvFrmLoanMain";
            this.gvFrmLoanMain.OptionsBehavior.Editable = false;
            this.gvFrmLoanMain.OptionsCustomization.AllowColumnMoving = false;
            this.gvFrmLoanMain.OptionsCustomization.AllowFilter = false;
            this.gvFrmLoanMain.OptionsCustomization.AllowGroup = false;
            this.gvFrmLoanMain.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvFrmLoanMain.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gvFrmLoanMain.OptionsSelection.MultiSelect = true;
            this.gvFrmLoanMain.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvFrmLoanMain.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.gvFrmLoanMain.OptionsView.ColumnAutoWidth = false;
            this.gvFrmLoanMain.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvFrmLoanMain.OptionsView.ShowGroupPanel = false;
            this.gvFrmLoanMain.OptionsView.ShowIndicator = false;
            this.gvFrmLoanMain.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvFrmLoanMain_CustomDrawCell);
            // 
            // gcHDate
            // 
            this.gcHDate.Caption = "Hire Date";
            this.gcHDate.DisplayFormat.FormatString = "d";
            this.gcHDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcHDate.FieldName = "hireDate";
            this.gcHDate.Name = "gcHDate";
            this.gcHDate.Visible = true;
            this.gcHDate.VisibleIndex = 1;
            this.gcHDate.Width = 94;
            // 
            // gcLoanDate
            // 
            this.gcLoanDate.Caption = "Loan Applied Date";
            this.gcLoanDate.DisplayFormat.FormatString = "d";
            this.gcLoanDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcLoanDate.FieldName = "loanDate";
            this.gcLoanDate.Name = "gcLoanDate";
            this.gcLoanDate.Visible = true;
            this.gcLoanDate.VisibleIndex = 2;
            this.gcLoanDate.Width = 116;
            // 
            // gcApproved
            // 
            this.gcApproved.Caption = "Approved/Rejected By";
            this.gcApproved.FieldName = "approvedBy";
            this.gcApproved.Name = "gcApproved";
            this.gcApproved.Visible = true;
            this.gcApproved.VisibleIndex = 3;
            this.gcApproved.Width = 120;
            // 
            // gcSanctioned
            // 
            this.gcSanctioned.Caption = "Sanctioned Amount";
            this.gcSanctioned.DisplayFormat.FormatString = "f2";
            this.gcSanctioned.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcSanctioned.FieldName = "loanAmount";
            this.gcSanctioned.Name = "gcSanctioned";
            this.gcSanctioned.Visible = true;
            this.gcSanctioned.VisibleIndex = 4;
            this.gcSanctioned.Width = 83;
            // 
            // gcRate
            // 
            this.gcRate.Caption = "Interest Rate";
            this.gcRate.FieldName = "interestRate";
            this.gcRate.Name = "gcRate";
            this.gcRate.Visible = true;
            this.gcRate.VisibleIndex = 5;
            this.gcRate.Width = 101;
            // 
            // gcTotal
            // 
            this.gcTotal.Caption = "Total Amount";
            this.gcTotal.DisplayFormat.FormatString = "f2";
            this.gcTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTotal.FieldName = "totalAmount";
            this.gcTotal.Name = "gcTotal";
            this.gcTotal.Visible = true;
            this.gcTotal.VisibleIndex = 6;
            this.gcTotal.Width = 102;
            // 
            // gcInstallment
            // 
            this.gcInstallment.Caption = "Monthly Installment Amount";
            this.gcInstallment.DisplayFormat.FormatString = "f2";
            this.gcInstallment.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcInstallment.FieldName = "monthlyInstallment";
            this.gcInstallment.Name = "gcInstallment";
            this.gcInstallment.Visible = true;
            this.gcInstallment.VisibleIndex = 7;
            this.gcInstallment.Width = 98;
            // 
            // gcComments
            // 
            this.gcComments.Caption = "Comments";
            this.gcComments.FieldName = "remarks";
            this.gcComments.Name = "gcComments";
            this.gcComments.Visible = true;
            this.gcComments.VisibleIndex = 8;
            this.gcComments.Width = 126;
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "barAdd_16.png");
            this.imageCollection2.Images.SetKeyName(1, "barSave_16.png");
            this.imageCollection2.Images.SetKeyName(2, "barCancel_16.png");
            this.imageCollection2.Images.SetKeyName(3, "barDelete_16.png");
            this.imageCollection2.Images.SetKeyName(4, "barBatchUpdate_16.png");
            // 
            // pnlFunction
            // 
            this.pnlFunction.BackColor = System.Drawing.Color.Transparent;
            this.pnlFunction.Controls.Add(this.barbtnDelete);
            this.pnlFunction.Controls.Add(this.barbtnEdit);
            this.pnlFunction.Controls.Add(this.barbtnAdd);
            this.pnlFunction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFunction.Location = new System.Drawing.Point(0, 0);
            this.pnlFunction.Name = "pnlFunction";
            this.pnlFunction.Size = new System.Drawing.Size(969, 39);
            this.pnlFunction.TabIndex = 2;
            // 
            // barbtnDelete
            // 
            this.barbtnDelete.AutoSize = true;
            this.barbtnDelete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnDelete.Controls.Add(this.panelControl3);
            this.barbtnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnDelete.Location = new System.Drawing.Point(119, 0);
            this.barbtnDelete.Name = "barbtnDelete";
            this.barbtnDelete.Size = new System.Drawing.Size(74, 39);
            this.barbtnDelete.TabIndex = 36;
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.AutoSize = true;
            this.panelControl3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl3.Controls.Add(this.btnDelete);
            this.panelControl3.Location = new System.Drawing.Point(3, 6);
            this.panelControl3.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(68, 26);
            this.panelControl3.TabIndex = 0;
            this.panelControl3.UseDisabledStatePainter = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDelete.Appearance.ImageIndex = 3;
            this.btnDelete.Appearance.ImageList = this.imageCollection2;
            this.btnDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnDelete.Location = new System.Drawing.Point(2, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(1, 1, 6, 1);
            this.btnDelete.Size = new System.Drawing.Size(64, 22);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Tag = "0";
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // barbtnEdit
            // 
            this.barbtnEdit.AutoSize = true;
            this.barbtnEdit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnEdit.Controls.Add(this.panelControl2);
            this.barbtnEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnEdit.Location = new System.Drawing.Point(60, 0);
            this.barbtnEdit.Name = "barbtnEdit";
            this.barbtnEdit.Size = new System.Drawing.Size(59, 39);
            this.barbtnEdit.TabIndex = 37;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.AutoSize = true;
            this.panelControl2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl2.Controls.Add(this.btnEdit);
            this.panelControl2.Location = new System.Drawing.Point(3, 6);
            this.panelControl2.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panelControl2.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(53, 26);
            this.panelControl2.TabIndex = 0;
            this.panelControl2.UseDisabledStatePainter = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Appearance.BackColor = System.Drawing.Color.White;
            this.btnEdit.Appearance.ImageIndex = 4;
            this.btnEdit.Appearance.ImageList = this.imageCollection2;
            this.btnEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEdit.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnEdit.Location = new System.Drawing.Point(2, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Padding = new System.Windows.Forms.Padding(1, 1, 6, 1);
            this.btnEdit.Size = new System.Drawing.Size(49, 22);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // barbtnAdd
            // 
            this.barbtnAdd.AutoSize = true;
            this.barbtnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnAdd.Controls.Add(this.panelControl1);
            this.barbtnAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnAdd.Location = new System.Drawing.Point(0, 0);
            this.barbtnAdd.Name = "barbtnAdd";
            this.barbtnAdd.Size = new System.Drawing.Size(60, 39);
            this.barbtnAdd.TabIndex = 38;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.AutoSize = true;
            this.panelControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl1.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panelControl1.Controls.Add(this.btnAdd);
            this.panelControl1.Location = new System.Drawing.Point(3, 6);
            this.panelControl1.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.panelControl1.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Cyan;
            this.panelControl1.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(54, 26);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.UseDisabledStatePainter = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.BackColor = System.Drawing.Color.White;
            this.btnAdd.Appearance.ImageIndex = 0;
            this.btnAdd.Appearance.ImageList = this.imageCollection2;
            this.btnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnAdd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.HtmlImages = this.imageCollection2;
            this.btnAdd.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAdd.IndentBetweenImageAndText = 3;
            this.btnAdd.Location = new System.Drawing.Point(2, 2);
            this.btnAdd.LookAndFeel.SkinMaskColor = System.Drawing.Color.Red;
            this.btnAdd.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAdd.LookAndFeel.UseWindowsXPTheme = true;
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new System.Windows.Forms.Padding(1, 1, 6, 1);
            this.btnAdd.Size = new System.Drawing.Size(50, 22);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // FrmLoanMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlFunction);
            this.Controls.Add(this.gvLoan);
            this.Name = "FrmLoanMain";
            this.Size = new System.Drawing.Size(969, 354);
            this.Load += new System.EventHandler(this.FrmLoanMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvLoan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFrmLoanMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.pnlFunction.ResumeLayout(false);
            this.pnlFunction.PerformLayout();
            this.barbtnDelete.ResumeLayout(false);
            this.barbtnDelete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.barbtnEdit.ResumeLayout(false);
            this.barbtnEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.barbtnAdd.ResumeLayout(false);
            this.barbtnAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gvLoan;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFrmLoanMain;
        private DevExpress.XtraGrid.Columns.GridColumn gcSanctioned;
        private DevExpress.XtraGrid.Columns.GridColumn gcRate;
        private DevExpress.XtraGrid.Columns.GridColumn gcTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gcInstallment;
        private DevExpress.XtraGrid.Columns.GridColumn gcComments;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private System.Windows.Forms.Panel pnlFunction;
        private System.Windows.Forms.Panel barbtnDelete;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl btnDelete;
        private System.Windows.Forms.Panel barbtnEdit;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl btnEdit;
        private System.Windows.Forms.Panel barbtnAdd;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl btnAdd;
        private DevExpress.XtraGrid.Columns.GridColumn gcHDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcLoanDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcApproved;
    }
}
