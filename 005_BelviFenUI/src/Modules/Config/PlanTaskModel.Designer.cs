namespace BelviFen.UI.Modules.Config
{
    public partial class PlanTaskModel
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
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.group2 = new System.Windows.Forms.GroupBox();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkFirday2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkMonday2 = new DevExpress.XtraEditors.CheckEdit();
            this.teStartat2 = new DevExpress.XtraEditors.TimeEdit();
            this.chkTuesday2 = new DevExpress.XtraEditors.CheckEdit();
            this.lblStartAt2 = new DevExpress.XtraEditors.LabelControl();
            this.chkWednesday2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkSunday2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkThursday2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkSaturday2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkCalculate = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelEnabledCollectionData = new DevExpress.XtraEditors.PanelControl();
            this.teStartat = new DevExpress.XtraEditors.TimeEdit();
            this.seInterval = new DevExpress.XtraEditors.SpinEdit();
            this.chkAsmr = new DevExpress.XtraEditors.CheckEdit();
            this.lblStartAt = new DevExpress.XtraEditors.LabelControl();
            this.chkSunday = new DevExpress.XtraEditors.CheckEdit();
            this.chkSaturday = new DevExpress.XtraEditors.CheckEdit();
            this.chkFirday = new DevExpress.XtraEditors.CheckEdit();
            this.chkThursday = new DevExpress.XtraEditors.CheckEdit();
            this.chkWednesday = new DevExpress.XtraEditors.CheckEdit();
            this.chkTuesday = new DevExpress.XtraEditors.CheckEdit();
            this.chkMonday = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnabledCollectionData = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.group2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFirday2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonday2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStartat2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTuesday2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWednesday2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSunday2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkThursday2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaturday2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalculate.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelEnabledCollectionData)).BeginInit();
            this.panelEnabledCollectionData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teStartat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAsmr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSunday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaturday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFirday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkThursday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWednesday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTuesday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledCollectionData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panel1);
            this.xtraTabPage1.Controls.Add(this.btnSave);
            this.xtraTabPage1.Controls.Add(this.group2);
            this.xtraTabPage1.Controls.Add(this.groupBox1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(770, 467);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(770, 25);
            this.panel1.TabIndex = 16;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.ErrorImage = global::BelviFen.UI.Properties.Resources.help;
            this.pictureBox1.Image = global::BelviFen.UI.Properties.Resources.help;
            this.pictureBox1.Location = new System.Drawing.Point(747, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 25);
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(548, 229);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(125, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // group2
            // 
            this.group2.Controls.Add(this.panelControl1);
            this.group2.Controls.Add(this.chkCalculate);
            this.group2.Location = new System.Drawing.Point(40, 268);
            this.group2.Name = "group2";
            this.group2.Size = new System.Drawing.Size(633, 160);
            this.group2.TabIndex = 1;
            this.group2.TabStop = false;
            this.group2.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.chkFirday2);
            this.panelControl1.Controls.Add(this.chkMonday2);
            this.panelControl1.Controls.Add(this.teStartat2);
            this.panelControl1.Controls.Add(this.chkTuesday2);
            this.panelControl1.Controls.Add(this.lblStartAt2);
            this.panelControl1.Controls.Add(this.chkWednesday2);
            this.panelControl1.Controls.Add(this.chkSunday2);
            this.panelControl1.Controls.Add(this.chkThursday2);
            this.panelControl1.Controls.Add(this.chkSaturday2);
            this.panelControl1.Location = new System.Drawing.Point(10, 18);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(579, 137);
            this.panelControl1.TabIndex = 26;
            // 
            // chkFirday2
            // 
            this.chkFirday2.Location = new System.Drawing.Point(205, 4);
            this.chkFirday2.Name = "chkFirday2";
            this.chkFirday2.Properties.AutoWidth = true;
            this.chkFirday2.Properties.Caption = "Firday";
            this.chkFirday2.Size = new System.Drawing.Size(54, 19);
            this.chkFirday2.TabIndex = 23;
            // 
            // chkMonday2
            // 
            this.chkMonday2.Location = new System.Drawing.Point(17, 5);
            this.chkMonday2.Name = "chkMonday2";
            this.chkMonday2.Properties.AutoWidth = true;
            this.chkMonday2.Properties.Caption = "Monday";
            this.chkMonday2.Size = new System.Drawing.Size(65, 19);
            this.chkMonday2.TabIndex = 19;
            // 
            // teStartat2
            // 
            this.teStartat2.EditValue = new System.DateTime(2012, 11, 27, 0, 0, 0, 0);
            this.teStartat2.Location = new System.Drawing.Point(98, 112);
            this.teStartat2.Name = "teStartat2";
            this.teStartat2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teStartat2.Properties.Mask.EditMask = "hh:mm tt";
            this.teStartat2.Size = new System.Drawing.Size(100, 20);
            this.teStartat2.TabIndex = 25;
            // 
            // chkTuesday2
            // 
            this.chkTuesday2.Location = new System.Drawing.Point(17, 30);
            this.chkTuesday2.Name = "chkTuesday2";
            this.chkTuesday2.Properties.AutoWidth = true;
            this.chkTuesday2.Properties.Caption = "Tuesday";
            this.chkTuesday2.Size = new System.Drawing.Size(69, 19);
            this.chkTuesday2.TabIndex = 20;
            // 
            // lblStartAt2
            // 
            this.lblStartAt2.Location = new System.Drawing.Point(21, 114);
            this.lblStartAt2.Name = "lblStartAt2";
            this.lblStartAt2.Size = new System.Drawing.Size(46, 14);
            this.lblStartAt2.TabIndex = 24;
            this.lblStartAt2.Text = "Start at:";
            // 
            // chkWednesday2
            // 
            this.chkWednesday2.Location = new System.Drawing.Point(17, 55);
            this.chkWednesday2.Name = "chkWednesday2";
            this.chkWednesday2.Properties.AutoWidth = true;
            this.chkWednesday2.Properties.Caption = "Wednesday";
            this.chkWednesday2.Size = new System.Drawing.Size(87, 19);
            this.chkWednesday2.TabIndex = 21;
            // 
            // chkSunday2
            // 
            this.chkSunday2.Location = new System.Drawing.Point(204, 55);
            this.chkSunday2.Name = "chkSunday2";
            this.chkSunday2.Properties.AutoWidth = true;
            this.chkSunday2.Properties.Caption = "Sunday";
            this.chkSunday2.Size = new System.Drawing.Size(63, 19);
            this.chkSunday2.TabIndex = 25;
            // 
            // chkThursday2
            // 
            this.chkThursday2.Location = new System.Drawing.Point(17, 80);
            this.chkThursday2.Name = "chkThursday2";
            this.chkThursday2.Properties.AutoWidth = true;
            this.chkThursday2.Properties.Caption = "Thursday";
            this.chkThursday2.Size = new System.Drawing.Size(73, 19);
            this.chkThursday2.TabIndex = 22;
            // 
            // chkSaturday2
            // 
            this.chkSaturday2.Location = new System.Drawing.Point(204, 30);
            this.chkSaturday2.Name = "chkSaturday2";
            this.chkSaturday2.Properties.AutoWidth = true;
            this.chkSaturday2.Properties.Caption = "Saturday";
            this.chkSaturday2.Size = new System.Drawing.Size(71, 19);
            this.chkSaturday2.TabIndex = 24;
            // 
            // chkCalculate
            // 
            this.chkCalculate.Location = new System.Drawing.Point(8, -3);
            this.chkCalculate.Name = "chkCalculate";
            this.chkCalculate.Properties.AutoWidth = true;
            this.chkCalculate.Properties.Caption = "Using attendence calculate schedule";
            this.chkCalculate.Size = new System.Drawing.Size(223, 19);
            this.chkCalculate.TabIndex = 0;
            this.chkCalculate.Visible = false;
            this.chkCalculate.CheckedChanged += new System.EventHandler(this.chkCalculate_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panelEnabledCollectionData);
            this.groupBox1.Controls.Add(this.chkEnabledCollectionData);
            this.groupBox1.Location = new System.Drawing.Point(40, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(633, 192);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // panelEnabledCollectionData
            // 
            this.panelEnabledCollectionData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelEnabledCollectionData.Controls.Add(this.teStartat);
            this.panelEnabledCollectionData.Controls.Add(this.seInterval);
            this.panelEnabledCollectionData.Controls.Add(this.chkAsmr);
            this.panelEnabledCollectionData.Controls.Add(this.lblStartAt);
            this.panelEnabledCollectionData.Controls.Add(this.chkSunday);
            this.panelEnabledCollectionData.Controls.Add(this.chkSaturday);
            this.panelEnabledCollectionData.Controls.Add(this.chkFirday);
            this.panelEnabledCollectionData.Controls.Add(this.chkThursday);
            this.panelEnabledCollectionData.Controls.Add(this.chkWednesday);
            this.panelEnabledCollectionData.Controls.Add(this.chkTuesday);
            this.panelEnabledCollectionData.Controls.Add(this.chkMonday);
            this.panelEnabledCollectionData.Location = new System.Drawing.Point(10, 20);
            this.panelEnabledCollectionData.Name = "panelEnabledCollectionData";
            this.panelEnabledCollectionData.Size = new System.Drawing.Size(591, 165);
            this.panelEnabledCollectionData.TabIndex = 12;
            // 
            // teStartat
            // 
            this.teStartat.EditValue = new System.DateTime(2012, 11, 27, 0, 0, 0, 0);
            this.teStartat.Location = new System.Drawing.Point(98, 108);
            this.teStartat.Name = "teStartat";
            this.teStartat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teStartat.Properties.Mask.EditMask = "hh:mm tt";
            this.teStartat.Size = new System.Drawing.Size(100, 20);
            this.teStartat.TabIndex = 23;
            // 
            // seInterval
            // 
            this.seInterval.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.seInterval.Location = new System.Drawing.Point(255, 139);
            this.seInterval.Name = "seInterval";
            this.seInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seInterval.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.seInterval.Properties.Mask.EditMask = "N00";
            this.seInterval.Properties.MaxLength = 3;
            this.seInterval.Properties.MaxValue = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.seInterval.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.seInterval.Size = new System.Drawing.Size(58, 20);
            this.seInterval.TabIndex = 22;
            this.seInterval.Leave += new System.EventHandler(this.seInterval_Leave);
            // 
            // chkAsmr
            // 
            this.chkAsmr.Location = new System.Drawing.Point(19, 140);
            this.chkAsmr.Name = "chkAsmr";
            this.chkAsmr.Properties.AutoWidth = true;
            this.chkAsmr.Properties.Caption = "After several minutes restart:";
            this.chkAsmr.Size = new System.Drawing.Size(183, 19);
            this.chkAsmr.TabIndex = 21;
            // 
            // lblStartAt
            // 
            this.lblStartAt.Location = new System.Drawing.Point(21, 110);
            this.lblStartAt.Name = "lblStartAt";
            this.lblStartAt.Size = new System.Drawing.Size(46, 14);
            this.lblStartAt.TabIndex = 19;
            this.lblStartAt.Text = "Start at:";
            // 
            // chkSunday
            // 
            this.chkSunday.Location = new System.Drawing.Point(204, 54);
            this.chkSunday.Name = "chkSunday";
            this.chkSunday.Properties.AutoWidth = true;
            this.chkSunday.Properties.Caption = "Sunday";
            this.chkSunday.Size = new System.Drawing.Size(63, 19);
            this.chkSunday.TabIndex = 18;
            // 
            // chkSaturday
            // 
            this.chkSaturday.Location = new System.Drawing.Point(204, 29);
            this.chkSaturday.Name = "chkSaturday";
            this.chkSaturday.Properties.AutoWidth = true;
            this.chkSaturday.Properties.Caption = "Saturday";
            this.chkSaturday.Size = new System.Drawing.Size(71, 19);
            this.chkSaturday.TabIndex = 17;
            // 
            // chkFirday
            // 
            this.chkFirday.Location = new System.Drawing.Point(204, 3);
            this.chkFirday.Name = "chkFirday";
            this.chkFirday.Properties.AutoWidth = true;
            this.chkFirday.Properties.Caption = "Firday";
            this.chkFirday.Size = new System.Drawing.Size(54, 19);
            this.chkFirday.TabIndex = 16;
            // 
            // chkThursday
            // 
            this.chkThursday.Location = new System.Drawing.Point(19, 79);
            this.chkThursday.Name = "chkThursday";
            this.chkThursday.Properties.AutoWidth = true;
            this.chkThursday.Properties.Caption = "Thursday";
            this.chkThursday.Size = new System.Drawing.Size(73, 19);
            this.chkThursday.TabIndex = 15;
            // 
            // chkWednesday
            // 
            this.chkWednesday.Location = new System.Drawing.Point(19, 54);
            this.chkWednesday.Name = "chkWednesday";
            this.chkWednesday.Properties.AutoWidth = true;
            this.chkWednesday.Properties.Caption = "Wednesday";
            this.chkWednesday.Size = new System.Drawing.Size(87, 19);
            this.chkWednesday.TabIndex = 14;
            // 
            // chkTuesday
            // 
            this.chkTuesday.Location = new System.Drawing.Point(19, 29);
            this.chkTuesday.Name = "chkTuesday";
            this.chkTuesday.Properties.AutoWidth = true;
            this.chkTuesday.Properties.Caption = "Tuesday";
            this.chkTuesday.Size = new System.Drawing.Size(69, 19);
            this.chkTuesday.TabIndex = 13;
            // 
            // chkMonday
            // 
            this.chkMonday.Location = new System.Drawing.Point(19, 4);
            this.chkMonday.Name = "chkMonday";
            this.chkMonday.Properties.AutoWidth = true;
            this.chkMonday.Properties.Caption = "Monday";
            this.chkMonday.Size = new System.Drawing.Size(65, 19);
            this.chkMonday.TabIndex = 12;
            // 
            // chkEnabledCollectionData
            // 
            this.chkEnabledCollectionData.Location = new System.Drawing.Point(6, -3);
            this.chkEnabledCollectionData.Name = "chkEnabledCollectionData";
            this.chkEnabledCollectionData.Properties.AutoWidth = true;
            this.chkEnabledCollectionData.Properties.Caption = "Using data collection schedule";
            this.chkEnabledCollectionData.Size = new System.Drawing.Size(187, 19);
            this.chkEnabledCollectionData.TabIndex = 0;
            this.chkEnabledCollectionData.CheckedChanged += new System.EventHandler(this.chkEnabledCollectionData_CheckedChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.PaintStyleName = "PropertyView";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(770, 467);
            this.xtraTabControl1.TabIndex = 49;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // PlanTaskModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "PlanTaskModel";
            this.Size = new System.Drawing.Size(770, 467);
            this.Load += new System.EventHandler(this.PlanTaskModel_Load);
            this.xtraTabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.group2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFirday2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonday2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStartat2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTuesday2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWednesday2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSunday2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkThursday2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaturday2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalculate.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelEnabledCollectionData)).EndInit();
            this.panelEnabledCollectionData.ResumeLayout(false);
            this.panelEnabledCollectionData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teStartat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAsmr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSunday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaturday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFirday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkThursday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWednesday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTuesday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMonday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnabledCollectionData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.GroupBox group2;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraEditors.CheckEdit chkEnabledCollectionData;
        private DevExpress.XtraEditors.PanelControl panelEnabledCollectionData;
        private DevExpress.XtraEditors.SpinEdit seInterval;
        private DevExpress.XtraEditors.CheckEdit chkAsmr;
        private DevExpress.XtraEditors.LabelControl lblStartAt;
        private DevExpress.XtraEditors.CheckEdit chkSunday;
        private DevExpress.XtraEditors.CheckEdit chkSaturday;
        private DevExpress.XtraEditors.CheckEdit chkFirday;
        private DevExpress.XtraEditors.CheckEdit chkThursday;
        private DevExpress.XtraEditors.CheckEdit chkWednesday;
        private DevExpress.XtraEditors.CheckEdit chkTuesday;
        private DevExpress.XtraEditors.CheckEdit chkMonday;
        private DevExpress.XtraEditors.TimeEdit teStartat;
        private DevExpress.XtraEditors.TimeEdit teStartat2;
        private DevExpress.XtraEditors.LabelControl lblStartAt2;
        private DevExpress.XtraEditors.CheckEdit chkSunday2;
        private DevExpress.XtraEditors.CheckEdit chkSaturday2;
        private DevExpress.XtraEditors.CheckEdit chkFirday2;
        private DevExpress.XtraEditors.CheckEdit chkThursday2;
        private DevExpress.XtraEditors.CheckEdit chkWednesday2;
        private DevExpress.XtraEditors.CheckEdit chkTuesday2;
        private DevExpress.XtraEditors.CheckEdit chkMonday2;
        private DevExpress.XtraEditors.CheckEdit chkCalculate;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
