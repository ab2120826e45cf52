namespace BelviFen.UI.Attendance
{
    partial class UCSinglePersonSchedule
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labSaturday = new DevExpress.XtraEditors.LabelControl();
            this.labFriday = new DevExpress.XtraEditors.LabelControl();
            this.labThursday = new DevExpress.XtraEditors.LabelControl();
            this.labWednesday = new DevExpress.XtraEditors.LabelControl();
            this.labTuesday = new DevExpress.XtraEditors.LabelControl();
            this.labMonday = new DevExpress.XtraEditors.LabelControl();
            this.labSunday = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Outset;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanel1.Controls.Add(this.labSaturday, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.labFriday, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.labThursday, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.labWednesday, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.labTuesday, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labMonday, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labSunday, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(770, 550);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // labSaturday
            // 
            this.labSaturday.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labSaturday.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labSaturday.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labSaturday.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labSaturday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labSaturday.Location = new System.Drawing.Point(659, 5);
            this.labSaturday.Name = "labSaturday";
            this.labSaturday.Size = new System.Drawing.Size(106, 19);
            this.labSaturday.TabIndex = 6;
            this.labSaturday.Text = "周六";
            // 
            // labFriday
            // 
            this.labFriday.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labFriday.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labFriday.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labFriday.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labFriday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labFriday.Location = new System.Drawing.Point(550, 5);
            this.labFriday.Name = "labFriday";
            this.labFriday.Size = new System.Drawing.Size(101, 19);
            this.labFriday.TabIndex = 5;
            this.labFriday.Text = "周五";
            // 
            // labThursday
            // 
            this.labThursday.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labThursday.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labThursday.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labThursday.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labThursday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labThursday.Location = new System.Drawing.Point(441, 5);
            this.labThursday.Name = "labThursday";
            this.labThursday.Size = new System.Drawing.Size(101, 19);
            this.labThursday.TabIndex = 4;
            this.labThursday.Text = "周四";
            // 
            // labWednesday
            // 
            this.labWednesday.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labWednesday.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labWednesday.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labWednesday.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labWednesday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labWednesday.Location = new System.Drawing.Point(332, 5);
            this.labWednesday.Name = "labWednesday";
            this.labWednesday.Size = new System.Drawing.Size(101, 19);
            this.labWednesday.TabIndex = 3;
            this.labWednesday.Text = "周三";
            // 
            // labTuesday
            // 
            this.labTuesday.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labTuesday.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labTuesday.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labTuesday.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labTuesday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labTuesday.Location = new System.Drawing.Point(223, 5);
            this.labTuesday.Name = "labTuesday";
            this.labTuesday.Size = new System.Drawing.Size(101, 19);
            this.labTuesday.TabIndex = 2;
            this.labTuesday.Text = "周二";
            // 
            // labMonday
            // 
            this.labMonday.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labMonday.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labMonday.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labMonday.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labMonday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labMonday.Location = new System.Drawing.Point(114, 5);
            this.labMonday.Name = "labMonday";
            this.labMonday.Size = new System.Drawing.Size(101, 19);
            this.labMonday.TabIndex = 1;
            this.labMonday.Text = "周一";
            // 
            // labSunday
            // 
            this.labSunday.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labSunday.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labSunday.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labSunday.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labSunday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labSunday.Location = new System.Drawing.Point(5, 5);
            this.labSunday.Name = "labSunday";
            this.labSunday.Size = new System.Drawing.Size(101, 19);
            this.labSunday.TabIndex = 0;
            this.labSunday.Text = "周日";
            // 
            // UCSinglePersonSchedule
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.Name = "UCSinglePersonSchedule";
            this.Size = new System.Drawing.Size(770, 550);
            this.Load += new System.EventHandler(this.UCSinglePersonSchedule_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labSaturday;
        private DevExpress.XtraEditors.LabelControl labFriday;
        private DevExpress.XtraEditors.LabelControl labThursday;
        private DevExpress.XtraEditors.LabelControl labWednesday;
        private DevExpress.XtraEditors.LabelControl labTuesday;
        private DevExpress.XtraEditors.LabelControl labMonday;
        private DevExpress.XtraEditors.LabelControl labSunday;
    }
}
