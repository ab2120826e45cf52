namespace BelviFen.UI.Salary
{
    partial class SalaryStructureModule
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalaryStructureModule));
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.pnlFunction = new System.Windows.Forms.Panel();
            this.barbtnBatchUpdate = new System.Windows.Forms.Panel();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.btnBatchUpdate = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barbtnExport = new System.Windows.Forms.Panel();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnExport = new DevExpress.XtraEditors.LabelControl();
            this.barbtnImport = new System.Windows.Forms.Panel();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnImport = new DevExpress.XtraEditors.LabelControl();
            this.barbtnDelete = new System.Windows.Forms.Panel();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnDelete = new DevExpress.XtraEditors.LabelControl();
            this.barbtnEdit = new System.Windows.Forms.Panel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnEdit = new DevExpress.XtraEditors.LabelControl();
            this.barbtnAdd = new System.Windows.Forms.Panel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAdd = new DevExpress.XtraEditors.LabelControl();
            this.gridControlStructure = new DevExpress.XtraGrid.GridControl();
            this.gvStructure = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEffectiveDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBasic = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHRA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConveyance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTDS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colESIC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colESICForEmployee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPFForEmployee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnnualCTC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalOtherEarning = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalOtherDeductable = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.pnlFunction.SuspendLayout();
            this.barbtnBatchUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.barbtnExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            this.barbtnImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.barbtnDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.barbtnEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.barbtnAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStructure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStructure)).BeginInit();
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
            this.pnlFunction.Controls.Add(this.barbtnBatchUpdate);
            this.pnlFunction.Controls.Add(this.barbtnExport);
            this.pnlFunction.Controls.Add(this.barbtnImport);
            this.pnlFunction.Controls.Add(this.barbtnDelete);
            this.pnlFunction.Controls.Add(this.barbtnEdit);
            this.pnlFunction.Controls.Add(this.barbtnAdd);
            this.pnlFunction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFunction.Location = new System.Drawing.Point(0, 0);
            this.pnlFunction.Name = "pnlFunction";
            this.pnlFunction.Size = new System.Drawing.Size(820, 39);
            this.pnlFunction.TabIndex = 2;
            // 
            // barbtnBatchUpdate
            // 
            this.barbtnBatchUpdate.AutoSize = true;
            this.barbtnBatchUpdate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnBatchUpdate.Controls.Add(this.panelControl6);
            this.barbtnBatchUpdate.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnBatchUpdate.Location = new System.Drawing.Point(340, 0);
            this.barbtnBatchUpdate.Name = "barbtnBatchUpdate";
            this.barbtnBatchUpdate.Size = new System.Drawing.Size(112, 39);
            this.barbtnBatchUpdate.TabIndex = 39;
            // 
            // panelControl6
            // 
            this.panelControl6.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl6.Appearance.Options.UseBackColor = true;
            this.panelControl6.AutoSize = true;
            this.panelControl6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl6.Controls.Add(this.btnBatchUpdate);
            this.panelControl6.Location = new System.Drawing.Point(3, 6);
            this.panelControl6.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(106, 26);
            this.panelControl6.TabIndex = 0;
            this.panelControl6.UseDisabledStatePainter = false;
            // 
            // btnBatchUpdate
            // 
            this.btnBatchUpdate.Appearance.BackColor = System.Drawing.Color.White;
            this.btnBatchUpdate.Appearance.ImageIndex = 12;
            this.btnBatchUpdate.Appearance.ImageList = this.imageCollection1;
            this.btnBatchUpdate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnBatchUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBatchUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBatchUpdate.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnBatchUpdate.Location = new System.Drawing.Point(2, 2);
            this.btnBatchUpdate.Name = "btnBatchUpdate";
            this.btnBatchUpdate.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.btnBatchUpdate.Size = new System.Drawing.Size(102, 22);
            this.btnBatchUpdate.TabIndex = 0;
            this.btnBatchUpdate.Text = "Batch Update";
            this.btnBatchUpdate.Click += new System.EventHandler(this.btnBatchUpdate_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "barAdd_16.png");
            this.imageCollection1.Images.SetKeyName(1, "barAssignDevice_16.png");
            this.imageCollection1.Images.SetKeyName(2, "barAssignEmployee_16.png");
            this.imageCollection1.Images.SetKeyName(3, "barBatchUpdate_16.png");
            this.imageCollection1.Images.SetKeyName(4, "barCancel_16.png");
            this.imageCollection1.Images.SetKeyName(5, "barDataSync_16.png");
            this.imageCollection1.Images.SetKeyName(6, "barDelete_16.png");
            this.imageCollection1.Images.SetKeyName(7, "barDownloadPhoto_16.png");
            this.imageCollection1.Images.SetKeyName(8, "barExport_16.png");
            this.imageCollection1.Images.SetKeyName(9, "barExportReport_16.png");
            this.imageCollection1.Images.SetKeyName(10, "barImport_16.png");
            this.imageCollection1.Images.SetKeyName(11, "barImportDevice_16.png");
            this.imageCollection1.Images.SetKeyName(12, "barModifyPunch_16.png");
            this.imageCollection1.Images.SetKeyName(13, "barSave_16.png");
            this.imageCollection1.Images.SetKeyName(14, "barSchedule_16.png");
            this.imageCollection1.Images.SetKeyName(15, "barSearchTerminal_16.png");
            this.imageCollection1.Images.SetKeyName(16, "barView_16.png");
            this.imageCollection1.Images.SetKeyName(17, "barViewResult_16.png");
            // 
            // barbtnExport
            // 
            this.barbtnExport.AutoSize = true;
            this.barbtnExport.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnExport.Controls.Add(this.panelControl5);
            this.barbtnExport.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnExport.Location = new System.Drawing.Point(267, 0);
            this.barbtnExport.Name = "barbtnExport";
            this.barbtnExport.Size = new System.Drawing.Size(73, 39);
            this.barbtnExport.TabIndex = 40;
            // 
            // panelControl5
            // 
            this.panelControl5.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl5.Appearance.Options.UseBackColor = true;
            this.panelControl5.AutoSize = true;
            this.panelControl5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl5.Controls.Add(this.btnExport);
            this.panelControl5.Location = new System.Drawing.Point(3, 6);
            this.panelControl5.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(67, 26);
            this.panelControl5.TabIndex = 0;
            this.panelControl5.UseDisabledStatePainter = false;
            // 
            // btnExport
            // 
            this.btnExport.Appearance.BackColor = System.Drawing.Color.White;
            this.btnExport.Appearance.ImageIndex = 8;
            this.btnExport.Appearance.ImageList = this.imageCollection1;
            this.btnExport.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnExport.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnExport.Location = new System.Drawing.Point(2, 2);
            this.btnExport.Name = "btnExport";
            this.btnExport.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.btnExport.Size = new System.Drawing.Size(63, 22);
            this.btnExport.TabIndex = 0;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // barbtnImport
            // 
            this.barbtnImport.AutoSize = true;
            this.barbtnImport.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnImport.Controls.Add(this.panelControl4);
            this.barbtnImport.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnImport.Location = new System.Drawing.Point(193, 0);
            this.barbtnImport.Name = "barbtnImport";
            this.barbtnImport.Size = new System.Drawing.Size(74, 39);
            this.barbtnImport.TabIndex = 41;
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.AutoSize = true;
            this.panelControl4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl4.Controls.Add(this.btnImport);
            this.panelControl4.Location = new System.Drawing.Point(3, 6);
            this.panelControl4.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(68, 26);
            this.panelControl4.TabIndex = 0;
            this.panelControl4.UseDisabledStatePainter = false;
            // 
            // btnImport
            // 
            this.btnImport.Appearance.BackColor = System.Drawing.Color.White;
            this.btnImport.Appearance.ImageIndex = 10;
            this.btnImport.Appearance.ImageList = this.imageCollection1;
            this.btnImport.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnImport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnImport.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnImport.Location = new System.Drawing.Point(2, 2);
            this.btnImport.Margin = new System.Windows.Forms.Padding(0);
            this.btnImport.Name = "btnImport";
            this.btnImport.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.btnImport.Size = new System.Drawing.Size(64, 22);
            this.btnImport.TabIndex = 0;
            this.btnImport.Text = "Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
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
            // gridControlStructure
            // 
            this.gridControlStructure.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlStructure.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlStructure.Location = new System.Drawing.Point(5, 45);
            this.gridControlStructure.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.gridControlStructure.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControlStructure.MainView = this.gvStructure;
            this.gridControlStructure.Name = "gridControlStructure";
            this.gridControlStructure.Size = new System.Drawing.Size(818, 432);
            this.gridControlStructure.TabIndex = 3;
            this.gridControlStructure.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStructure});
            // 
            // gvStructure
            // 
            this.gvStructure.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvStructure.Appearance.Empty.Options.UseBackColor = true;
            this.gvStructure.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvStructure.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvStructure.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.gvStructure.Appearance.Row.Options.UseBackColor = true;
            this.gvStructure.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEffectiveDate,
            this.colBasic,
            this.colHRA,
            this.colOT,
            this.colDA,
            this.colConveyance,
            this.colTDS,
            this.colPT,
            this.colESIC,
            this.colESICForEmployee,
            this.colPF,
            this.colPFForEmployee,
            this.colAnnualCTC,
            this.colTotalOtherEarning,
            this.colTotalOtherDeductable});
            this.gvStructure.GridControl = this.gridControlStructure;
            this.gvStructure.Name = "gvStructure";
            this.gvStructure.OptionsBehavior.Editable = false;
            this.gvStructure.OptionsCustomization.AllowColumnMoving = false;
            this.gvStructure.OptionsCustomization.AllowFilter = false;
            this.gvStructure.OptionsCustomization.AllowGroup = false;
            this.gvStructure.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvStructure.OptionsCustomization.AllowSort = false;
            this.gvStructure.OptionsMenu.EnableColumnMenu = false;
            this.gvStructure.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gvStructure.OptionsSelection.MultiSelect = true;
            this.gvStructure.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvStructure.OptionsSelection.ResetSelectionClickOutsideCheckboxSelector = true;
            this.gvStructure.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvStructure.OptionsView.ShowGroupPanel = false;
            this.gvStructure.OptionsView.ShowIndicator = false;
            this.gvStructure.DoubleClick += new System.EventHandler(this.gvStructure_DoubleClick);
            // 
            // colEffectiveDate
            // 
            this.colEffectiveDate.AppearanceCell.Options.UseTextOptions = true;
            this.colEffectiveDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colEffectiveDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colEffectiveDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colEffectiveDate.Caption = "Effective Date";
            this.colEffectiveDate.FieldName = "effectiveDate";
            this.colEffectiveDate.Name = "colEffectiveDate";
            this.colEffectiveDate.Visible = true;
            this.colEffectiveDate.VisibleIndex = 1;
            this.colEffectiveDate.Width = 61;
            // 
            // colBasic
            // 
            this.colBasic.AppearanceCell.Options.UseTextOptions = true;
            this.colBasic.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colBasic.AppearanceHeader.Options.UseTextOptions = true;
            this.colBasic.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colBasic.Caption = "Basic";
            this.colBasic.FieldName = "basic";
            this.colBasic.Name = "colBasic";
            this.colBasic.Width = 61;
            // 
            // colHRA
            // 
            this.colHRA.AppearanceCell.Options.UseTextOptions = true;
            this.colHRA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colHRA.AppearanceHeader.Options.UseTextOptions = true;
            this.colHRA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colHRA.Caption = "HRA";
            this.colHRA.FieldName = "HRA";
            this.colHRA.Name = "colHRA";
            this.colHRA.Width = 59;
            // 
            // colOT
            // 
            this.colOT.AppearanceCell.Options.UseTextOptions = true;
            this.colOT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colOT.AppearanceHeader.Options.UseTextOptions = true;
            this.colOT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colOT.Caption = "OT Per Hour";
            this.colOT.FieldName = "OTPerHour";
            this.colOT.Name = "colOT";
            this.colOT.Width = 53;
            // 
            // colDA
            // 
            this.colDA.AppearanceCell.Options.UseTextOptions = true;
            this.colDA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colDA.AppearanceHeader.Options.UseTextOptions = true;
            this.colDA.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colDA.Caption = "DA";
            this.colDA.FieldName = "DA";
            this.colDA.Name = "colDA";
            this.colDA.Width = 61;
            // 
            // colConveyance
            // 
            this.colConveyance.AppearanceCell.Options.UseTextOptions = true;
            this.colConveyance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colConveyance.AppearanceHeader.Options.UseTextOptions = true;
            this.colConveyance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colConveyance.Caption = "Conveyance";
            this.colConveyance.FieldName = "Conveyance";
            this.colConveyance.Name = "colConveyance";
            this.colConveyance.Width = 77;
            // 
            // colTDS
            // 
            this.colTDS.AppearanceCell.Options.UseTextOptions = true;
            this.colTDS.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTDS.AppearanceHeader.Options.UseTextOptions = true;
            this.colTDS.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colTDS.Caption = "TDS";
            this.colTDS.FieldName = "TDS";
            this.colTDS.Name = "colTDS";
            this.colTDS.Width = 58;
            // 
            // colPT
            // 
            this.colPT.AppearanceCell.Options.UseTextOptions = true;
            this.colPT.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPT.AppearanceHeader.Options.UseTextOptions = true;
            this.colPT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPT.Caption = "PT";
            this.colPT.FieldName = "PT";
            this.colPT.Name = "colPT";
            this.colPT.Width = 58;
            // 
            // colESIC
            // 
            this.colESIC.AppearanceCell.Options.UseTextOptions = true;
            this.colESIC.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colESIC.AppearanceHeader.Options.UseTextOptions = true;
            this.colESIC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colESIC.Caption = "ESIC";
            this.colESIC.FieldName = "ESIC";
            this.colESIC.Name = "colESIC";
            this.colESIC.Width = 67;
            // 
            // colESICForEmployee
            // 
            this.colESICForEmployee.AppearanceCell.Options.UseTextOptions = true;
            this.colESICForEmployee.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colESICForEmployee.AppearanceHeader.Options.UseTextOptions = true;
            this.colESICForEmployee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colESICForEmployee.Caption = "ESIC for Employee";
            this.colESICForEmployee.FieldName = "employerESIC";
            this.colESICForEmployee.Name = "colESICForEmployee";
            this.colESICForEmployee.Width = 65;
            // 
            // colPF
            // 
            this.colPF.AppearanceCell.Options.UseTextOptions = true;
            this.colPF.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPF.AppearanceHeader.Options.UseTextOptions = true;
            this.colPF.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPF.Caption = "PF";
            this.colPF.FieldName = "PF";
            this.colPF.Name = "colPF";
            this.colPF.Width = 48;
            // 
            // colPFForEmployee
            // 
            this.colPFForEmployee.AppearanceCell.Options.UseTextOptions = true;
            this.colPFForEmployee.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPFForEmployee.AppearanceHeader.Options.UseTextOptions = true;
            this.colPFForEmployee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colPFForEmployee.Caption = "PF for Employee";
            this.colPFForEmployee.FieldName = "employerPF";
            this.colPFForEmployee.Name = "colPFForEmployee";
            this.colPFForEmployee.Width = 60;
            // 
            // colAnnualCTC
            // 
            this.colAnnualCTC.Caption = "AnnualCTC";
            this.colAnnualCTC.DisplayFormat.FormatString = "#0.##";
            this.colAnnualCTC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAnnualCTC.FieldName = "AnnualCTC";
            this.colAnnualCTC.Name = "colAnnualCTC";
            this.colAnnualCTC.Visible = true;
            this.colAnnualCTC.VisibleIndex = 2;
            // 
            // colTotalOtherEarning
            // 
            this.colTotalOtherEarning.Caption = "TotalOtherEarning";
            this.colTotalOtherEarning.DisplayFormat.FormatString = "#0.##";
            this.colTotalOtherEarning.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalOtherEarning.FieldName = "TotalOtherEarning";
            this.colTotalOtherEarning.Name = "colTotalOtherEarning";
            this.colTotalOtherEarning.Visible = true;
            this.colTotalOtherEarning.VisibleIndex = 3;
            // 
            // colTotalOtherDeductable
            // 
            this.colTotalOtherDeductable.Caption = "TotalOtherDeductable";
            this.colTotalOtherDeductable.DisplayFormat.FormatString = "#0.##";
            this.colTotalOtherDeductable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalOtherDeductable.FieldName = "TotalOtherDeductalbe";
            this.colTotalOtherDeductable.Name = "colTotalOtherDeductable";
            this.colTotalOtherDeductable.Visible = true;
            this.colTotalOtherDeductable.VisibleIndex = 4;
            // 
            // SalaryStructureModule
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gridControlStructure);
            this.Controls.Add(this.pnlFunction);
            this.Name = "SalaryStructureModule";
            this.Size = new System.Drawing.Size(820, 474);
            this.Load += new System.EventHandler(this.SalaryStructureModule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.pnlFunction.ResumeLayout(false);
            this.pnlFunction.PerformLayout();
            this.barbtnBatchUpdate.ResumeLayout(false);
            this.barbtnBatchUpdate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.barbtnExport.ResumeLayout(false);
            this.barbtnExport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            this.barbtnImport.ResumeLayout(false);
            this.barbtnImport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStructure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStructure)).EndInit();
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
        private DevExpress.XtraGrid.GridControl gridControlStructure;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStructure;
        private DevExpress.XtraGrid.Columns.GridColumn colEffectiveDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBasic;
        private DevExpress.XtraGrid.Columns.GridColumn colHRA;
        private DevExpress.XtraGrid.Columns.GridColumn colOT;
        private DevExpress.XtraGrid.Columns.GridColumn colDA;
        private DevExpress.XtraGrid.Columns.GridColumn colConveyance;
        private DevExpress.XtraGrid.Columns.GridColumn colTDS;
        private DevExpress.XtraGrid.Columns.GridColumn colPT;
        private DevExpress.XtraGrid.Columns.GridColumn colESIC;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.Panel barbtnBatchUpdate;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LabelControl btnBatchUpdate;
        private System.Windows.Forms.Panel barbtnExport;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.LabelControl btnExport;
        private System.Windows.Forms.Panel barbtnImport;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl btnImport;
        private DevExpress.XtraGrid.Columns.GridColumn colESICForEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn colPF;
        private DevExpress.XtraGrid.Columns.GridColumn colPFForEmployee;
        private DevExpress.XtraGrid.Columns.GridColumn colAnnualCTC;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalOtherEarning;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalOtherDeductable;
    }
}
