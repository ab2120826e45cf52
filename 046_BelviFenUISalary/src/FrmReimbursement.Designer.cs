namespace BelviFen.UI.Salary
{
    partial class FrmReimbursement
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReimbursement));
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
            this.gvReimbursement = new DevExpress.XtraGrid.GridControl();
            this.gvFrmReimbursement = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcInvestType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcApproved = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSpendReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcInvoice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRemark = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.gvReimbursement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFrmReimbursement)).BeginInit();
            this.SuspendLayout();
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
            this.pnlFunction.Size = new System.Drawing.Size(929, 45);
            this.pnlFunction.TabIndex = 3;
            // 
            // barbtnDelete
            // 
            this.barbtnDelete.AutoSize = true;
            this.barbtnDelete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnDelete.Controls.Add(this.panelControl3);
            this.barbtnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnDelete.Location = new System.Drawing.Point(121, 0);
            this.barbtnDelete.Name = "barbtnDelete";
            this.barbtnDelete.Size = new System.Drawing.Size(75, 45);
            this.barbtnDelete.TabIndex = 36;
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.AutoSize = true;
            this.panelControl3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl3.Controls.Add(this.btnDelete);
            this.panelControl3.Location = new System.Drawing.Point(3, 7);
            this.panelControl3.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(69, 26);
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
            this.btnDelete.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnDelete.Location = new System.Drawing.Point(2, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(1, 1, 7, 1);
            this.btnDelete.Size = new System.Drawing.Size(65, 22);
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
            this.barbtnEdit.Location = new System.Drawing.Point(61, 0);
            this.barbtnEdit.Name = "barbtnEdit";
            this.barbtnEdit.Size = new System.Drawing.Size(60, 45);
            this.barbtnEdit.TabIndex = 37;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.AutoSize = true;
            this.panelControl2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl2.Controls.Add(this.btnEdit);
            this.panelControl2.Location = new System.Drawing.Point(3, 7);
            this.panelControl2.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panelControl2.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(54, 26);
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
            this.btnEdit.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnEdit.Location = new System.Drawing.Point(2, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Padding = new System.Windows.Forms.Padding(1, 1, 7, 1);
            this.btnEdit.Size = new System.Drawing.Size(50, 22);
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
            this.barbtnAdd.Size = new System.Drawing.Size(61, 45);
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
            this.panelControl1.Location = new System.Drawing.Point(3, 7);
            this.panelControl1.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.panelControl1.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Cyan;
            this.panelControl1.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(55, 26);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.UseDisabledStatePainter = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.BackColor = System.Drawing.Color.White;
            this.btnAdd.Appearance.ImageIndex = 0;
            this.btnAdd.Appearance.ImageList = this.imageCollection2;
            this.btnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnAdd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.HtmlImages = this.imageCollection2;
            this.btnAdd.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.btnAdd.IndentBetweenImageAndText = 3;
            this.btnAdd.Location = new System.Drawing.Point(2, 2);
            this.btnAdd.LookAndFeel.SkinMaskColor = System.Drawing.Color.Red;
            this.btnAdd.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAdd.LookAndFeel.UseWindowsXPTheme = true;
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new System.Windows.Forms.Padding(1, 1, 7, 1);
            this.btnAdd.Size = new System.Drawing.Size(51, 22);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gvReimbursement
            // 
            this.gvReimbursement.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvReimbursement.Cursor = System.Windows.Forms.Cursors.Default;
            this.gvReimbursement.Location = new System.Drawing.Point(6, 52);
            this.gvReimbursement.MainView = this.gvFrmReimbursement;
            this.gvReimbursement.Name = "gvReimbursement";
            this.gvReimbursement.Size = new System.Drawing.Size(919, 287);
            this.gvReimbursement.TabIndex = 4;
            this.gvReimbursement.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFrmReimbursement});
            this.gvReimbursement.DoubleClick += new System.EventHandler(this.gvReimbursement_DoubleClick);
            // 
            // gvFrmReimbursement
            // 
            this.gvFrmReimbursement.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDate,
            this.gcInvestType,
            this.gcApproved,
            this.gcSpendReason,
            this.gcInvoice,
            this.gcTotal,
            this.gcRemark});
            this.gvFrmReimbursement.GridControl = this.gvReimbursement;
            this.gvFrmReimbursement.Name = "gvFrmReimbursement";
            this.gvFrmReimbursement.OptionsBehavior.Editable = false;
            this.gvFrmReimbursement.OptionsCustomization.AllowColumnMoving = false;
            this.gvFrmReimbursement.OptionsCustomization.AllowFilter = false;
            this.gvFrmReimbursement.OptionsCustomization.AllowGroup = false;
            this.gvFrmReimbursement.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvFrmReimbursement.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gvFrmReimbursement.OptionsSelection.MultiSelect = true;
            this.gvFrmReimbursement.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.gvFrmReimbursement.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gvFrmReimbursement.OptionsView.ShowGroupPanel = false;
            this.gvFrmReimbursement.OptionsView.ShowIndicator = false;
            this.gvFrmReimbursement.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvFrmReimbursement_CustomDrawCell);
            // 
            // gcDate
            // 
            this.gcDate.Caption = "Date";
            this.gcDate.FieldName = "date";
            this.gcDate.Name = "gcDate";
            this.gcDate.Visible = true;
            this.gcDate.VisibleIndex = 0;
            // 
            // gcInvestType
            // 
            this.gcInvestType.Caption = "Investment Type";
            this.gcInvestType.FieldName = "investType";
            this.gcInvestType.Name = "gcInvestType";
            this.gcInvestType.Visible = true;
            this.gcInvestType.VisibleIndex = 1;
            // 
            // gcApproved
            // 
            this.gcApproved.Caption = "Approved By";
            this.gcApproved.FieldName = "approvedBy";
            this.gcApproved.Name = "gcApproved";
            this.gcApproved.Visible = true;
            this.gcApproved.VisibleIndex = 2;
            // 
            // gcSpendReason
            // 
            this.gcSpendReason.Caption = "Spending Reason";
            this.gcSpendReason.FieldName = "spendingReason";
            this.gcSpendReason.Name = "gcSpendReason";
            this.gcSpendReason.Visible = true;
            this.gcSpendReason.VisibleIndex = 3;
            // 
            // gcInvoice
            // 
            this.gcInvoice.Caption = "Invoice Details";
            this.gcInvoice.DisplayFormat.FormatString = "f2";
            this.gcInvoice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcInvoice.FieldName = "inovice";
            this.gcInvoice.Name = "gcInvoice";
            this.gcInvoice.Visible = true;
            this.gcInvoice.VisibleIndex = 4;
            // 
            // gcTotal
            // 
            this.gcTotal.Caption = "Total Amount";
            this.gcTotal.DisplayFormat.FormatString = "f2";
            this.gcTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcTotal.FieldName = "amount";
            this.gcTotal.Name = "gcTotal";
            this.gcTotal.Visible = true;
            this.gcTotal.VisibleIndex = 5;
            // 
            // gcRemark
            // 
            this.gcRemark.Caption = "Comments";
            this.gcRemark.FieldName = "remarks";
            this.gcRemark.Name = "gcRemark";
            this.gcRemark.Visible = true;
            this.gcRemark.VisibleIndex = 6;
            // 
            // FrmReimbursement
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gvReimbursement);
            this.Controls.Add(this.pnlFunction);
            this.Name = "FrmReimbursement";
            this.Size = new System.Drawing.Size(929, 349);
            this.Load += new System.EventHandler(this.FrmReimbursement_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.gvReimbursement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFrmReimbursement)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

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
        private DevExpress.XtraGrid.GridControl gvReimbursement;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFrmReimbursement;
        private DevExpress.XtraGrid.Columns.GridColumn gcDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcInvestType;
        private DevExpress.XtraGrid.Columns.GridColumn gcApproved;
        private DevExpress.XtraGrid.Columns.GridColumn gcSpendReason;
        private DevExpress.XtraGrid.Columns.GridColumn gcRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn gcTotal;
    }
}
