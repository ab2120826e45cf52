namespace BelviFen.UI.Payroll
{
    partial class LoanDetailModule
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gvLoan;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFrmLoanMain;
        private DevExpress.XtraGrid.Columns.GridColumn colActualAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colInterestRate;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRepayPerPeriod;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private System.Windows.Forms.Panel pnlFunction;
        private System.Windows.Forms.Panel barbtnDelete;
        private DevExpress.XtraEditors.PanelControl panbtnDelete;
        private DevExpress.XtraEditors.LabelControl btnDelete;
        private System.Windows.Forms.Panel barbtnEdit;
        private DevExpress.XtraEditors.PanelControl panbtnEdit;
        private DevExpress.XtraEditors.LabelControl btnEdit;
        private System.Windows.Forms.Panel barbtnAdd;
        private DevExpress.XtraEditors.PanelControl panbtnAdd;
        private DevExpress.XtraEditors.LabelControl btnAdd;
        private DevExpress.XtraGrid.Columns.GridColumn colHireDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLoanDate;
        private DevExpress.XtraGrid.Columns.GridColumn colApproved;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpName;
        private DevExpress.XtraGrid.Columns.GridColumn colLoanAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRepaymentStart;
        private DevExpress.XtraGrid.Columns.GridColumn colRepaymentPeriod;
        private DevExpress.XtraGrid.Columns.GridColumn colLoanType;
        private DevExpress.XtraGrid.Columns.GridColumn colLoanReason;
        private DevExpress.XtraGrid.Columns.GridColumn colSettled;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoanDetailModule));
            this.gvLoan = new DevExpress.XtraGrid.GridControl();
            this.gvFrmLoanMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoanDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoanAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterestRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepaymentStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepaymentPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepayPerPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActualAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoanType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoanReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApproved = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.pnlFunction = new System.Windows.Forms.Panel();
            this.barbtnDelete = new System.Windows.Forms.Panel();
            this.panbtnDelete = new DevExpress.XtraEditors.PanelControl();
            this.btnDelete = new DevExpress.XtraEditors.LabelControl();
            this.barbtnEdit = new System.Windows.Forms.Panel();
            this.panbtnEdit = new DevExpress.XtraEditors.PanelControl();
            this.btnEdit = new DevExpress.XtraEditors.LabelControl();
            this.barbtnAdd = new System.Windows.Forms.Panel();
            this.panbtnAdd = new DevExpress.XtraEditors.PanelControl();
            this.btnAdd = new DevExpress.XtraEditors.LabelControl();
            this.colSettled = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gvLoan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFrmLoanMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.pnlFunction.SuspendLayout();
            this.barbtnDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panbtnDelete)).BeginInit();
            this.panbtnDelete.SuspendLayout();
            this.barbtnEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panbtnEdit)).BeginInit();
            this.panbtnEdit.SuspendLayout();
            this.barbtnAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panbtnAdd)).BeginInit();
            this.panbtnAdd.SuspendLayout();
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
            this.colEmpName,
            this.colHireDate,
            this.colLoanDate,
            this.colLoanAmount,
            this.colInterestRate,
            this.colTotalAmount,
            this.colRepaymentStart,
            this.colRepaymentPeriod,
            this.colRepayPerPeriod,
            this.colActualAmount,
            this.colLoanType,
            this.colLoanReason,
            this.colApproved,
            this.colSettled,
            this.colRemark});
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
            this.gvFrmLoanMain.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gvFrmLoanMain.OptionsView.ShowGroupPanel = false;
            this.gvFrmLoanMain.OptionsView.ShowIndicator = false;
            this.gvFrmLoanMain.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvFrmLoanMain_CustomDrawCell);
            // 
            // colEmpName
            // 
            this.colEmpName.Caption = "Employee Name";
            this.colEmpName.Name = "colEmpName";
            this.colEmpName.Visible = true;
            this.colEmpName.VisibleIndex = 1;
            this.colEmpName.Width = 97;
            // 
            // colHireDate
            // 
            this.colHireDate.Caption = "Hire Date";
            this.colHireDate.DisplayFormat.FormatString = "d";
            this.colHireDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colHireDate.FieldName = "hireDate";
            this.colHireDate.Name = "colHireDate";
            this.colHireDate.Visible = true;
            this.colHireDate.VisibleIndex = 2;
            this.colHireDate.Width = 81;
            // 
            // colLoanDate
            // 
            this.colLoanDate.Caption = "Loan Date";
            this.colLoanDate.DisplayFormat.FormatString = "d";
            this.colLoanDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLoanDate.FieldName = "loanDate";
            this.colLoanDate.Name = "colLoanDate";
            this.colLoanDate.Visible = true;
            this.colLoanDate.VisibleIndex = 3;
            this.colLoanDate.Width = 84;
            // 
            // colLoanAmount
            // 
            this.colLoanAmount.Caption = "Loan Amount";
            this.colLoanAmount.DisplayFormat.FormatString = "f2";
            this.colLoanAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLoanAmount.Name = "colLoanAmount";
            this.colLoanAmount.Visible = true;
            this.colLoanAmount.VisibleIndex = 4;
            this.colLoanAmount.Width = 71;
            // 
            // colInterestRate
            // 
            this.colInterestRate.Caption = "Interest Rate";
            this.colInterestRate.FieldName = "interestRate";
            this.colInterestRate.Name = "colInterestRate";
            this.colInterestRate.Visible = true;
            this.colInterestRate.VisibleIndex = 5;
            this.colInterestRate.Width = 52;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.Caption = "Total Amount";
            this.colTotalAmount.DisplayFormat.FormatString = "f2";
            this.colTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalAmount.FieldName = "totalAmount";
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.Visible = true;
            this.colTotalAmount.VisibleIndex = 6;
            this.colTotalAmount.Width = 62;
            // 
            // colRepaymentStart
            // 
            this.colRepaymentStart.Caption = "Repayment Start";
            this.colRepaymentStart.Name = "colRepaymentStart";
            this.colRepaymentStart.Visible = true;
            this.colRepaymentStart.VisibleIndex = 7;
            // 
            // colRepaymentPeriod
            // 
            this.colRepaymentPeriod.Caption = "Repayment Period";
            this.colRepaymentPeriod.Name = "colRepaymentPeriod";
            this.colRepaymentPeriod.Visible = true;
            this.colRepaymentPeriod.VisibleIndex = 8;
            this.colRepaymentPeriod.Width = 49;
            // 
            // colRepayPerPeriod
            // 
            this.colRepayPerPeriod.Caption = "Repay Per Period";
            this.colRepayPerPeriod.DisplayFormat.FormatString = "f2";
            this.colRepayPerPeriod.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRepayPerPeriod.Name = "colRepayPerPeriod";
            this.colRepayPerPeriod.Visible = true;
            this.colRepayPerPeriod.VisibleIndex = 9;
            this.colRepayPerPeriod.Width = 63;
            // 
            // colActualAmount
            // 
            this.colActualAmount.Caption = "Actual Amount";
            this.colActualAmount.DisplayFormat.FormatString = "f2";
            this.colActualAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colActualAmount.FieldName = "loanAmount";
            this.colActualAmount.Name = "colActualAmount";
            this.colActualAmount.Visible = true;
            this.colActualAmount.VisibleIndex = 10;
            this.colActualAmount.Width = 70;
            // 
            // colLoanType
            // 
            this.colLoanType.Caption = "Loan Type";
            this.colLoanType.Name = "colLoanType";
            this.colLoanType.Visible = true;
            this.colLoanType.VisibleIndex = 11;
            // 
            // colLoanReason
            // 
            this.colLoanReason.Caption = "Loan Reason";
            this.colLoanReason.Name = "colLoanReason";
            this.colLoanReason.Visible = true;
            this.colLoanReason.VisibleIndex = 12;
            this.colLoanReason.Width = 64;
            // 
            // colApproved
            // 
            this.colApproved.Caption = "Approved By";
            this.colApproved.FieldName = "approvedBy";
            this.colApproved.Name = "colApproved";
            this.colApproved.Visible = true;
            this.colApproved.VisibleIndex = 13;
            this.colApproved.Width = 120;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "Comments";
            this.colRemark.FieldName = "remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 15;
            this.colRemark.Width = 126;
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
            this.barbtnDelete.Controls.Add(this.panbtnDelete);
            this.barbtnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnDelete.Location = new System.Drawing.Point(119, 0);
            this.barbtnDelete.Name = "barbtnDelete";
            this.barbtnDelete.Size = new System.Drawing.Size(74, 39);
            this.barbtnDelete.TabIndex = 36;
            // 
            // panbtnDelete
            // 
            this.panbtnDelete.Appearance.BackColor = System.Drawing.Color.White;
            this.panbtnDelete.Appearance.Options.UseBackColor = true;
            this.panbtnDelete.AutoSize = true;
            this.panbtnDelete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panbtnDelete.Controls.Add(this.btnDelete);
            this.panbtnDelete.Location = new System.Drawing.Point(3, 6);
            this.panbtnDelete.LookAndFeel.UseWindowsXPTheme = true;
            this.panbtnDelete.Name = "panbtnDelete";
            this.panbtnDelete.Size = new System.Drawing.Size(68, 26);
            this.panbtnDelete.TabIndex = 0;
            this.panbtnDelete.UseDisabledStatePainter = false;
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
            this.barbtnEdit.Controls.Add(this.panbtnEdit);
            this.barbtnEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnEdit.Location = new System.Drawing.Point(60, 0);
            this.barbtnEdit.Name = "barbtnEdit";
            this.barbtnEdit.Size = new System.Drawing.Size(59, 39);
            this.barbtnEdit.TabIndex = 37;
            // 
            // panbtnEdit
            // 
            this.panbtnEdit.Appearance.BackColor = System.Drawing.Color.White;
            this.panbtnEdit.Appearance.Options.UseBackColor = true;
            this.panbtnEdit.AutoSize = true;
            this.panbtnEdit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panbtnEdit.Controls.Add(this.btnEdit);
            this.panbtnEdit.Location = new System.Drawing.Point(3, 6);
            this.panbtnEdit.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panbtnEdit.LookAndFeel.UseWindowsXPTheme = true;
            this.panbtnEdit.Name = "panbtnEdit";
            this.panbtnEdit.Size = new System.Drawing.Size(53, 26);
            this.panbtnEdit.TabIndex = 0;
            this.panbtnEdit.UseDisabledStatePainter = false;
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
            this.barbtnAdd.Controls.Add(this.panbtnAdd);
            this.barbtnAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnAdd.Location = new System.Drawing.Point(0, 0);
            this.barbtnAdd.Name = "barbtnAdd";
            this.barbtnAdd.Size = new System.Drawing.Size(60, 39);
            this.barbtnAdd.TabIndex = 38;
            // 
            // panbtnAdd
            // 
            this.panbtnAdd.Appearance.BackColor = System.Drawing.Color.White;
            this.panbtnAdd.Appearance.Options.UseBackColor = true;
            this.panbtnAdd.AutoSize = true;
            this.panbtnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panbtnAdd.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panbtnAdd.Controls.Add(this.btnAdd);
            this.panbtnAdd.Location = new System.Drawing.Point(3, 6);
            this.panbtnAdd.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.panbtnAdd.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Cyan;
            this.panbtnAdd.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panbtnAdd.LookAndFeel.UseWindowsXPTheme = true;
            this.panbtnAdd.Name = "panbtnAdd";
            this.panbtnAdd.Size = new System.Drawing.Size(54, 26);
            this.panbtnAdd.TabIndex = 0;
            this.panbtnAdd.UseDisabledStatePainter = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.BackColor = System.Drawing.Color.White;
            this.btnAdd.Appearance.ImageIndex = 0;
            this.btnAdd.Appearance.ImageList = this.imageCollection2;
            this.btnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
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
            // colSettled
            // 
            this.colSettled.Caption = "Settled";
            this.colSettled.FieldName = "settled";
            this.colSettled.Name = "colSettled";
            this.colSettled.Visible = true;
            this.colSettled.VisibleIndex = 14;
            // 
            // LoanDetailModule
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlFunction);
            this.Controls.Add(this.gvLoan);
            this.Name = "LoanDetailModule";
            this.Size = new System.Drawing.Size(969, 354);
            this.Load += new System.EventHandler(this.FrmLoanMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvLoan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFrmLoanMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.pnlFunction.ResumeLayout(false);
            this.pnlFunction.PerformLayout();
            this.barbtnDelete.ResumeLayout(false);
            this.barbtnDelete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panbtnDelete)).EndInit();
            this.panbtnDelete.ResumeLayout(false);
            this.panbtnDelete.PerformLayout();
            this.barbtnEdit.ResumeLayout(false);
            this.barbtnEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panbtnEdit)).EndInit();
            this.panbtnEdit.ResumeLayout(false);
            this.panbtnEdit.PerformLayout();
            this.barbtnAdd.ResumeLayout(false);
            this.barbtnAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panbtnAdd)).EndInit();
            this.panbtnAdd.ResumeLayout(false);
            this.panbtnAdd.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
