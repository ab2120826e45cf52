namespace BelviFen.UI.Modules
{
    partial class FrmCloseAlert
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCloseAlert));
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.chkNexttime = new DevExpress.XtraEditors.CheckEdit();
            this.rbExit = new System.Windows.Forms.RadioButton();
            this.rbHide = new System.Windows.Forms.RadioButton();
            this.lblWhenClose = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNexttime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.chkNexttime);
            this.panelControl1.Controls.Add(this.rbExit);
            this.panelControl1.Controls.Add(this.rbHide);
            this.panelControl1.Controls.Add(this.lblWhenClose);
            this.panelControl1.Size = new System.Drawing.Size(453, 210);
            this.panelControl1.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl1.Controls.SetChildIndex(this.lblWhenClose, 0);
            this.panelControl1.Controls.SetChildIndex(this.rbHide, 0);
            this.panelControl1.Controls.SetChildIndex(this.rbExit, 0);
            this.panelControl1.Controls.SetChildIndex(this.chkNexttime, 0);
            this.panelControl1.Controls.SetChildIndex(this.btnSave, 0);
            // 
            // pnlTitle
            // 
            this.pnlTitle.Font = new System.Drawing.Font("Verdana", 9F);
            this.pnlTitle.Size = new System.Drawing.Size(453, 25);
            // 
            // panel1
            // 
            this.panel1.Font = new System.Drawing.Font("Verdana", 9F);
            this.panel1.Size = new System.Drawing.Size(453, 1);
            // 
            // pnlBottomBorder
            // 
            this.pnlBottomBorder.Font = new System.Drawing.Font("Verdana", 9F);
            this.pnlBottomBorder.Location = new System.Drawing.Point(2, 237);
            this.pnlBottomBorder.Size = new System.Drawing.Size(453, 2);
            // 
            // pnlRightBorder
            // 
            this.pnlRightBorder.Font = new System.Drawing.Font("Verdana", 9F);
            this.pnlRightBorder.Location = new System.Drawing.Point(455, 2);
            this.pnlRightBorder.Size = new System.Drawing.Size(2, 237);
            // 
            // pnlLeftBorder
            // 
            this.pnlLeftBorder.Font = new System.Drawing.Font("Verdana", 9F);
            this.pnlLeftBorder.Size = new System.Drawing.Size(2, 237);
            // 
            // picClose
            // 
            this.picClose.EditValue = resources.GetObject("picClose.EditValue");
            this.picClose.Location = new System.Drawing.Point(421, 0);
            this.picClose.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.picClose.Properties.Appearance.Options.UseBackColor = true;
            this.picClose.Properties.Appearance.Options.UseFont = true;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // pnlTopBorder
            // 
            this.pnlTopBorder.Font = new System.Drawing.Font("Verdana", 9F);
            this.pnlTopBorder.Size = new System.Drawing.Size(457, 2);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(389, 0);
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.Appearance.Options.UseFont = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(334, 164);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "Apply";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkNexttime
            // 
            this.chkNexttime.Location = new System.Drawing.Point(54, 162);
            this.chkNexttime.Name = "chkNexttime";
            this.chkNexttime.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNexttime.Properties.Appearance.Options.UseFont = true;
            this.chkNexttime.Properties.Caption = "Don\'t prompt again";
            this.chkNexttime.Size = new System.Drawing.Size(183, 19);
            this.chkNexttime.TabIndex = 8;
            // 
            // rbExit
            // 
            this.rbExit.AutoSize = true;
            this.rbExit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbExit.Location = new System.Drawing.Point(41, 86);
            this.rbExit.Name = "rbExit";
            this.rbExit.Size = new System.Drawing.Size(105, 17);
            this.rbExit.TabIndex = 7;
            this.rbExit.TabStop = true;
            this.rbExit.Text = "Exit the program";
            this.rbExit.UseVisualStyleBackColor = true;
            // 
            // rbHide
            // 
            this.rbHide.AutoSize = true;
            this.rbHide.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbHide.Location = new System.Drawing.Point(41, 59);
            this.rbHide.Name = "rbHide";
            this.rbHide.Size = new System.Drawing.Size(246, 17);
            this.rbHide.TabIndex = 6;
            this.rbHide.TabStop = true;
            this.rbHide.Text = "Hide to taskbar area and not exit the program";
            this.rbHide.UseVisualStyleBackColor = true;
            // 
            // lblWhenClose
            // 
            this.lblWhenClose.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWhenClose.Location = new System.Drawing.Point(25, 23);
            this.lblWhenClose.Name = "lblWhenClose";
            this.lblWhenClose.Size = new System.Drawing.Size(142, 13);
            this.lblWhenClose.TabIndex = 5;
            this.lblWhenClose.Text = "When close the main window:";
            // 
            // FrmCloseAlert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(457, 239);
            this.Name = "FrmCloseAlert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmCloseAlert2";
            this.Load += new System.EventHandler(this.FrmCloseAlert2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNexttime.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.CheckEdit chkNexttime;
        private System.Windows.Forms.RadioButton rbExit;
        private System.Windows.Forms.RadioButton rbHide;
        private DevExpress.XtraEditors.LabelControl lblWhenClose;
    }
}
