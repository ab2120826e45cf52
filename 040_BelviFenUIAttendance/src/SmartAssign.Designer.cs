namespace BelviFen.UI.Attendance
{
    partial class SmartAssign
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmartAssign));
            this.panEmployeeList = new System.Windows.Forms.Panel();
            this.pnlToolList = new System.Windows.Forms.Panel();
            this.panReset = new System.Windows.Forms.Panel();
            this.panReset1 = new DevExpress.XtraEditors.PanelControl();
            this.barbtnReset = new DevExpress.XtraEditors.LabelControl();
            this.panSave = new System.Windows.Forms.Panel();
            this.panSave1 = new DevExpress.XtraEditors.PanelControl();
            this.barbtnSave = new DevExpress.XtraEditors.LabelControl();
            this.btnToRight = new DevExpress.XtraEditors.LabelControl();
            this.btnToLeft = new DevExpress.XtraEditors.LabelControl();
            this.pnlRightTreelist = new DevExpress.XtraEditors.PanelControl();
            this.gridShiftListAssigned = new DevExpress.XtraGrid.GridControl();
            this.gridViewShiftAssigned = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColShiftNameAssigned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pnlLeftTreelist = new DevExpress.XtraEditors.PanelControl();
            this.gridShiftListUnassigned = new DevExpress.XtraGrid.GridControl();
            this.gridViewShiftUnassigned = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColShiftNameUnassigned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ItemCheckBox = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.lblAssignedEmp = new DevExpress.XtraEditors.LabelControl();
            this.lblUnassignedEmp = new DevExpress.XtraEditors.LabelControl();
            this.pnlToolList.SuspendLayout();
            this.panReset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panReset1)).BeginInit();
            this.panReset1.SuspendLayout();
            this.panSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSave1)).BeginInit();
            this.panSave1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRightTreelist)).BeginInit();
            this.pnlRightTreelist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridShiftListAssigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShiftAssigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeftTreelist)).BeginInit();
            this.pnlLeftTreelist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridShiftListUnassigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShiftUnassigned)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCheckBox)).BeginInit();
            this.SuspendLayout();
            // 
            // panEmployeeList
            // 
            this.panEmployeeList.BackColor = System.Drawing.Color.Transparent;
            this.panEmployeeList.Dock = System.Windows.Forms.DockStyle.Left;
            this.panEmployeeList.Location = new System.Drawing.Point(3, 33);
            this.panEmployeeList.Name = "panEmployeeList";
            this.panEmployeeList.Size = new System.Drawing.Size(200, 448);
            this.panEmployeeList.TabIndex = 11;
            // 
            // pnlToolList
            // 
            this.pnlToolList.BackColor = System.Drawing.Color.White;
            this.pnlToolList.Controls.Add(this.panReset);
            this.pnlToolList.Controls.Add(this.panSave);
            this.pnlToolList.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlToolList.Location = new System.Drawing.Point(203, 33);
            this.pnlToolList.Name = "pnlToolList";
            this.pnlToolList.Size = new System.Drawing.Size(620, 42);
            this.pnlToolList.TabIndex = 21;
            // 
            // panReset
            // 
            this.panReset.AutoSize = true;
            this.panReset.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panReset.Controls.Add(this.panReset1);
            this.panReset.Dock = System.Windows.Forms.DockStyle.Left;
            this.panReset.Location = new System.Drawing.Point(60, 0);
            this.panReset.Name = "panReset";
            this.panReset.Size = new System.Drawing.Size(54, 42);
            this.panReset.TabIndex = 62;
            // 
            // panReset1
            // 
            this.panReset1.Appearance.BackColor = System.Drawing.Color.White;
            this.panReset1.Appearance.Options.UseBackColor = true;
            this.panReset1.AutoSize = true;
            this.panReset1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panReset1.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panReset1.Controls.Add(this.barbtnReset);
            this.panReset1.Location = new System.Drawing.Point(8, 9);
            this.panReset1.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.panReset1.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Cyan;
            this.panReset1.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panReset1.LookAndFeel.UseWindowsXPTheme = true;
            this.panReset1.Name = "panReset1";
            this.panReset1.Size = new System.Drawing.Size(43, 22);
            this.panReset1.TabIndex = 0;
            this.panReset1.UseDisabledStatePainter = false;
            // 
            // barbtnReset
            // 
            this.barbtnReset.Appearance.BackColor = System.Drawing.Color.White;
            this.barbtnReset.Appearance.ImageIndex = 2;
            this.barbtnReset.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barbtnReset.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barbtnReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.barbtnReset.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.barbtnReset.IndentBetweenImageAndText = 3;
            this.barbtnReset.Location = new System.Drawing.Point(2, 2);
            this.barbtnReset.LookAndFeel.SkinMaskColor = System.Drawing.Color.Red;
            this.barbtnReset.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barbtnReset.LookAndFeel.UseWindowsXPTheme = true;
            this.barbtnReset.Margin = new System.Windows.Forms.Padding(0);
            this.barbtnReset.Name = "barbtnReset";
            this.barbtnReset.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.barbtnReset.Size = new System.Drawing.Size(37, 16);
            this.barbtnReset.TabIndex = 0;
            this.barbtnReset.Text = "Reset";
            this.barbtnReset.Click += new System.EventHandler(this.barbtnReset_Click);
            // 
            // panSave
            // 
            this.panSave.AutoSize = true;
            this.panSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panSave.Controls.Add(this.panSave1);
            this.panSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.panSave.Location = new System.Drawing.Point(0, 0);
            this.panSave.Name = "panSave";
            this.panSave.Size = new System.Drawing.Size(60, 42);
            this.panSave.TabIndex = 61;
            // 
            // panSave1
            // 
            this.panSave1.Appearance.BackColor = System.Drawing.Color.White;
            this.panSave1.Appearance.Options.UseBackColor = true;
            this.panSave1.AutoSize = true;
            this.panSave1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panSave1.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panSave1.Controls.Add(this.barbtnSave);
            this.panSave1.Location = new System.Drawing.Point(19, 9);
            this.panSave1.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.panSave1.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Cyan;
            this.panSave1.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panSave1.LookAndFeel.UseWindowsXPTheme = true;
            this.panSave1.Name = "panSave1";
            this.panSave1.Size = new System.Drawing.Size(38, 22);
            this.panSave1.TabIndex = 0;
            this.panSave1.UseDisabledStatePainter = false;
            // 
            // barbtnSave
            // 
            this.barbtnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.barbtnSave.Appearance.ImageIndex = 3;
            this.barbtnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barbtnSave.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barbtnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.barbtnSave.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.barbtnSave.IndentBetweenImageAndText = 3;
            this.barbtnSave.Location = new System.Drawing.Point(2, 2);
            this.barbtnSave.LookAndFeel.SkinMaskColor = System.Drawing.Color.Red;
            this.barbtnSave.LookAndFeel.UseWindowsXPTheme = true;
            this.barbtnSave.Margin = new System.Windows.Forms.Padding(0);
            this.barbtnSave.Name = "barbtnSave";
            this.barbtnSave.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.barbtnSave.Size = new System.Drawing.Size(32, 16);
            this.barbtnSave.TabIndex = 0;
            this.barbtnSave.Text = "Save";
            this.barbtnSave.Click += new System.EventHandler(this.barbtnSave_Click);
            // 
            // btnToRight
            // 
            this.btnToRight.Appearance.HoverImage = global::BelviFen.UI.Terminal.Properties.Resources.btnToRight_2;
            this.btnToRight.Appearance.Image = global::BelviFen.UI.Terminal.Properties.Resources.btnToRight_1;
            this.btnToRight.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.btnToRight.Location = new System.Drawing.Point(493, 222);
            this.btnToRight.Name = "btnToRight";
            this.btnToRight.Size = new System.Drawing.Size(40, 30);
            this.btnToRight.TabIndex = 26;
            this.btnToRight.Click += new System.EventHandler(this.btnToRight_Click);
            // 
            // btnToLeft
            // 
            this.btnToLeft.Appearance.HoverImage = global::BelviFen.UI.Terminal.Properties.Resources.btnToLeft_2;
            this.btnToLeft.Appearance.Image = global::BelviFen.UI.Terminal.Properties.Resources.btnToLeft_1;
            this.btnToLeft.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.btnToLeft.Location = new System.Drawing.Point(493, 285);
            this.btnToLeft.Name = "btnToLeft";
            this.btnToLeft.Size = new System.Drawing.Size(40, 30);
            this.btnToLeft.TabIndex = 27;
            this.btnToLeft.Click += new System.EventHandler(this.btnToLeft_Click);
            // 
            // pnlRightTreelist
            // 
            this.pnlRightTreelist.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlRightTreelist.Appearance.Options.UseBorderColor = true;
            this.pnlRightTreelist.Controls.Add(this.gridShiftListAssigned);
            this.pnlRightTreelist.Location = new System.Drawing.Point(539, 103);
            this.pnlRightTreelist.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.pnlRightTreelist.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlRightTreelist.LookAndFeel.UseWindowsXPTheme = true;
            this.pnlRightTreelist.Name = "pnlRightTreelist";
            this.pnlRightTreelist.Size = new System.Drawing.Size(274, 370);
            this.pnlRightTreelist.TabIndex = 24;
            // 
            // gridShiftListAssigned
            // 
            this.gridShiftListAssigned.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridShiftListAssigned.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridShiftListAssigned.Location = new System.Drawing.Point(4, 4);
            this.gridShiftListAssigned.MainView = this.gridViewShiftAssigned;
            this.gridShiftListAssigned.Name = "gridShiftListAssigned";
            this.gridShiftListAssigned.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridShiftListAssigned.Size = new System.Drawing.Size(266, 361);
            this.gridShiftListAssigned.TabIndex = 1;
            this.gridShiftListAssigned.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewShiftAssigned});
            // 
            // gridViewShiftAssigned
            // 
            this.gridViewShiftAssigned.ActiveFilterEnabled = false;
            this.gridViewShiftAssigned.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColShiftNameAssigned});
            this.gridViewShiftAssigned.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewShiftAssigned.GridControl = this.gridShiftListAssigned;
            this.gridViewShiftAssigned.Name = "gridViewShiftAssigned";
            this.gridViewShiftAssigned.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewShiftAssigned.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewShiftAssigned.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewShiftAssigned.OptionsCustomization.AllowFilter = false;
            this.gridViewShiftAssigned.OptionsCustomization.AllowGroup = false;
            this.gridViewShiftAssigned.OptionsMenu.EnableColumnMenu = false;
            this.gridViewShiftAssigned.OptionsSelection.CheckBoxSelectorColumnWidth = 24;
            this.gridViewShiftAssigned.OptionsSelection.MultiSelect = true;
            this.gridViewShiftAssigned.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewShiftAssigned.OptionsView.ShowGroupPanel = false;
            // 
            // ColShiftNameAssigned
            // 
            this.ColShiftNameAssigned.Caption = "Name";
            this.ColShiftNameAssigned.FieldName = "shift_name";
            this.ColShiftNameAssigned.Name = "ColShiftNameAssigned";
            this.ColShiftNameAssigned.OptionsColumn.AllowEdit = false;
            this.ColShiftNameAssigned.OptionsColumn.ReadOnly = true;
            this.ColShiftNameAssigned.Visible = true;
            this.ColShiftNameAssigned.VisibleIndex = 1;
            this.ColShiftNameAssigned.Width = 213;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Caption = "Check";
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullText = "False";
            this.repositoryItemCheckEdit1.PictureChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit1.PictureChecked")));
            this.repositoryItemCheckEdit1.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit1.PictureUnchecked")));
            // 
            // pnlLeftTreelist
            // 
            this.pnlLeftTreelist.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlLeftTreelist.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlLeftTreelist.Appearance.Options.UseBackColor = true;
            this.pnlLeftTreelist.Appearance.Options.UseBorderColor = true;
            this.pnlLeftTreelist.Controls.Add(this.gridShiftListUnassigned);
            this.pnlLeftTreelist.Location = new System.Drawing.Point(213, 103);
            this.pnlLeftTreelist.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.pnlLeftTreelist.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pnlLeftTreelist.LookAndFeel.UseWindowsXPTheme = true;
            this.pnlLeftTreelist.Name = "pnlLeftTreelist";
            this.pnlLeftTreelist.Size = new System.Drawing.Size(274, 370);
            this.pnlLeftTreelist.TabIndex = 25;
            // 
            // gridShiftListUnassigned
            // 
            this.gridShiftListUnassigned.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridShiftListUnassigned.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridShiftListUnassigned.Location = new System.Drawing.Point(4, 4);
            this.gridShiftListUnassigned.MainView = this.gridViewShiftUnassigned;
            this.gridShiftListUnassigned.Name = "gridShiftListUnassigned";
            this.gridShiftListUnassigned.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ItemCheckBox});
            this.gridShiftListUnassigned.Size = new System.Drawing.Size(266, 361);
            this.gridShiftListUnassigned.TabIndex = 1;
            this.gridShiftListUnassigned.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewShiftUnassigned});
            // 
            // gridViewShiftUnassigned
            // 
            this.gridViewShiftUnassigned.ActiveFilterEnabled = false;
            this.gridViewShiftUnassigned.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColShiftNameUnassigned});
            this.gridViewShiftUnassigned.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewShiftUnassigned.GridControl = this.gridShiftListUnassigned;
            this.gridViewShiftUnassigned.Name = "gridViewShiftUnassigned";
            this.gridViewShiftUnassigned.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewShiftUnassigned.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewShiftUnassigned.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewShiftUnassigned.OptionsCustomization.AllowFilter = false;
            this.gridViewShiftUnassigned.OptionsCustomization.AllowGroup = false;
            this.gridViewShiftUnassigned.OptionsMenu.EnableColumnMenu = false;
            this.gridViewShiftUnassigned.OptionsSelection.CheckBoxSelectorColumnWidth = 24;
            this.gridViewShiftUnassigned.OptionsSelection.MultiSelect = true;
            this.gridViewShiftUnassigned.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewShiftUnassigned.OptionsView.ShowGroupPanel = false;
            // 
            // ColShiftNameUnassigned
            // 
            this.ColShiftNameUnassigned.Caption = "Name";
            this.ColShiftNameUnassigned.FieldName = "shift_name";
            this.ColShiftNameUnassigned.Name = "ColShiftNameUnassigned";
            this.ColShiftNameUnassigned.OptionsColumn.AllowEdit = false;
            this.ColShiftNameUnassigned.OptionsColumn.ReadOnly = true;
            this.ColShiftNameUnassigned.Visible = true;
            this.ColShiftNameUnassigned.VisibleIndex = 1;
            this.ColShiftNameUnassigned.Width = 213;
            // 
            // ItemCheckBox
            // 
            this.ItemCheckBox.AutoHeight = false;
            this.ItemCheckBox.Caption = "Check";
            this.ItemCheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.ItemCheckBox.Name = "ItemCheckBox";
            this.ItemCheckBox.NullText = "False";
            this.ItemCheckBox.PictureChecked = ((System.Drawing.Image)(resources.GetObject("ItemCheckBox.PictureChecked")));
            this.ItemCheckBox.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("ItemCheckBox.PictureUnchecked")));
            // 
            // lblAssignedEmp
            // 
            this.lblAssignedEmp.Location = new System.Drawing.Point(642, 81);
            this.lblAssignedEmp.Name = "lblAssignedEmp";
            this.lblAssignedEmp.Size = new System.Drawing.Size(48, 14);
            this.lblAssignedEmp.TabIndex = 22;
            this.lblAssignedEmp.Text = "Assigned";
            // 
            // lblUnassignedEmp
            // 
            this.lblUnassignedEmp.Location = new System.Drawing.Point(314, 81);
            this.lblUnassignedEmp.Name = "lblUnassignedEmp";
            this.lblUnassignedEmp.Size = new System.Drawing.Size(61, 14);
            this.lblUnassignedEmp.TabIndex = 23;
            this.lblUnassignedEmp.Text = "Unassigned";
            // 
            // SmartAssign
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(826, 484);
            this.Controls.Add(this.btnToRight);
            this.Controls.Add(this.btnToLeft);
            this.Controls.Add(this.pnlRightTreelist);
            this.Controls.Add(this.pnlLeftTreelist);
            this.Controls.Add(this.lblAssignedEmp);
            this.Controls.Add(this.lblUnassignedEmp);
            this.Controls.Add(this.pnlToolList);
            this.Controls.Add(this.panEmployeeList);
            this.Name = "SmartAssign";
            this.Text = "";
            this.Load += new System.EventHandler(this.SmartAssign_Load);
            this.Controls.SetChildIndex(this.panEmployeeList, 0);
            this.Controls.SetChildIndex(this.pnlToolList, 0);
            this.Controls.SetChildIndex(this.lblUnassignedEmp, 0);
            this.Controls.SetChildIndex(this.lblAssignedEmp, 0);
            this.Controls.SetChildIndex(this.pnlLeftTreelist, 0);
            this.Controls.SetChildIndex(this.pnlRightTreelist, 0);
            this.Controls.SetChildIndex(this.btnToLeft, 0);
            this.Controls.SetChildIndex(this.btnToRight, 0);
            this.pnlToolList.ResumeLayout(false);
            this.pnlToolList.PerformLayout();
            this.panReset.ResumeLayout(false);
            this.panReset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panReset1)).EndInit();
            this.panReset1.ResumeLayout(false);
            this.panReset1.PerformLayout();
            this.panSave.ResumeLayout(false);
            this.panSave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panSave1)).EndInit();
            this.panSave1.ResumeLayout(false);
            this.panSave1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRightTreelist)).EndInit();
            this.pnlRightTreelist.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridShiftListAssigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShiftAssigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeftTreelist)).EndInit();
            this.pnlLeftTreelist.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridShiftListUnassigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShiftUnassigned)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCheckBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region UI
        private System.Windows.Forms.Panel panEmployeeList;

        private System.Windows.Forms.Panel pnlToolList;

        private System.Windows.Forms.Panel panReset;
        private DevExpress.XtraEditors.PanelControl panReset1;
        private DevExpress.XtraEditors.LabelControl barbtnReset;
        private System.Windows.Forms.Panel panSave;
        private DevExpress.XtraEditors.PanelControl panSave1;
        private DevExpress.XtraEditors.LabelControl barbtnSave;

        private DevExpress.XtraEditors.LabelControl btnToRight;
        private DevExpress.XtraEditors.LabelControl btnToLeft;
        private DevExpress.XtraEditors.PanelControl pnlRightTreelist;
        private DevExpress.XtraEditors.PanelControl pnlLeftTreelist;
        private DevExpress.XtraEditors.LabelControl lblAssignedEmp;
        private DevExpress.XtraEditors.LabelControl lblUnassignedEmp;

        #region Shift unassigned
        private DevExpress.XtraGrid.GridControl gridShiftListUnassigned;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewShiftUnassigned;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ItemCheckBox;
        private DevExpress.XtraGrid.Columns.GridColumn ColShiftNameUnassigned;

        #endregion

        #region Shift assigned
        private DevExpress.XtraGrid.GridControl gridShiftListAssigned;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewShiftAssigned;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn ColShiftNameAssigned;

        #endregion

        #endregion
    }
}
