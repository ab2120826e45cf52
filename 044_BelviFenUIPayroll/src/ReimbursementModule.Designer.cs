namespace BelviFen.UI.Payroll
{
    partial class ReimbursementModule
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReimbursementModule));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.pnlFunction = new System.Windows.Forms.Panel();
            this.barbtnDelete = new System.Windows.Forms.Panel();
            this.panDelete = new DevExpress.XtraEditors.PanelControl();
            this.btnDelete = new DevExpress.XtraEditors.LabelControl();
            this.barbtnEdit = new System.Windows.Forms.Panel();
            this.panEdit = new DevExpress.XtraEditors.PanelControl();
            this.btnEdit = new DevExpress.XtraEditors.LabelControl();
            this.barbtnAdd = new System.Windows.Forms.Panel();
            this.panAdd = new DevExpress.XtraEditors.PanelControl();
            this.btnAdd = new DevExpress.XtraEditors.LabelControl();
            this.gvReimbursement = new DevExpress.XtraGrid.GridControl();
            this.gvFrmReimbursement = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcInvestType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcApproved = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTypeOther = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcforCash = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.pnlFunction.SuspendLayout();
            this.barbtnDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panDelete)).BeginInit();
            this.panDelete.SuspendLayout();
            this.barbtnEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panEdit)).BeginInit();
            this.panEdit.SuspendLayout();
            this.barbtnAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panAdd)).BeginInit();
            this.panAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvReimbursement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFrmReimbursement)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "barAdd_16.png");
            this.imageCollection1.Images.SetKeyName(1, "barSave_16.png");
            this.imageCollection1.Images.SetKeyName(2, "barCancel_16.png");
            this.imageCollection1.Images.SetKeyName(3, "barDelete_16.png");
            this.imageCollection1.Images.SetKeyName(4, "barBatchUpdate_16.png");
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
            this.barbtnDelete.Controls.Add(this.panDelete);
            this.barbtnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnDelete.Location = new System.Drawing.Point(121, 0);
            this.barbtnDelete.Name = "barbtnDelete";
            this.barbtnDelete.Size = new System.Drawing.Size(75, 45);
            this.barbtnDelete.TabIndex = 36;
            // 
            // panDelete
            // 
            this.panDelete.Appearance.BackColor = System.Drawing.Color.White;
            this.panDelete.Appearance.Options.UseBackColor = true;
            this.panDelete.AutoSize = true;
            this.panDelete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panDelete.Controls.Add(this.btnDelete);
            this.panDelete.Location = new System.Drawing.Point(3, 7);
            this.panDelete.LookAndFeel.UseWindowsXPTheme = true;
            this.panDelete.Name = "panDelete";
            this.panDelete.Size = new System.Drawing.Size(69, 26);
            this.panDelete.TabIndex = 0;
            this.panDelete.UseDisabledStatePainter = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDelete.Appearance.ImageIndex = 3;
            this.btnDelete.Appearance.ImageList = this.imageCollection1;
            this.btnDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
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
            this.barbtnEdit.Controls.Add(this.panEdit);
            this.barbtnEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnEdit.Location = new System.Drawing.Point(61, 0);
            this.barbtnEdit.Name = "barbtnEdit";
            this.barbtnEdit.Size = new System.Drawing.Size(60, 45);
            this.barbtnEdit.TabIndex = 37;
            // 
            // panEdit
            // 
            this.panEdit.Appearance.BackColor = System.Drawing.Color.White;
            this.panEdit.Appearance.Options.UseBackColor = true;
            this.panEdit.AutoSize = true;
            this.panEdit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panEdit.Controls.Add(this.btnEdit);
            this.panEdit.Location = new System.Drawing.Point(3, 7);
            this.panEdit.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panEdit.LookAndFeel.UseWindowsXPTheme = true;
            this.panEdit.Name = "panEdit";
            this.panEdit.Size = new System.Drawing.Size(54, 26);
            this.panEdit.TabIndex = 0;
            this.panEdit.UseDisabledStatePainter = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Appearance.BackColor = System.Drawing.Color.White;
            this.btnEdit.Appearance.ImageIndex = 4;
            this.btnEdit.Appearance.ImageList = this.imageCollection1;
            this.btnEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEdit.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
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
            this.barbtnAdd.Controls.Add(this.panAdd);
            this.barbtnAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnAdd.Location = new System.Drawing.Point(0, 0);
            this.barbtnAdd.Name = "barbtnAdd";
            this.barbtnAdd.Size = new System.Drawing.Size(61, 45);
            this.barbtnAdd.TabIndex = 38;
            // 
            // panAdd
            // 
            this.panAdd.Appearance.BackColor = System.Drawing.Color.White;
            this.panAdd.Appearance.Options.UseBackColor = true;
            this.panAdd.AutoSize = true;
            this.panAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panAdd.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panAdd.Controls.Add(this.btnAdd);
            this.panAdd.Location = new System.Drawing.Point(3, 7);
            this.panAdd.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.panAdd.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Cyan;
            this.panAdd.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panAdd.LookAndFeel.UseWindowsXPTheme = true;
            this.panAdd.Name = "panAdd";
            this.panAdd.Size = new System.Drawing.Size(55, 26);
            this.panAdd.TabIndex = 0;
            this.panAdd.UseDisabledStatePainter = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.BackColor = System.Drawing.Color.White;
            this.btnAdd.Appearance.ImageIndex = 0;
            this.btnAdd.Appearance.ImageList = this.imageCollection1;
            this.btnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnAdd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.HtmlImages = this.imageCollection1;
            this.btnAdd.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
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
            this.gcEmpName,
            this.gcDate,
            this.gcTotal,
            this.gcInvestType,
            this.gcTypeOther,
            this.gcforCash,
            this.gcApproved,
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
            this.gvFrmReimbursement.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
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
            // gcTypeOther
            // 
            this.gcTypeOther.Caption = "Type Other";
            this.gcTypeOther.Name = "gcTypeOther";
            this.gcTypeOther.Visible = true;
            this.gcTypeOther.VisibleIndex = 3;
            // 
            // gcforCash
            // 
            this.gcforCash.Caption = "For Cash";
            this.gcforCash.FieldName = "inovice";
            this.gcforCash.Name = "gcforCash";
            this.gcforCash.Visible = true;
            this.gcforCash.VisibleIndex = 4;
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
            this.gcRemark.VisibleIndex = 7;
            // 
            // gcEmpName
            // 
            this.gcEmpName.Caption = "Emp Name";
            this.gcEmpName.Name = "gcEmpName";
            this.gcEmpName.Visible = true;
            this.gcEmpName.VisibleIndex = 0;
            // 
            // ReimbursementModule
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gvReimbursement);
            this.Controls.Add(this.pnlFunction);
            this.Name = "ReimbursementModule";
            this.Size = new System.Drawing.Size(929, 349);
            this.Load += new System.EventHandler(this.FrmReimbursement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.pnlFunction.ResumeLayout(false);
            this.pnlFunction.PerformLayout();
            this.barbtnDelete.ResumeLayout(false);
            this.barbtnDelete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panDelete)).EndInit();
            this.panDelete.ResumeLayout(false);
            this.panDelete.PerformLayout();
            this.barbtnEdit.ResumeLayout(false);
            this.barbtnEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panEdit)).EndInit();
            this.panEdit.ResumeLayout(false);
            this.panEdit.PerformLayout();
            this.barbtnAdd.ResumeLayout(false);
            this.barbtnAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panAdd)).EndInit();
            this.panAdd.ResumeLayout(false);
            this.panAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvReimbursement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFrmReimbursement)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.Panel pnlFunction;
        private System.Windows.Forms.Panel barbtnDelete;
        private DevExpress.XtraEditors.PanelControl panDelete;
        private DevExpress.XtraEditors.LabelControl btnDelete;
        private System.Windows.Forms.Panel barbtnEdit;
        private DevExpress.XtraEditors.PanelControl panEdit;
        private DevExpress.XtraEditors.LabelControl btnEdit;
        private System.Windows.Forms.Panel barbtnAdd;
        private DevExpress.XtraEditors.PanelControl panAdd;
        private DevExpress.XtraEditors.LabelControl btnAdd;
        private DevExpress.XtraGrid.GridControl gvReimbursement;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFrmReimbursement;
        private DevExpress.XtraGrid.Columns.GridColumn gcDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcInvestType;
        private DevExpress.XtraGrid.Columns.GridColumn gcApproved;
        private DevExpress.XtraGrid.Columns.GridColumn gcTypeOther;
        private DevExpress.XtraGrid.Columns.GridColumn gcRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcforCash;
        private DevExpress.XtraGrid.Columns.GridColumn gcTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gcEmpName;
    }
}
