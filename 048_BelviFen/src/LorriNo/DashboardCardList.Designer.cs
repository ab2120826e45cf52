namespace BelviFen.LorriNo
{
    partial class DashboardCardList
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pan_Top = new System.Windows.Forms.Panel();
            this.pan_top_bioData = new System.Windows.Forms.Panel();
            this.gb_BioData = new System.Windows.Forms.GroupBox();
            this.picBioDataRefresh = new System.Windows.Forms.PictureBox();
            this.panBioData = new System.Windows.Forms.Panel();
            this.pan_top_dev = new System.Windows.Forms.Panel();
            this.dashDevData = new BelviFen.LorriNo.DashboardDevice();
            this.pan_bottom = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pan_body = new System.Windows.Forms.Panel();
            this.pan_body_attEx = new System.Windows.Forms.Panel();
            this.picAttendanceExceptionRefresh = new System.Windows.Forms.PictureBox();
            this.dashAttExData = new BelviFen.LorriNo.DashboardAttendanceException();
            this.pan_body_persent = new System.Windows.Forms.Panel();
            this.picPersentRefresh = new System.Windows.Forms.PictureBox();
            this.picPersentDownload = new System.Windows.Forms.PictureBox();
            this.dashPersent = new BelviFen.LorriNo.DashboardPresent();
            this.pan_Top.SuspendLayout();
            this.pan_top_bioData.SuspendLayout();
            this.gb_BioData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBioDataRefresh)).BeginInit();
            this.pan_top_dev.SuspendLayout();
            this.pan_bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.pan_body.SuspendLayout();
            this.pan_body_attEx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAttendanceExceptionRefresh)).BeginInit();
            this.pan_body_persent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPersentRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPersentDownload)).BeginInit();
            this.SuspendLayout();
            // 
            // pan_Top
            // 
            this.pan_Top.Controls.Add(this.pan_top_bioData);
            this.pan_Top.Controls.Add(this.pan_top_dev);
            this.pan_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pan_Top.Location = new System.Drawing.Point(0, 0);
            this.pan_Top.Name = "pan_Top";
            this.pan_Top.Size = new System.Drawing.Size(1000, 237);
            this.pan_Top.TabIndex = 0;
            // 
            // pan_top_bioData
            // 
            this.pan_top_bioData.Controls.Add(this.gb_BioData);
            this.pan_top_bioData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_top_bioData.Location = new System.Drawing.Point(0, 0);
            this.pan_top_bioData.Name = "pan_top_bioData";
            this.pan_top_bioData.Padding = new System.Windows.Forms.Padding(5);
            this.pan_top_bioData.Size = new System.Drawing.Size(736, 237);
            this.pan_top_bioData.TabIndex = 2;
            // 
            // gb_BioData
            // 
            this.gb_BioData.Controls.Add(this.picBioDataRefresh);
            this.gb_BioData.Controls.Add(this.panBioData);
            this.gb_BioData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_BioData.Font = new System.Drawing.Font("Tahoma", 16F);
            this.gb_BioData.Location = new System.Drawing.Point(5, 5);
            this.gb_BioData.Name = "gb_BioData";
            this.gb_BioData.Padding = new System.Windows.Forms.Padding(5, 5, 3, 3);
            this.gb_BioData.Size = new System.Drawing.Size(726, 227);
            this.gb_BioData.TabIndex = 2;
            this.gb_BioData.TabStop = false;
            this.gb_BioData.Text = "Biometric Data";
            // 
            // picBioDataRefresh
            // 
            this.picBioDataRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picBioDataRefresh.Image = global::BelviFen.LorriNo.Properties.Resources.refresh;
            this.picBioDataRefresh.Location = new System.Drawing.Point(697, 14);
            this.picBioDataRefresh.Name = "picBioDataRefresh";
            this.picBioDataRefresh.Size = new System.Drawing.Size(25, 25);
            this.picBioDataRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBioDataRefresh.TabIndex = 6;
            this.picBioDataRefresh.TabStop = false;
            this.picBioDataRefresh.Click += new System.EventHandler(this.picBioDataRefresh_Click);
            // 
            // panBioData
            // 
            this.panBioData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panBioData.Location = new System.Drawing.Point(3, 29);
            this.panBioData.Name = "panBioData";
            this.panBioData.Size = new System.Drawing.Size(720, 195);
            this.panBioData.TabIndex = 1;
            // 
            // pan_top_dev
            // 
            this.pan_top_dev.Controls.Add(this.dashDevData);
            this.pan_top_dev.Dock = System.Windows.Forms.DockStyle.Right;
            this.pan_top_dev.Location = new System.Drawing.Point(736, 0);
            this.pan_top_dev.Name = "pan_top_dev";
            this.pan_top_dev.Padding = new System.Windows.Forms.Padding(5);
            this.pan_top_dev.Size = new System.Drawing.Size(264, 237);
            this.pan_top_dev.TabIndex = 1;
            this.pan_top_dev.Visible = false;
            // 
            // dashDevData
            // 
            this.dashDevData.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.dashDevData.Appearance.Options.UseBackColor = true;
            this.dashDevData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashDevData.Location = new System.Drawing.Point(5, 5);
            this.dashDevData.Name = "dashDevData";
            this.dashDevData.ShowWaitingLayer = false;
            this.dashDevData.Size = new System.Drawing.Size(254, 227);
            this.dashDevData.TabIndex = 0;
            // 
            // pan_bottom
            // 
            this.pan_bottom.Controls.Add(this.gridControl1);
            this.pan_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pan_bottom.Location = new System.Drawing.Point(0, 712);
            this.pan_bottom.Name = "pan_bottom";
            this.pan_bottom.Size = new System.Drawing.Size(1000, 20);
            this.pan_bottom.TabIndex = 1;
            // 
            // gridControl1
            // 
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.Location = new System.Drawing.Point(10, 6);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(30, 30);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Visible = false;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // pan_body
            // 
            this.pan_body.Controls.Add(this.pan_body_attEx);
            this.pan_body.Controls.Add(this.pan_body_persent);
            this.pan_body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_body.Location = new System.Drawing.Point(0, 237);
            this.pan_body.Name = "pan_body";
            this.pan_body.Size = new System.Drawing.Size(1000, 475);
            this.pan_body.TabIndex = 2;
            // 
            // pan_body_attEx
            // 
            this.pan_body_attEx.Controls.Add(this.picAttendanceExceptionRefresh);
            this.pan_body_attEx.Controls.Add(this.dashAttExData);
            this.pan_body_attEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pan_body_attEx.Location = new System.Drawing.Point(409, 0);
            this.pan_body_attEx.Name = "pan_body_attEx";
            this.pan_body_attEx.Size = new System.Drawing.Size(591, 475);
            this.pan_body_attEx.TabIndex = 1;
            // 
            // picAttendanceExceptionRefresh
            // 
            this.picAttendanceExceptionRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picAttendanceExceptionRefresh.Image = global::BelviFen.LorriNo.Properties.Resources.refresh;
            this.picAttendanceExceptionRefresh.Location = new System.Drawing.Point(557, 12);
            this.picAttendanceExceptionRefresh.Name = "picAttendanceExceptionRefresh";
            this.picAttendanceExceptionRefresh.Size = new System.Drawing.Size(25, 25);
            this.picAttendanceExceptionRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picAttendanceExceptionRefresh.TabIndex = 9;
            this.picAttendanceExceptionRefresh.TabStop = false;
            this.picAttendanceExceptionRefresh.Click += new System.EventHandler(this.picAttendanceExceptionRefresh_Click);
            // 
            // dashAttExData
            // 
            this.dashAttExData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashAttExData.Location = new System.Drawing.Point(0, 0);
            this.dashAttExData.Name = "dashAttExData";
            this.dashAttExData.ShowWaitingLayer = false;
            this.dashAttExData.Size = new System.Drawing.Size(591, 475);
            this.dashAttExData.TabIndex = 0;
            // 
            // pan_body_persent
            // 
            this.pan_body_persent.Controls.Add(this.picPersentRefresh);
            this.pan_body_persent.Controls.Add(this.picPersentDownload);
            this.pan_body_persent.Controls.Add(this.dashPersent);
            this.pan_body_persent.Dock = System.Windows.Forms.DockStyle.Left;
            this.pan_body_persent.Location = new System.Drawing.Point(0, 0);
            this.pan_body_persent.Name = "pan_body_persent";
            this.pan_body_persent.Size = new System.Drawing.Size(409, 475);
            this.pan_body_persent.TabIndex = 0;
            // 
            // picPersentRefresh
            // 
            this.picPersentRefresh.Image = global::BelviFen.LorriNo.Properties.Resources.refresh;
            this.picPersentRefresh.Location = new System.Drawing.Point(344, 12);
            this.picPersentRefresh.Name = "picPersentRefresh";
            this.picPersentRefresh.Size = new System.Drawing.Size(25, 25);
            this.picPersentRefresh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPersentRefresh.TabIndex = 7;
            this.picPersentRefresh.TabStop = false;
            this.picPersentRefresh.Click += new System.EventHandler(this.picPersentRefresh_Click);
            // 
            // picPersentDownload
            // 
            this.picPersentDownload.Image = global::BelviFen.LorriNo.Properties.Resources.download;
            this.picPersentDownload.Location = new System.Drawing.Point(375, 12);
            this.picPersentDownload.Name = "picPersentDownload";
            this.picPersentDownload.Size = new System.Drawing.Size(25, 25);
            this.picPersentDownload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPersentDownload.TabIndex = 1;
            this.picPersentDownload.TabStop = false;
            this.picPersentDownload.Click += new System.EventHandler(this.picPersentDownload_Click);
            // 
            // dashPersent
            // 
            this.dashPersent.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.dashPersent.Appearance.Options.UseBackColor = true;
            this.dashPersent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashPersent.Location = new System.Drawing.Point(0, 0);
            this.dashPersent.Name = "dashPersent";
            this.dashPersent.ShowWaitingLayer = false;
            this.dashPersent.Size = new System.Drawing.Size(409, 475);
            this.dashPersent.TabIndex = 0;
            // 
            // DashboardCardList
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pan_body);
            this.Controls.Add(this.pan_bottom);
            this.Controls.Add(this.pan_Top);
            this.Name = "DashboardCardList";
            this.Size = new System.Drawing.Size(1000, 732);
            this.Load += new System.EventHandler(this.DashboardCardList_Load);
            this.pan_Top.ResumeLayout(false);
            this.pan_top_bioData.ResumeLayout(false);
            this.gb_BioData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picBioDataRefresh)).EndInit();
            this.pan_top_dev.ResumeLayout(false);
            this.pan_bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.pan_body.ResumeLayout(false);
            this.pan_body_attEx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAttendanceExceptionRefresh)).EndInit();
            this.pan_body_persent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPersentRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPersentDownload)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pan_Top;
        private System.Windows.Forms.Panel pan_top_bioData;
        private System.Windows.Forms.GroupBox gb_BioData;
        private System.Windows.Forms.Panel pan_top_dev;
        private System.Windows.Forms.Panel pan_bottom;
        private System.Windows.Forms.Panel pan_body;
        private System.Windows.Forms.Panel pan_body_attEx;
        private System.Windows.Forms.Panel pan_body_persent;
        private DashboardDevice dashDevData;
        private System.Windows.Forms.PictureBox picBioDataRefresh;
        private DashboardPresent dashPersent;
        private System.Windows.Forms.PictureBox picPersentRefresh;
        private System.Windows.Forms.PictureBox picPersentDownload;
        private DashboardAttendanceException dashAttExData;
        private System.Windows.Forms.PictureBox picAttendanceExceptionRefresh;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Panel panBioData;
    }
}
