namespace BelviFen.LorriNo
{
    partial class TreeListModule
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreeListModule));
            this.panel1 = new System.Windows.Forms.Panel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlEditDept = new System.Windows.Forms.Panel();
            this.pnlDeleteDept = new DevExpress.XtraEditors.PanelControl();
            this.btnDelDept = new DevExpress.XtraEditors.LabelControl();
            this.pnlNewDept = new DevExpress.XtraEditors.PanelControl();
            this.btnNewDept = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.edtSearch = new DevExpress.XtraEditors.TextEdit();
            this.picCancelFind = new DevExpress.XtraEditors.PictureEdit();
            this.picSearch = new DevExpress.XtraEditors.PictureEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlLine = new DevExpress.XtraEditors.PanelControl();
            this.panel1.SuspendLayout();
            this.pnlEditDept.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDeleteDept)).BeginInit();
            this.pnlDeleteDept.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNewDept)).BeginInit();
            this.pnlNewDept.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancelFind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLine)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.treeView1);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.pnlEditDept);
            this.panel1.Controls.Add(this.panelControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(197, 370);
            this.panel1.TabIndex = 2;
            // 
            // treeView1
            // 
            this.treeView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.CheckBoxes = true;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.ItemHeight = 20;
            this.treeView1.Location = new System.Drawing.Point(0, 75);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(197, 295);
            this.treeView1.TabIndex = 1;
            this.treeView1.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView1_BeforeLabelEdit);
            this.treeView1.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView1_AfterLabelEdit);
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
            this.treeView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView1_KeyDown);
            this.treeView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.treeView1_KeyUp);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Companies.png");
            this.imageList1.Images.SetKeyName(1, "Department.png");
            this.imageList1.Images.SetKeyName(2, "EmployeeM.png");
            this.imageList1.Images.SetKeyName(3, "EmployeeF.png");
            this.imageList1.Images.SetKeyName(4, "New_16x16.png");
            this.imageList1.Images.SetKeyName(5, "Edit_16x16.png");
            this.imageList1.Images.SetKeyName(6, "Remove_16x16.png");
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 70);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(197, 5);
            this.panel3.TabIndex = 3;
            // 
            // pnlEditDept
            // 
            this.pnlEditDept.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(224)))), ((int)(((byte)(229)))));
            this.pnlEditDept.Controls.Add(this.pnlDeleteDept);
            this.pnlEditDept.Controls.Add(this.pnlNewDept);
            this.pnlEditDept.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEditDept.Location = new System.Drawing.Point(0, 38);
            this.pnlEditDept.Name = "pnlEditDept";
            this.pnlEditDept.Size = new System.Drawing.Size(197, 32);
            this.pnlEditDept.TabIndex = 2;
            this.pnlEditDept.Visible = false;
            // 
            // pnlDeleteDept
            // 
            this.pnlDeleteDept.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDeleteDept.Controls.Add(this.btnDelDept);
            this.pnlDeleteDept.Location = new System.Drawing.Point(42, 3);
            this.pnlDeleteDept.Name = "pnlDeleteDept";
            this.pnlDeleteDept.Size = new System.Drawing.Size(30, 26);
            this.pnlDeleteDept.TabIndex = 4;
            // 
            // btnDelDept
            // 
            this.btnDelDept.Appearance.Image = global::BelviFen.LorriNo.Properties.Resources.barbtnDelete_1;
            this.btnDelDept.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.btnDelDept.Location = new System.Drawing.Point(0, 1);
            this.btnDelDept.Name = "btnDelDept";
            this.btnDelDept.Size = new System.Drawing.Size(30, 24);
            this.btnDelDept.TabIndex = 3;
            this.btnDelDept.Click += new System.EventHandler(this.btnDelDept_Click);
            this.btnDelDept.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDelDept_MouseDown);
            this.btnDelDept.MouseLeave += new System.EventHandler(this.btnDelDept_MouseLeave);
            this.btnDelDept.MouseHover += new System.EventHandler(this.btnDelDept_MouseHover);
            this.btnDelDept.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDelDept_MouseUp);
            // 
            // pnlNewDept
            // 
            this.pnlNewDept.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlNewDept.Controls.Add(this.btnNewDept);
            this.pnlNewDept.Location = new System.Drawing.Point(9, 3);
            this.pnlNewDept.Name = "pnlNewDept";
            this.pnlNewDept.Size = new System.Drawing.Size(30, 26);
            this.pnlNewDept.TabIndex = 4;
            // 
            // btnNewDept
            // 
            this.btnNewDept.Appearance.Image = global::BelviFen.LorriNo.Properties.Resources.barbtnAdd_1;
            this.btnNewDept.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.btnNewDept.Location = new System.Drawing.Point(0, 1);
            this.btnNewDept.Name = "btnNewDept";
            this.btnNewDept.Size = new System.Drawing.Size(30, 24);
            this.btnNewDept.TabIndex = 3;
            this.btnNewDept.Click += new System.EventHandler(this.btnNewDept_Click);
            this.btnNewDept.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnNewDept_MouseDown);
            this.btnNewDept.MouseLeave += new System.EventHandler(this.btnNewDept_MouseLeave);
            this.btnNewDept.MouseHover += new System.EventHandler(this.btnNewDept_MouseHover);
            this.btnNewDept.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnNewDept_MouseUp);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(224)))), ((int)(((byte)(229)))));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.panel2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(197, 38);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Controls.Add(this.edtSearch);
            this.panelControl2.Controls.Add(this.picCancelFind);
            this.panelControl2.Controls.Add(this.picSearch);
            this.panelControl2.Location = new System.Drawing.Point(9, 5);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(179, 28);
            this.panelControl2.TabIndex = 6;
            // 
            // edtSearch
            // 
            this.edtSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtSearch.EditValue = "Search by ID/Name";
            this.edtSearch.Location = new System.Drawing.Point(27, 2);
            this.edtSearch.Name = "edtSearch";
            this.edtSearch.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.edtSearch.Properties.Appearance.Options.UseBackColor = true;
            this.edtSearch.Properties.AutoHeight = false;
            this.edtSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.edtSearch.Size = new System.Drawing.Size(150, 24);
            this.edtSearch.TabIndex = 4;
            this.edtSearch.Enter += new System.EventHandler(this.edtSearch_Enter);
            this.edtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtSearch_KeyPress);
            this.edtSearch.Leave += new System.EventHandler(this.edtSearch_Leave);
            // 
            // picCancelFind
            // 
            this.picCancelFind.Location = new System.Drawing.Point(160, 1);
            this.picCancelFind.Name = "picCancelFind";
            this.picCancelFind.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picCancelFind.Properties.Appearance.Options.UseBackColor = true;
            this.picCancelFind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picCancelFind.Properties.ShowMenu = false;
            this.picCancelFind.Size = new System.Drawing.Size(16, 16);
            this.picCancelFind.TabIndex = 1;
            this.picCancelFind.Visible = false;
            // 
            // picSearch
            // 
            this.picSearch.Dock = System.Windows.Forms.DockStyle.Left;
            this.picSearch.EditValue = global::BelviFen.LorriNo.Properties.Resources.Find;
            this.picSearch.Location = new System.Drawing.Point(2, 2);
            this.picSearch.Name = "picSearch";
            this.picSearch.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picSearch.Properties.Appearance.Options.UseBackColor = true;
            this.picSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picSearch.Properties.ShowMenu = false;
            this.picSearch.Size = new System.Drawing.Size(25, 24);
            this.picSearch.TabIndex = 0;
            this.picSearch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picSearch_MouseClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LightGray;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(197, 1);
            this.panel2.TabIndex = 0;
            // 
            // pnlLine
            // 
            this.pnlLine.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.pnlLine.Appearance.Options.UseBackColor = true;
            this.pnlLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLine.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLine.Location = new System.Drawing.Point(197, 0);
            this.pnlLine.Name = "pnlLine";
            this.pnlLine.Size = new System.Drawing.Size(1, 370);
            this.pnlLine.TabIndex = 3;
            // 
            // TreeListModule
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlLine);
            this.DoubleBuffered = true;
            this.Name = "TreeListModule";
            this.Size = new System.Drawing.Size(198, 370);
            this.Load += new System.EventHandler(this.TreeListModule_Load);
            this.panel1.ResumeLayout(false);
            this.pnlEditDept.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDeleteDept)).EndInit();
            this.pnlDeleteDept.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlNewDept)).EndInit();
            this.pnlNewDept.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCancelFind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLine)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit edtSearch;
        private DevExpress.XtraEditors.PictureEdit picCancelFind;
        private DevExpress.XtraEditors.PictureEdit picSearch;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel pnlEditDept;
        private DevExpress.XtraEditors.PanelControl pnlLine;
        private System.Windows.Forms.Panel panel3;

        private DevExpress.XtraEditors.LabelControl btnNewDept;
        private DevExpress.XtraEditors.LabelControl btnDelDept;

        #region 界面美化
        private DevExpress.XtraEditors.PanelControl pnlDeleteDept;
        private DevExpress.XtraEditors.PanelControl pnlNewDept;
        #endregion
    }
}
