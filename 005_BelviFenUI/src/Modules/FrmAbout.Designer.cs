namespace BelviFen.UI.Modules
{
    partial class FrmAbout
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAbout));
            this.FrmAboutLC3 = new DevExpress.XtraEditors.LabelControl();
            this.FrmAboutLC2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.FrmAboutLC1 = new DevExpress.XtraEditors.LabelControl();
            this.FrmAboutBtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblLimitInfo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.lblLimitInfo);
            this.panelControl1.Controls.Add(this.FrmAboutLC3);
            this.panelControl1.Controls.Add(this.FrmAboutLC2);
            this.panelControl1.Controls.Add(this.pictureEdit2);
            this.panelControl1.Controls.Add(this.FrmAboutLC1);
            this.panelControl1.Controls.Add(this.FrmAboutBtnCancel);
            this.panelControl1.Size = new System.Drawing.Size(459, 268);
            this.panelControl1.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl1.Controls.SetChildIndex(this.FrmAboutBtnCancel, 0);
            this.panelControl1.Controls.SetChildIndex(this.FrmAboutLC1, 0);
            this.panelControl1.Controls.SetChildIndex(this.pictureEdit2, 0);
            this.panelControl1.Controls.SetChildIndex(this.FrmAboutLC2, 0);
            this.panelControl1.Controls.SetChildIndex(this.FrmAboutLC3, 0);
            this.panelControl1.Controls.SetChildIndex(this.lblLimitInfo, 0);
            // 
            // pnlTitle
            // 
            this.pnlTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.pnlTitle.Size = new System.Drawing.Size(459, 25);
            // 
            // panel1
            // 
            this.panel1.Font = new System.Drawing.Font("Verdana", 9F);
            this.panel1.Size = new System.Drawing.Size(459, 1);
            this.panel1.Visible = false;
            // 
            // pnlBottomBorder
            // 
            this.pnlBottomBorder.Font = new System.Drawing.Font("Verdana", 9F);
            this.pnlBottomBorder.Location = new System.Drawing.Point(2, 295);
            this.pnlBottomBorder.Size = new System.Drawing.Size(459, 2);
            // 
            // pnlRightBorder
            // 
            this.pnlRightBorder.Font = new System.Drawing.Font("Verdana", 9F);
            this.pnlRightBorder.Location = new System.Drawing.Point(461, 2);
            this.pnlRightBorder.Size = new System.Drawing.Size(2, 295);
            // 
            // pnlLeftBorder
            // 
            this.pnlLeftBorder.Font = new System.Drawing.Font("Verdana", 9F);
            this.pnlLeftBorder.Size = new System.Drawing.Size(2, 295);
            // 
            // picClose
            // 
            this.picClose.EditValue = resources.GetObject("picClose.EditValue");
            this.picClose.Location = new System.Drawing.Point(427, 0);
            this.picClose.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.picClose.Properties.Appearance.Options.UseBackColor = true;
            this.picClose.Properties.Appearance.Options.UseFont = true;
            // 
            // pnlTopBorder
            // 
            this.pnlTopBorder.Font = new System.Drawing.Font("Verdana", 9F);
            this.pnlTopBorder.Size = new System.Drawing.Size(463, 2);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(395, 0);
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.Appearance.Options.UseFont = true;
            // 
            // FrmAboutLC3
            // 
            this.FrmAboutLC3.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmAboutLC3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmAboutLC3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.FrmAboutLC3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.FrmAboutLC3.Location = new System.Drawing.Point(26, 121);
            this.FrmAboutLC3.Name = "FrmAboutLC3";
            this.FrmAboutLC3.Size = new System.Drawing.Size(400, 28);
            this.FrmAboutLC3.TabIndex = 9;
            this.FrmAboutLC3.Text = "labelControl3";
            // 
            // FrmAboutLC2
            // 
            this.FrmAboutLC2.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmAboutLC2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmAboutLC2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.FrmAboutLC2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.FrmAboutLC2.Location = new System.Drawing.Point(26, 185);
            this.FrmAboutLC2.Name = "FrmAboutLC2";
            this.FrmAboutLC2.Size = new System.Drawing.Size(400, 28);
            this.FrmAboutLC2.TabIndex = 8;
            this.FrmAboutLC2.Text = "labelControl2";
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureEdit2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureEdit2.EditValue = global::BelviFen.Properties.Resources.LOGOAbout;
            this.pictureEdit2.Location = new System.Drawing.Point(0, 1);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.AllowFocused = false;
            this.pictureEdit2.Properties.ReadOnly = true;
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit2.Size = new System.Drawing.Size(459, 79);
            this.pictureEdit2.TabIndex = 7;
            // 
            // FrmAboutLC1
            // 
            this.FrmAboutLC1.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmAboutLC1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmAboutLC1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.FrmAboutLC1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.FrmAboutLC1.Location = new System.Drawing.Point(26, 85);
            this.FrmAboutLC1.Name = "FrmAboutLC1";
            this.FrmAboutLC1.Size = new System.Drawing.Size(400, 27);
            this.FrmAboutLC1.TabIndex = 6;
            this.FrmAboutLC1.Text = "labelControl1";
            // 
            // FrmAboutBtnCancel
            // 
            this.FrmAboutBtnCancel.Location = new System.Drawing.Point(352, 235);
            this.FrmAboutBtnCancel.Name = "FrmAboutBtnCancel";
            this.FrmAboutBtnCancel.Size = new System.Drawing.Size(75, 23);
            this.FrmAboutBtnCancel.TabIndex = 5;
            this.FrmAboutBtnCancel.Text = "simpleButton1";
            this.FrmAboutBtnCancel.Click += new System.EventHandler(this.FrmAboutBtnCancel_Click);
            // 
            // lblLimitInfo
            // 
            this.lblLimitInfo.Location = new System.Drawing.Point(26, 155);
            this.lblLimitInfo.Name = "lblLimitInfo";
            this.lblLimitInfo.Size = new System.Drawing.Size(70, 14);
            this.lblLimitInfo.TabIndex = 10;
            this.lblLimitInfo.Text = "labelControl2";
            // 
            // FrmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(463, 297);
            this.Name = "FrmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BelviFen Demo";
            this.Load += new System.EventHandler(this.FrmAbout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl FrmAboutLC3;
        private DevExpress.XtraEditors.LabelControl FrmAboutLC2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl FrmAboutLC1;
        private DevExpress.XtraEditors.SimpleButton FrmAboutBtnCancel;
        private DevExpress.XtraEditors.LabelControl lblLimitInfo;
    }
}
