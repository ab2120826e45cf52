namespace BelviFen.LorriNo
{
    partial class EmployeeCardList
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
            this.cmbFilterEmp = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSearchEmp = new DevExpress.XtraEditors.TextEdit();
            this.pnlEmpCardListTop = new System.Windows.Forms.Panel();
            this.pnlEmpCardListFilter = new System.Windows.Forms.Panel();
            this.imgBtnSearch = new System.Windows.Forms.Panel();
            this.scrollEmpCardListContent = new DevExpress.XtraEditors.XtraScrollableControl();
            this.vScrollBar1 = new DevExpress.XtraEditors.VScrollBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblZonePunches = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilterEmp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchEmp.Properties)).BeginInit();
            this.pnlEmpCardListTop.SuspendLayout();
            this.pnlEmpCardListFilter.SuspendLayout();
            this.scrollEmpCardListContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbFilterEmp
            // 
            this.cmbFilterEmp.Location = new System.Drawing.Point(526, 23);
            this.cmbFilterEmp.Name = "cmbFilterEmp";
            this.cmbFilterEmp.Properties.AllowFocused = false;
            this.cmbFilterEmp.Properties.AllowMouseWheel = false;
            this.cmbFilterEmp.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(234)))), ((int)(((byte)(235)))));
            this.cmbFilterEmp.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.cmbFilterEmp.Properties.Appearance.Options.UseBackColor = true;
            this.cmbFilterEmp.Properties.Appearance.Options.UseBorderColor = true;
            this.cmbFilterEmp.Properties.AutoHeight = false;
            this.cmbFilterEmp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbFilterEmp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFilterEmp.Properties.DropDownItemHeight = 30;
            this.cmbFilterEmp.Properties.Items.AddRange(new object[] {
            "   All",
            "   Checked",
            "   Unchecked",
            "   On Duty",
            "   Off Duty",
            "   Late Come",
            "   Early Out"});
            this.cmbFilterEmp.Properties.PopupFormSize = new System.Drawing.Size(150, 0);
            this.cmbFilterEmp.Properties.ShowPopupShadow = false;
            this.cmbFilterEmp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbFilterEmp.Size = new System.Drawing.Size(98, 34);
            this.cmbFilterEmp.TabIndex = 8;
            this.cmbFilterEmp.SelectedIndexChanged += new System.EventHandler(this.cmbFilterEmp_SelectedIndexChanged);
            // 
            // txtSearchEmp
            // 
            this.txtSearchEmp.EditValue = "";
            this.txtSearchEmp.Location = new System.Drawing.Point(326, 23);
            this.txtSearchEmp.Name = "txtSearchEmp";
            this.txtSearchEmp.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.txtSearchEmp.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.txtSearchEmp.Properties.Appearance.ForeColor = System.Drawing.Color.Silver;
            this.txtSearchEmp.Properties.Appearance.Options.UseBackColor = true;
            this.txtSearchEmp.Properties.Appearance.Options.UseBorderColor = true;
            this.txtSearchEmp.Properties.Appearance.Options.UseForeColor = true;
            this.txtSearchEmp.Properties.AutoHeight = false;
            this.txtSearchEmp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSearchEmp.Size = new System.Drawing.Size(201, 34);
            this.txtSearchEmp.TabIndex = 7;
            this.txtSearchEmp.Enter += new System.EventHandler(this.txtSearchEmp_Enter);
            this.txtSearchEmp.Leave += new System.EventHandler(this.txtSearchEmp_Leave);
            // 
            // pnlEmpCardListTop
            // 
            this.pnlEmpCardListTop.Controls.Add(this.pnlEmpCardListFilter);
            this.pnlEmpCardListTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEmpCardListTop.Location = new System.Drawing.Point(0, 0);
            this.pnlEmpCardListTop.Name = "pnlEmpCardListTop";
            this.pnlEmpCardListTop.Size = new System.Drawing.Size(1068, 80);
            this.pnlEmpCardListTop.TabIndex = 10;
            // 
            // pnlEmpCardListFilter
            // 
            this.pnlEmpCardListFilter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlEmpCardListFilter.Controls.Add(this.txtSearchEmp);
            this.pnlEmpCardListFilter.Controls.Add(this.imgBtnSearch);
            this.pnlEmpCardListFilter.Controls.Add(this.cmbFilterEmp);
            this.pnlEmpCardListFilter.Location = new System.Drawing.Point(13, 3);
            this.pnlEmpCardListFilter.Name = "pnlEmpCardListFilter";
            this.pnlEmpCardListFilter.Size = new System.Drawing.Size(1042, 71);
            this.pnlEmpCardListFilter.TabIndex = 0;
            this.pnlEmpCardListFilter.Click += new System.EventHandler(this.pnlEmpCardListFilter_Click);
            // 
            // imgBtnSearch
            // 
            this.imgBtnSearch.BackgroundImage = global::BelviFen.LorriNo.Properties.Resources.search_green;
            this.imgBtnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgBtnSearch.Location = new System.Drawing.Point(624, 23);
            this.imgBtnSearch.Name = "imgBtnSearch";
            this.imgBtnSearch.Size = new System.Drawing.Size(56, 34);
            this.imgBtnSearch.TabIndex = 9;
            this.imgBtnSearch.Visible = false;
            this.imgBtnSearch.Click += new System.EventHandler(this.imgBtnSearch_Click);
            // 
            // scrollEmpCardListContent
            // 
            this.scrollEmpCardListContent.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.scrollEmpCardListContent.Appearance.Options.UseBackColor = true;
            this.scrollEmpCardListContent.Controls.Add(this.vScrollBar1);
            this.scrollEmpCardListContent.Dock = System.Windows.Forms.DockStyle.Top;
            this.scrollEmpCardListContent.FireScrollEventOnMouseWheel = true;
            this.scrollEmpCardListContent.Location = new System.Drawing.Point(0, 80);
            this.scrollEmpCardListContent.Name = "scrollEmpCardListContent";
            this.scrollEmpCardListContent.ScrollBarSmallChange = 534;
            this.scrollEmpCardListContent.ScrollBehavior = DevExpress.XtraEditors.ScrollBarDrawMode.Simple;
            this.scrollEmpCardListContent.Size = new System.Drawing.Size(1068, 528);
            this.scrollEmpCardListContent.TabIndex = 11;
            this.scrollEmpCardListContent.Scroll += new DevExpress.XtraEditors.XtraScrollEventHandler(this.scrollEmpCardListContent_Scroll);
            this.scrollEmpCardListContent.Click += new System.EventHandler(this.scrollEmpCardListContent_Click);
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.vScrollBar1.LargeChange = 100;
            this.vScrollBar1.Location = new System.Drawing.Point(1051, 0);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(17, 528);
            this.vScrollBar1.SmallChange = 522;
            this.vScrollBar1.TabIndex = 0;
            this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Location = new System.Drawing.Point(45, 91);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(979, 522);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.SizeChanged += new System.EventHandler(this.panelControl1_SizeChanged);
            this.panelControl1.Click += new System.EventHandler(this.scrollEmpCardListContent_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.Silver;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Location = new System.Drawing.Point(3, 8);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1064, 1);
            this.panelControl2.TabIndex = 12;
            // 
            // lblZonePunches
            // 
            this.lblZonePunches.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblZonePunches.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblZonePunches.Location = new System.Drawing.Point(45, 19);
            this.lblZonePunches.Name = "lblZonePunches";
            this.lblZonePunches.Size = new System.Drawing.Size(47, 14);
            this.lblZonePunches.TabIndex = 13;
            this.lblZonePunches.Text = "Records:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelControl2.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControl2.Location = new System.Drawing.Point(106, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 14);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "10/100";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.panelControl2);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.lblZonePunches);
            this.panel1.Location = new System.Drawing.Point(0, 595);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1068, 44);
            this.panel1.TabIndex = 14;
            // 
            // EmployeeCardList
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.scrollEmpCardListContent);
            this.Controls.Add(this.pnlEmpCardListTop);
            this.DoubleBuffered = true;
            this.Name = "EmployeeCardList";
            this.Size = new System.Drawing.Size(1068, 700);
            this.Load += new System.EventHandler(this.EmployeeCardList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilterEmp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchEmp.Properties)).EndInit();
            this.pnlEmpCardListTop.ResumeLayout(false);
            this.pnlEmpCardListFilter.ResumeLayout(false);
            this.scrollEmpCardListContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel imgBtnSearch;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFilterEmp;
        private DevExpress.XtraEditors.TextEdit txtSearchEmp;
        private System.Windows.Forms.Panel pnlEmpCardListTop;
        private System.Windows.Forms.Panel pnlEmpCardListFilter;
        private DevExpress.XtraEditors.XtraScrollableControl scrollEmpCardListContent;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblZonePunches;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.VScrollBar vScrollBar1;
    }
}
