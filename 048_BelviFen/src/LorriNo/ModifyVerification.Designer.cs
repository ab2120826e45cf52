namespace BelviFen.LorriNo
{
    partial class ModifyVerification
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
            this.components = new System.ComponentModel.Container();
            this.txtEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.lblControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.lblControl2 = new DevExpress.XtraEditors.LabelControl();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnConfirm = new SimpleButton();
            this.btnCancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtEdit1
            // 
            this.txtEdit1.Location = new System.Drawing.Point(181, 44);
            this.txtEdit1.Name = "txtEdit1";
            this.txtEdit1.Properties.MaxLength = 18;
            this.txtEdit1.Properties.PasswordChar = '*';
            this.txtEdit1.Size = new System.Drawing.Size(159, 20);
            this.txtEdit1.TabIndex = 1;
            this.txtEdit1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // lblControl1
            // 
            this.lblControl1.Location = new System.Drawing.Point(51, 47);
            this.lblControl1.Name = "lblControl1";
            this.lblControl1.Size = new System.Drawing.Size(57, 14);
            this.lblControl1.TabIndex = 1;
            this.lblControl1.Text = "lblControl1";
            // 
            // txtEdit2
            // 
            this.txtEdit2.Location = new System.Drawing.Point(181, 78);
            this.txtEdit2.Name = "txtEdit2";
            this.txtEdit2.Properties.MaxLength = 18;
            this.txtEdit2.Properties.PasswordChar = '*';
            this.txtEdit2.Size = new System.Drawing.Size(159, 20);
            this.txtEdit2.TabIndex = 2;
            // 
            // lblControl2
            // 
            this.lblControl2.Location = new System.Drawing.Point(51, 81);
            this.lblControl2.Name = "lblControl2";
            this.lblControl2.Size = new System.Drawing.Size(57, 14);
            this.lblControl2.TabIndex = 1;
            this.lblControl2.Text = "lblControl2";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnConfirm.Appearance.Options.UseBackColor = true;
            this.btnConfirm.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnConfirm.Location = new System.Drawing.Point(53, 126);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(125, 25);
            this.btnConfirm.TabIndex = 11;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Location = new System.Drawing.Point(203, 126);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 25);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ModifyVerification
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(393, 178);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.lblControl2);
            this.Controls.Add(this.lblControl1);
            this.Controls.Add(this.txtEdit2);
            this.Controls.Add(this.txtEdit1);
            this.Name = "ModifyVerification";
            this.Text = "";
            this.Load += new System.EventHandler(this.ModifyVerification_Load);
            this.Controls.SetChildIndex(this.txtEdit1, 0);
            this.Controls.SetChildIndex(this.txtEdit2, 0);
            this.Controls.SetChildIndex(this.lblControl1, 0);
            this.Controls.SetChildIndex(this.lblControl2, 0);
            this.Controls.SetChildIndex(this.btnConfirm, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtEdit1;
        private DevExpress.XtraEditors.LabelControl lblControl1;
        private DevExpress.XtraEditors.TextEdit txtEdit2;
        private DevExpress.XtraEditors.LabelControl lblControl2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private SimpleButton btnCancel;
        private SimpleButton btnConfirm;
    }
}
