namespace BelviFen.UI.Salary
{
    partial class FrmConditionFormula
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConditionFormula));
            this.FrmConditionFrmGC = new DevExpress.XtraEditors.GroupControl();
            this.gridControlEarling = new DevExpress.XtraGrid.GridControl();
            this.gvItemCondition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMin1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colFieldName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMax1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colReturnValue1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddEarling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeleteEarling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnCancel = new BelviFen.LorriNo.SimpleButton();
            this.bindingSrcItemCondition = new System.Windows.Forms.BindingSource(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnSave = new BelviFen.LorriNo.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.FrmConditionFrmGC)).BeginInit();
            this.FrmConditionFrmGC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEarling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItemCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSrcItemCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // FrmConditionFrmGC
            // 
            this.FrmConditionFrmGC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FrmConditionFrmGC.Controls.Add(this.gridControlEarling);
            this.FrmConditionFrmGC.Location = new System.Drawing.Point(26, 39);
            this.FrmConditionFrmGC.LookAndFeel.UseDefaultLookAndFeel = false;
            this.FrmConditionFrmGC.LookAndFeel.UseWindowsXPTheme = true;
            this.FrmConditionFrmGC.Name = "FrmConditionFrmGC";
            this.FrmConditionFrmGC.Size = new System.Drawing.Size(524, 218);
            this.FrmConditionFrmGC.TabIndex = 21;
            this.FrmConditionFrmGC.Text = "Condition";
            // 
            // gridControlEarling
            // 
            this.gridControlEarling.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlEarling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEarling.Location = new System.Drawing.Point(4, 20);
            this.gridControlEarling.MainView = this.gvItemCondition;
            this.gridControlEarling.Name = "gridControlEarling";
            this.gridControlEarling.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemSpinEdit3});
            this.gridControlEarling.Size = new System.Drawing.Size(516, 193);
            this.gridControlEarling.TabIndex = 1;
            this.gridControlEarling.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItemCondition});
            // 
            // gvItemCondition
            // 
            this.gvItemCondition.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.gvItemCondition.Appearance.Empty.Options.UseBackColor = true;
            this.gvItemCondition.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.gvItemCondition.Appearance.Row.Options.UseBackColor = true;
            this.gvItemCondition.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvItemCondition.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMin1,
            this.colFieldName1,
            this.colMax1,
            this.colReturnValue1,
            this.colAddEarling,
            this.colDeleteEarling});
            this.gvItemCondition.GridControl = this.gridControlEarling;
            this.gvItemCondition.Name = "gvItemCondition";
            this.gvItemCondition.OptionsCustomization.AllowFilter = false;
            this.gvItemCondition.OptionsCustomization.AllowGroup = false;
            this.gvItemCondition.OptionsCustomization.AllowSort = false;
            this.gvItemCondition.OptionsView.ColumnAutoWidth = false;
            this.gvItemCondition.OptionsView.ShowGroupPanel = false;
            this.gvItemCondition.OptionsView.ShowIndicator = false;
            this.gvItemCondition.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvItemCondition_CustomDrawCell);
            this.gvItemCondition.Click += new System.EventHandler(this.gvItemCondition_Click);
            // 
            // colMin1
            // 
            this.colMin1.Caption = "Min";
            this.colMin1.ColumnEdit = this.repositoryItemSpinEdit3;
            this.colMin1.FieldName = "colMin";
            this.colMin1.Name = "colMin1";
            this.colMin1.Visible = true;
            this.colMin1.VisibleIndex = 0;
            this.colMin1.Width = 100;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // colFieldName1
            // 
            this.colFieldName1.Caption = "Item";
            this.colFieldName1.FieldName = "colFieldName";
            this.colFieldName1.Name = "colFieldName1";
            this.colFieldName1.OptionsColumn.AllowEdit = false;
            this.colFieldName1.Visible = true;
            this.colFieldName1.VisibleIndex = 1;
            this.colFieldName1.Width = 100;
            // 
            // colMax1
            // 
            this.colMax1.Caption = "Max";
            this.colMax1.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colMax1.FieldName = "colMax";
            this.colMax1.Name = "colMax1";
            this.colMax1.Visible = true;
            this.colMax1.VisibleIndex = 2;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemSpinEdit1.NullText = "0";
            // 
            // colReturnValue1
            // 
            this.colReturnValue1.Caption = "Value";
            this.colReturnValue1.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colReturnValue1.FieldName = "colReturnValue";
            this.colReturnValue1.Name = "colReturnValue1";
            this.colReturnValue1.Visible = true;
            this.colReturnValue1.VisibleIndex = 3;
            this.colReturnValue1.Width = 100;
            // 
            // colAddEarling
            // 
            this.colAddEarling.Image = global::BelviFen.UI.Salary.Properties.Resources.add;
            this.colAddEarling.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.colAddEarling.ImageIndex = 0;
            this.colAddEarling.Name = "colAddEarling";
            this.colAddEarling.OptionsColumn.AllowEdit = false;
            this.colAddEarling.Visible = true;
            this.colAddEarling.VisibleIndex = 4;
            this.colAddEarling.Width = 30;
            // 
            // colDeleteEarling
            // 
            this.colDeleteEarling.Name = "colDeleteEarling";
            this.colDeleteEarling.OptionsColumn.AllowEdit = false;
            this.colDeleteEarling.Visible = true;
            this.colDeleteEarling.VisibleIndex = 5;
            this.colDeleteEarling.Width = 30;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Location = new System.Drawing.Point(467, 270);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(83, 25);
            this.btnCancel.TabIndex = 48;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // bindingSrcItemCondition
            // 
            this.bindingSrcItemCondition.CurrentChanged += new System.EventHandler(this.bindingSourceEarling_CurrentChanged);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "delete.png");
            this.imageCollection1.Images.SetKeyName(1, "add.png");
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.Location = new System.Drawing.Point(365, 270);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(83, 25);
            this.btnSave.TabIndex = 49;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmConditionFormula
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(582, 309);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.FrmConditionFrmGC);
            this.Name = "FrmConditionFormula";
            this.Load += new System.EventHandler(this.FrmConditionFormula_Load);
            this.Controls.SetChildIndex(this.FrmConditionFrmGC, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            ((System.ComponentModel.ISupportInitialize)(this.FrmConditionFrmGC)).EndInit();
            this.FrmConditionFrmGC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEarling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItemCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSrcItemCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl FrmConditionFrmGC;
        private DevExpress.XtraGrid.GridControl gridControlEarling;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItemCondition;
        private DevExpress.XtraGrid.Columns.GridColumn colMin1;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldName1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnValue1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddEarling;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleteEarling;
        private BelviFen.LorriNo.SimpleButton btnCancel;
        private DevExpress.XtraGrid.Columns.GridColumn colMax1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private System.Windows.Forms.BindingSource bindingSrcItemCondition;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private BelviFen.LorriNo.SimpleButton btnSave;
    }
}
