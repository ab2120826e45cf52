namespace BelviFen.UI.Modules.Report
{
    partial class ReportFilterModel
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.RadioButton rbAllFilter;
        public System.Windows.Forms.RadioButton rbGroupFilter;
        public System.Windows.Forms.RadioButton rbSelectFrom;
        public System.Windows.Forms.GroupBox gbFilter;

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
            this.rbAllFilter = new System.Windows.Forms.RadioButton();
            this.rbGroupFilter = new System.Windows.Forms.RadioButton();
            this.rbSelectFrom = new System.Windows.Forms.RadioButton();
            this.gbFilter = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // rbAllFilter
            // 
            this.rbAllFilter.AutoSize = true;
            this.rbAllFilter.Location = new System.Drawing.Point(5, 4);
            this.rbAllFilter.Name = "rbAllFilter";
            this.rbAllFilter.Size = new System.Drawing.Size(99, 18);
            this.rbAllFilter.TabIndex = 60;
            this.rbAllFilter.TabStop = true;
            this.rbAllFilter.Text = "All Employees";
            this.rbAllFilter.UseVisualStyleBackColor = true;
            this.rbAllFilter.CheckedChanged += new System.EventHandler(this.rbAllFilter_CheckedChanged);
            // 
            // rbGroupFilter
            // 
            this.rbGroupFilter.AutoSize = true;
            this.rbGroupFilter.Location = new System.Drawing.Point(5, 28);
            this.rbGroupFilter.Name = "rbGroupFilter";
            this.rbGroupFilter.Size = new System.Drawing.Size(117, 18);
            this.rbGroupFilter.TabIndex = 61;
            this.rbGroupFilter.TabStop = true;
            this.rbGroupFilter.Text = "Use Group Filters";
            this.rbGroupFilter.UseVisualStyleBackColor = true;
            this.rbGroupFilter.CheckedChanged += new System.EventHandler(this.rbGroupFilter_CheckedChanged);
            // 
            // rbSelectFrom
            // 
            this.rbSelectFrom.AutoSize = true;
            this.rbSelectFrom.Location = new System.Drawing.Point(5, 52);
            this.rbSelectFrom.Name = "rbSelectFrom";
            this.rbSelectFrom.Size = new System.Drawing.Size(112, 18);
            this.rbSelectFrom.TabIndex = 62;
            this.rbSelectFrom.TabStop = true;
            this.rbSelectFrom.Text = "Select From List";
            this.rbSelectFrom.UseVisualStyleBackColor = true;
            this.rbSelectFrom.CheckedChanged += new System.EventHandler(this.rbSelectFrom_CheckedChanged);
            // 
            // gbFilter
            // 
            this.gbFilter.Location = new System.Drawing.Point(5, 73);
            this.gbFilter.Name = "gbFilter";
            this.gbFilter.Size = new System.Drawing.Size(381, 209);
            this.gbFilter.TabIndex = 62;
            this.gbFilter.TabStop = false;
            // 
            // ReportFilterModel
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbFilter);
            this.Controls.Add(this.rbSelectFrom);
            this.Controls.Add(this.rbGroupFilter);
            this.Controls.Add(this.rbAllFilter);
            this.Name = "ReportFilterModel";
            this.Size = new System.Drawing.Size(393, 290);
            this.Load += new System.EventHandler(this.ReportFilterModel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
