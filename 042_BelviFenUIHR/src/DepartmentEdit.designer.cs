namespace BelviFen.UI.HR
{
    partial class DepartmentEdit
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DepartmentEdit));
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlFunction = new System.Windows.Forms.Panel();
            this.barbtnCancel = new System.Windows.Forms.Panel();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barbtnDelete = new System.Windows.Forms.Panel();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnDelete = new DevExpress.XtraEditors.LabelControl();
            this.barbtnSave = new System.Windows.Forms.Panel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.LabelControl();
            this.barbtnAdd = new System.Windows.Forms.Panel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAdd = new DevExpress.XtraEditors.LabelControl();
            this.grpDeptInfo = new DevExpress.XtraEditors.GroupControl();
            this.cmbParentCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblParent = new DevExpress.XtraEditors.LabelControl();
            this.txtDeptDescription = new DevExpress.XtraEditors.MemoEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.edtDeptName = new DevExpress.XtraEditors.TextEdit();
            this.lblDeptName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlTreeList = new System.Windows.Forms.Panel();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel2.SuspendLayout();
            this.pnlFunction.SuspendLayout();
            this.barbtnCancel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.barbtnDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.barbtnSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.barbtnAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDeptInfo)).BeginInit();
            this.grpDeptInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParentCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDeptName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.panel2.Controls.Add(this.pnlFunction);
            this.panel2.Controls.Add(this.grpDeptInfo);
            this.panel2.ForeColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(713, 500);
            this.panel2.TabIndex = 1;
            // 
            // pnlFunction
            // 
            this.pnlFunction.Controls.Add(this.barbtnCancel);
            this.pnlFunction.Controls.Add(this.barbtnDelete);
            this.pnlFunction.Controls.Add(this.barbtnSave);
            this.pnlFunction.Controls.Add(this.barbtnAdd);
            this.pnlFunction.Location = new System.Drawing.Point(3, 3);
            this.pnlFunction.Name = "pnlFunction";
            this.pnlFunction.Size = new System.Drawing.Size(539, 33);
            this.pnlFunction.TabIndex = 42;
            // 
            // barbtnCancel
            // 
            this.barbtnCancel.AutoSize = true;
            this.barbtnCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnCancel.Controls.Add(this.panelControl4);
            this.barbtnCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnCancel.Location = new System.Drawing.Point(195, 0);
            this.barbtnCancel.Name = "barbtnCancel";
            this.barbtnCancel.Size = new System.Drawing.Size(72, 33);
            this.barbtnCancel.TabIndex = 38;
            // 
            // panelControl4
            // 
            this.panelControl4.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl4.Appearance.Options.UseBackColor = true;
            this.panelControl4.AutoSize = true;
            this.panelControl4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl4.Controls.Add(this.btnCancel);
            this.panelControl4.Location = new System.Drawing.Point(3, 6);
            this.panelControl4.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(66, 26);
            this.panelControl4.TabIndex = 0;
            this.panelControl4.UseDisabledStatePainter = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.ImageIndex = 4;
            this.btnCancel.Appearance.ImageList = this.imageCollection1;
            this.btnCancel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnCancel.Location = new System.Drawing.Point(2, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.btnCancel.Size = new System.Drawing.Size(62, 22);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelControl2_MouseDown);
            this.btnCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelControl2_MouseUp);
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
            // barbtnDelete
            // 
            this.barbtnDelete.AutoSize = true;
            this.barbtnDelete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnDelete.Controls.Add(this.panelControl3);
            this.barbtnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnDelete.Location = new System.Drawing.Point(122, 0);
            this.barbtnDelete.Name = "barbtnDelete";
            this.barbtnDelete.Size = new System.Drawing.Size(73, 33);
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
            this.panelControl3.Size = new System.Drawing.Size(67, 26);
            this.panelControl3.TabIndex = 0;
            this.panelControl3.UseDisabledStatePainter = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDelete.Appearance.ImageIndex = 6;
            this.btnDelete.Appearance.ImageList = this.imageCollection1;
            this.btnDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnDelete.Location = new System.Drawing.Point(2, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.btnDelete.Size = new System.Drawing.Size(63, 22);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelControl2_MouseDown);
            this.btnDelete.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelControl2_MouseUp);
            // 
            // barbtnSave
            // 
            this.barbtnSave.AutoSize = true;
            this.barbtnSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnSave.Controls.Add(this.panelControl2);
            this.barbtnSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnSave.Location = new System.Drawing.Point(59, 0);
            this.barbtnSave.Name = "barbtnSave";
            this.barbtnSave.Size = new System.Drawing.Size(63, 33);
            this.barbtnSave.TabIndex = 37;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.AutoSize = true;
            this.panelControl2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Location = new System.Drawing.Point(3, 6);
            this.panelControl2.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panelControl2.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(57, 26);
            this.panelControl2.TabIndex = 0;
            this.panelControl2.UseDisabledStatePainter = false;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSave.Appearance.ImageIndex = 13;
            this.btnSave.Appearance.ImageList = this.imageCollection1;
            this.btnSave.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSave.Location = new System.Drawing.Point(2, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.btnSave.Size = new System.Drawing.Size(53, 22);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelControl2_MouseDown);
            this.btnSave.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelControl2_MouseUp);
            // 
            // barbtnAdd
            // 
            this.barbtnAdd.AutoSize = true;
            this.barbtnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnAdd.Controls.Add(this.panelControl1);
            this.barbtnAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnAdd.Location = new System.Drawing.Point(0, 0);
            this.barbtnAdd.Name = "barbtnAdd";
            this.barbtnAdd.Size = new System.Drawing.Size(59, 33);
            this.barbtnAdd.TabIndex = 35;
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
            this.panelControl1.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(53, 26);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.UseDisabledStatePainter = false;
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
            this.btnAdd.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAdd.IndentBetweenImageAndText = 3;
            this.btnAdd.Location = new System.Drawing.Point(2, 2);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(0);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.btnAdd.Size = new System.Drawing.Size(49, 22);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelControl2_MouseDown);
            this.btnAdd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelControl2_MouseUp);
            // 
            // grpDeptInfo
            // 
            this.grpDeptInfo.Controls.Add(this.cmbParentCode);
            this.grpDeptInfo.Controls.Add(this.lblParent);
            this.grpDeptInfo.Controls.Add(this.txtDeptDescription);
            this.grpDeptInfo.Controls.Add(this.lblDescription);
            this.grpDeptInfo.Controls.Add(this.edtDeptName);
            this.grpDeptInfo.Controls.Add(this.lblDeptName);
            this.grpDeptInfo.Controls.Add(this.labelControl1);
            this.grpDeptInfo.Location = new System.Drawing.Point(2, 35);
            this.grpDeptInfo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpDeptInfo.LookAndFeel.UseWindowsXPTheme = true;
            this.grpDeptInfo.Name = "grpDeptInfo";
            this.grpDeptInfo.Size = new System.Drawing.Size(627, 288);
            this.grpDeptInfo.TabIndex = 41;
            this.grpDeptInfo.Text = "Department Info";
            // 
            // cmbParentCode
            // 
            this.cmbParentCode.Location = new System.Drawing.Point(140, 80);
            this.cmbParentCode.Name = "cmbParentCode";
            this.cmbParentCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbParentCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbParentCode.Size = new System.Drawing.Size(158, 20);
            this.cmbParentCode.TabIndex = 44;
            // 
            // lblParent
            // 
            this.lblParent.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblParent.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblParent.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblParent.Location = new System.Drawing.Point(35, 80);
            this.lblParent.Name = "lblParent";
            this.lblParent.Size = new System.Drawing.Size(78, 14);
            this.lblParent.TabIndex = 43;
            this.lblParent.Text = "ParentName";
            // 
            // txtDeptDescription
            // 
            this.txtDeptDescription.Location = new System.Drawing.Point(140, 116);
            this.txtDeptDescription.Name = "txtDeptDescription";
            this.txtDeptDescription.Properties.MaxLength = 64;
            this.txtDeptDescription.Size = new System.Drawing.Size(344, 74);
            this.txtDeptDescription.TabIndex = 41;
            this.txtDeptDescription.UseOptimizedRendering = true;
            // 
            // lblDescription
            // 
            this.lblDescription.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDescription.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblDescription.Location = new System.Drawing.Point(35, 116);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(70, 14);
            this.lblDescription.TabIndex = 40;
            this.lblDescription.Text = "Description";
            // 
            // edtDeptName
            // 
            this.edtDeptName.EnterMoveNextControl = true;
            this.edtDeptName.Location = new System.Drawing.Point(140, 45);
            this.edtDeptName.Name = "edtDeptName";
            this.edtDeptName.Properties.MaxLength = 64;
            this.edtDeptName.Size = new System.Drawing.Size(158, 20);
            this.edtDeptName.TabIndex = 37;
            // 
            // lblDeptName
            // 
            this.lblDeptName.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblDeptName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblDeptName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblDeptName.Location = new System.Drawing.Point(35, 45);
            this.lblDeptName.Name = "lblDeptName";
            this.lblDeptName.Size = new System.Drawing.Size(75, 14);
            this.lblDeptName.TabIndex = 36;
            this.lblDeptName.Text = "Department";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl1.Location = new System.Drawing.Point(302, 51);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(8, 14);
            this.labelControl1.TabIndex = 35;
            this.labelControl1.Text = "*";
            // 
            // pnlTreeList
            // 
            this.pnlTreeList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTreeList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.pnlTreeList.Location = new System.Drawing.Point(0, 34);
            this.pnlTreeList.MinimumSize = new System.Drawing.Size(200, 0);
            this.pnlTreeList.Name = "pnlTreeList";
            this.pnlTreeList.Size = new System.Drawing.Size(200, 466);
            this.pnlTreeList.TabIndex = 43;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(224)))), ((int)(((byte)(229)))));
            this.splitContainerControl1.Panel1.Appearance.Options.UseBackColor = true;
            this.splitContainerControl1.Panel1.Controls.Add(this.lblDepartment);
            this.splitContainerControl1.Panel1.Controls.Add(this.pnlTreeList);
            this.splitContainerControl1.Panel1.MinSize = 200;
            this.splitContainerControl1.Panel2.Controls.Add(this.panel2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(920, 500);
            this.splitContainerControl1.SplitterPosition = 200;
            this.splitContainerControl1.TabIndex = 44;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // lblDepartment
            // 
            this.lblDepartment.AutoSize = true;
            this.lblDepartment.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblDepartment.Location = new System.Drawing.Point(3, 14);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(82, 17);
            this.lblDepartment.TabIndex = 45;
            this.lblDepartment.Text = "Department";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // DepartmentEdit
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(224)))), ((int)(((byte)(229)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "DepartmentEdit";
            this.Size = new System.Drawing.Size(920, 500);
            this.Load += new System.EventHandler(this.DepartmentEdit_Load);
            this.panel2.ResumeLayout(false);
            this.pnlFunction.ResumeLayout(false);
            this.pnlFunction.PerformLayout();
            this.barbtnCancel.ResumeLayout(false);
            this.barbtnCancel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.barbtnDelete.ResumeLayout(false);
            this.barbtnDelete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.barbtnSave.ResumeLayout(false);
            this.barbtnSave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.barbtnAdd.ResumeLayout(false);
            this.barbtnAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDeptInfo)).EndInit();
            this.grpDeptInfo.ResumeLayout(false);
            this.grpDeptInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParentCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDeptName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnlTreeList;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl grpDeptInfo;
        private DevExpress.XtraEditors.ComboBoxEdit cmbParentCode;
        private DevExpress.XtraEditors.LabelControl lblParent;
        private DevExpress.XtraEditors.MemoEdit txtDeptDescription;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.TextEdit edtDeptName;
        private DevExpress.XtraEditors.LabelControl lblDeptName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Panel pnlFunction;
        private System.Windows.Forms.Panel barbtnSave;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl btnSave;
        private System.Windows.Forms.Panel barbtnDelete;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl btnDelete;
        private System.Windows.Forms.Panel barbtnAdd;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl btnAdd;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.Panel barbtnCancel;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl btnCancel;
    }
}
