namespace BelviFen.LorriNo
{
    partial class DashboardBiometricData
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
            DevExpress.XtraCharts.SimpleDiagram simpleDiagram1 = new DevExpress.XtraCharts.SimpleDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView1 = new DevExpress.XtraCharts.DoughnutSeriesView();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView2 = new DevExpress.XtraCharts.DoughnutSeriesView();
            this.panAll = new DevExpress.XtraEditors.PanelControl();
            this.panfill = new System.Windows.Forms.Panel();
            this.labWithoutName = new System.Windows.Forms.Label();
            this.labWithoutValue = new System.Windows.Forms.Label();
            this.labWithName = new System.Windows.Forms.Label();
            this.labWithValue = new System.Windows.Forms.Label();
            this.panTop = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.panAll)).BeginInit();
            this.panAll.SuspendLayout();
            this.panfill.SuspendLayout();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView2)).BeginInit();
            this.SuspendLayout();
            // 
            // panAll
            // 
            this.panAll.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.panAll.Appearance.Options.UseBackColor = true;
            this.panAll.Controls.Add(this.panfill);
            this.panAll.Controls.Add(this.panTop);
            this.panAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panAll.Location = new System.Drawing.Point(0, 0);
            this.panAll.Name = "panAll";
            this.panAll.Size = new System.Drawing.Size(180, 200);
            this.panAll.TabIndex = 0;
            // 
            // panfill
            // 
            this.panfill.Controls.Add(this.labWithoutName);
            this.panfill.Controls.Add(this.labWithoutValue);
            this.panfill.Controls.Add(this.labWithName);
            this.panfill.Controls.Add(this.labWithValue);
            this.panfill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panfill.Location = new System.Drawing.Point(2, 82);
            this.panfill.Name = "panfill";
            this.panfill.Size = new System.Drawing.Size(176, 116);
            this.panfill.TabIndex = 1;
            // 
            // labWithoutName
            // 
            this.labWithoutName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labWithoutName.Location = new System.Drawing.Point(0, 84);
            this.labWithoutName.Name = "labWithoutName";
            this.labWithoutName.Size = new System.Drawing.Size(176, 32);
            this.labWithoutName.TabIndex = 3;
            this.labWithoutName.Text = "Without";
            this.labWithoutName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labWithoutName.Click += new System.EventHandler(this.labWithOut_Click);
            // 
            // labWithoutValue
            // 
            this.labWithoutValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.labWithoutValue.Location = new System.Drawing.Point(0, 56);
            this.labWithoutValue.Name = "labWithoutValue";
            this.labWithoutValue.Size = new System.Drawing.Size(176, 28);
            this.labWithoutValue.TabIndex = 2;
            this.labWithoutValue.Text = "80";
            this.labWithoutValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labWithoutValue.Click += new System.EventHandler(this.labWithOut_Click);
            // 
            // labWithName
            // 
            this.labWithName.Dock = System.Windows.Forms.DockStyle.Top;
            this.labWithName.Location = new System.Drawing.Point(0, 28);
            this.labWithName.Name = "labWithName";
            this.labWithName.Size = new System.Drawing.Size(176, 28);
            this.labWithName.TabIndex = 1;
            this.labWithName.Text = "With";
            this.labWithName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labWithName.Click += new System.EventHandler(this.labWith_Click);
            // 
            // labWithValue
            // 
            this.labWithValue.Dock = System.Windows.Forms.DockStyle.Top;
            this.labWithValue.Location = new System.Drawing.Point(0, 0);
            this.labWithValue.Name = "labWithValue";
            this.labWithValue.Size = new System.Drawing.Size(176, 28);
            this.labWithValue.TabIndex = 0;
            this.labWithValue.Text = "10";
            this.labWithValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labWithValue.Click += new System.EventHandler(this.labWith_Click);
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.pictureBox1);
            this.panTop.Controls.Add(this.chartControl1);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(2, 2);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(176, 80);
            this.panTop.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(75, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // chartControl1
            // 
            this.chartControl1.BackColor = System.Drawing.Color.Transparent;
            this.chartControl1.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.Cursor = System.Windows.Forms.Cursors.Default;
            simpleDiagram1.EqualPieSize = false;
            this.chartControl1.Diagram = simpleDiagram1;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.Legend.MarkerSize = new System.Drawing.Size(20, 20);
            this.chartControl1.Legend.MarkerVisible = false;
            this.chartControl1.Legend.TextVisible = false;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.PaletteName = "Palette 1";
            this.chartControl1.PaletteRepository.Add("Palette 1", new DevExpress.XtraCharts.Palette("Palette 1", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230))))), System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))))),
                new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(192)))), ((int)(((byte)(86))))), System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(192)))), ((int)(((byte)(86))))))}));
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series1.Name = "Series 1";
            series1.ShowInLegend = false;
            series1.TopNOptions.Count = 2;
            series1.TopNOptions.Enabled = true;
            doughnutSeriesView1.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            doughnutSeriesView1.HoleRadiusPercent = 80;
            doughnutSeriesView1.Rotation = 90;
            doughnutSeriesView1.RuntimeExploding = false;
            doughnutSeriesView1.SweepDirection = DevExpress.XtraCharts.PieSweepDirection.Clockwise;
            series1.View = doughnutSeriesView1;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            doughnutSeriesView2.RuntimeExploding = false;
            doughnutSeriesView2.SweepDirection = DevExpress.XtraCharts.PieSweepDirection.Clockwise;
            this.chartControl1.SeriesTemplate.View = doughnutSeriesView2;
            this.chartControl1.Size = new System.Drawing.Size(176, 80);
            this.chartControl1.TabIndex = 0;
            // 
            // DashboardBiometricData
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panAll);
            this.Name = "DashboardBiometricData";
            this.Size = new System.Drawing.Size(180, 200);
            this.Load += new System.EventHandler(this.DashboardBiometricData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panAll)).EndInit();
            this.panAll.ResumeLayout(false);
            this.panfill.ResumeLayout(false);
            this.panTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panAll;
        private System.Windows.Forms.Panel panfill;
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Label labWithoutName;
        private System.Windows.Forms.Label labWithoutValue;
        private System.Windows.Forms.Label labWithName;
        private System.Windows.Forms.Label labWithValue;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraCharts.ChartControl chartControl1;
    }
}
