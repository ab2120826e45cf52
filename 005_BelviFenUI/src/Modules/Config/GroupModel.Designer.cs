namespace BelviFen.UI.Modules.Config
{
    partial class GroupModel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupModel));
            this.panel1 = new System.Windows.Forms.Panel();
            this.FrmGroupEdtName = new DevExpress.XtraEditors.TextEdit();
            this.FrmGroupEdtCode = new DevExpress.XtraEditors.TextEdit();
            this.gridControlGroupItems = new DevExpress.XtraGrid.GridControl();
            this.gridViewGroupItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colAdd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.FrmGrouplblName = new DevExpress.XtraEditors.LabelControl();
            this.FrmGroupgrpItems = new System.Windows.Forms.GroupBox();
            this.FrmGroupgrpGeneral = new System.Windows.Forms.GroupBox();
            this.FrmGrouplblCode = new DevExpress.XtraEditors.LabelControl();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.bindingSourceGroupItems = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmGroupEdtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmGroupEdtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGroupItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGroupItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.FrmGroupgrpItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGroupItems)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.FrmGroupEdtName);
            this.panel1.Controls.Add(this.FrmGroupEdtCode);
            this.panel1.Controls.Add(this.gridControlGroupItems);
            this.panel1.Controls.Add(this.FrmGrouplblName);
            this.panel1.Controls.Add(this.FrmGroupgrpItems);
            this.panel1.Controls.Add(this.FrmGrouplblCode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(514, 424);
            this.panel1.TabIndex = 0;
            // 
            // FrmGroupEdtName
            // 
            this.FrmGroupEdtName.Location = new System.Drawing.Point(158, 43);
            this.FrmGroupEdtName.Name = "FrmGroupEdtName";
            this.FrmGroupEdtName.Properties.MaxLength = 64;
            this.FrmGroupEdtName.Size = new System.Drawing.Size(153, 20);
            this.FrmGroupEdtName.TabIndex = 3;
            // 
            // FrmGroupEdtCode
            // 
            this.FrmGroupEdtCode.Location = new System.Drawing.Point(158, 17);
            this.FrmGroupEdtCode.Name = "FrmGroupEdtCode";
            this.FrmGroupEdtCode.Properties.MaxLength = 5;
            this.FrmGroupEdtCode.Size = new System.Drawing.Size(153, 20);
            this.FrmGroupEdtCode.TabIndex = 2;
            this.FrmGroupEdtCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmGroupEdtCode_KeyPress);
            // 
            // gridControlGroupItems
            // 
            this.gridControlGroupItems.Location = new System.Drawing.Point(40, 80);
            this.gridControlGroupItems.MainView = this.gridViewGroupItems;
            this.gridControlGroupItems.Name = "gridControlGroupItems";
            this.gridControlGroupItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.gridControlGroupItems.Size = new System.Drawing.Size(400, 171);
            this.gridControlGroupItems.TabIndex = 3;
            this.gridControlGroupItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGroupItems});
            // 
            // gridViewGroupItems
            // 
            this.gridViewGroupItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName,
            this.colAdd,
            this.colDelete});
            this.gridViewGroupItems.GridControl = this.gridControlGroupItems;
            this.gridViewGroupItems.Images = this.imageCollection1;
            this.gridViewGroupItems.Name = "gridViewGroupItems";
            this.gridViewGroupItems.OptionsCustomization.AllowFilter = false;
            this.gridViewGroupItems.OptionsCustomization.AllowGroup = false;
            this.gridViewGroupItems.OptionsCustomization.AllowSort = false;
            this.gridViewGroupItems.OptionsView.ColumnAutoWidth = false;
            this.gridViewGroupItems.OptionsView.ShowGroupPanel = false;
            this.gridViewGroupItems.OptionsView.ShowIndicator = false;
            this.gridViewGroupItems.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewGroupItems_CustomDrawCell);
            this.gridViewGroupItems.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gridViewGroupItems_BeforeLeaveRow);
            this.gridViewGroupItems.Click += new System.EventHandler(this.gridViewGroupItems_Click);
            // 
            // colCode
            // 
            this.colCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colCode.Caption = "Code";
            this.colCode.ColumnEdit = this.repositoryItemTextEdit2;
            this.colCode.FieldName = "grp_item_id";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.AllowEdit = false;
            this.colCode.OptionsColumn.AllowSize = false;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 80;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.MaxLength = 5;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.ColumnEdit = this.repositoryItemTextEdit1;
            this.colName.FieldName = "grp_item_desc";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 150;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.MaxLength = 64;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colAdd
            // 
            this.colAdd.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colAdd.ImageIndex = 1;
            this.colAdd.Name = "colAdd";
            this.colAdd.OptionsColumn.AllowEdit = false;
            this.colAdd.OptionsColumn.AllowSize = false;
            this.colAdd.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAdd.OptionsFilter.AllowFilter = false;
            this.colAdd.Visible = true;
            this.colAdd.VisibleIndex = 2;
            this.colAdd.Width = 30;
            // 
            // colDelete
            // 
            this.colDelete.Name = "colDelete";
            this.colDelete.OptionsColumn.AllowEdit = false;
            this.colDelete.OptionsColumn.AllowSize = false;
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 3;
            this.colDelete.Width = 30;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "delete.png");
            this.imageCollection1.Images.SetKeyName(1, "add.png");
            // 
            // FrmGrouplblName
            // 
            this.FrmGrouplblName.Location = new System.Drawing.Point(40, 46);
            this.FrmGrouplblName.Name = "FrmGrouplblName";
            this.FrmGrouplblName.Size = new System.Drawing.Size(70, 14);
            this.FrmGrouplblName.TabIndex = 1;
            this.FrmGrouplblName.Text = "labelControl2";
            // 
            // FrmGroupgrpItems
            // 
            this.FrmGroupgrpItems.Controls.Add(this.FrmGroupgrpGeneral);
            this.FrmGroupgrpItems.Location = new System.Drawing.Point(40, 427);
            this.FrmGroupgrpItems.Name = "FrmGroupgrpItems";
            this.FrmGroupgrpItems.Size = new System.Drawing.Size(443, 19);
            this.FrmGroupgrpItems.TabIndex = 1;
            this.FrmGroupgrpItems.TabStop = false;
            this.FrmGroupgrpItems.Text = "Items";
            this.FrmGroupgrpItems.Visible = false;
            // 
            // FrmGroupgrpGeneral
            // 
            this.FrmGroupgrpGeneral.Location = new System.Drawing.Point(6, 14);
            this.FrmGroupgrpGeneral.Name = "FrmGroupgrpGeneral";
            this.FrmGroupgrpGeneral.Size = new System.Drawing.Size(412, 23);
            this.FrmGroupgrpGeneral.TabIndex = 0;
            this.FrmGroupgrpGeneral.TabStop = false;
            this.FrmGroupgrpGeneral.Text = "General";
            // 
            // FrmGrouplblCode
            // 
            this.FrmGrouplblCode.Location = new System.Drawing.Point(40, 20);
            this.FrmGrouplblCode.Name = "FrmGrouplblCode";
            this.FrmGrouplblCode.Size = new System.Drawing.Size(70, 14);
            this.FrmGrouplblCode.TabIndex = 0;
            this.FrmGrouplblCode.Text = "labelControl1";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // bindingSourceGroupItems
            // 
            this.bindingSourceGroupItems.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bindingSourceGroupItems_ListChanged);
            // 
            // GroupModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "GroupModel";
            this.Size = new System.Drawing.Size(514, 424);
            this.Load += new System.EventHandler(this.GroupModel_Load);
            this.ParentChanged += new System.EventHandler(this.GroupModel_ParentChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmGroupEdtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmGroupEdtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGroupItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGroupItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.FrmGroupgrpItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceGroupItems)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox FrmGroupgrpGeneral;
        private System.Windows.Forms.GroupBox FrmGroupgrpItems;
        private DevExpress.XtraEditors.TextEdit FrmGroupEdtName;
        private DevExpress.XtraEditors.TextEdit FrmGroupEdtCode;
        private DevExpress.XtraEditors.LabelControl FrmGrouplblName;
        private DevExpress.XtraEditors.LabelControl FrmGrouplblCode;
        private DevExpress.XtraGrid.GridControl gridControlGroupItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGroupItems;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colAdd;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.BindingSource bindingSourceGroupItems;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
    }
}
