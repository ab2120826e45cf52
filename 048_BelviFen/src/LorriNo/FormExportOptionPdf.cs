/*
 * Shows a small modal dialog that collects an open password for PDF export. A caller may pass
 * existing PdfExportOptions, whose open password pre-fills the masked text box on Load. The
 * entered text comes back through OpenPassword, while ExportOptions hands back the passed object
 * or a fresh default. Labels are localized on Load only if a Translate handler was attached before
 * then.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using BelviFen.UI.Base;

namespace BelviFen.LorriNo
{
    public class FormExportOptionPdf : FrmBase
    {
        protected TranslateHandler _Translate;
        private PdfExportOptions option;
        private System.ComponentModel.IContainer components;
        private TextBox txtBoxOpenPassword;
        private Label labOpenPassword;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;

        #region 属性

        public virtual string OpenPassword
        {
            get { return this.txtBoxOpenPassword.Text.Trim(); }
        }

        #endregion //属性

        #region 事件

        /// <summary>
        /// Holds a single handler: adding replaces any earlier one, and removing clears it
        /// whichever handler is given.
        /// </summary>
        public event TranslateHandler Translate
        {
            add { this._Translate = value; }
            remove { this._Translate = null; }
        }

        public virtual PdfExportOptions ExportOptions
        {
            // With no options passed, each read creates a new default instance, so changes made
            // through one read are not seen by the next.
            get { return option ?? new PdfExportOptions(); }
        }

        #endregion //事件

        #region 构造器

        public FormExportOptionPdf()
        {
            InitializeComponent();
        }

        public FormExportOptionPdf(PdfExportOptions option_)
            : this()
        {
            this.option = option_;
        }

        private void FormExportOptionXls_Load(object sender, EventArgs e)
        {
            LoadText();
            if (option != null)
            {
                this.txtBoxOpenPassword.Text = option.PasswordSecurityOptions.OpenPassword;
            }
        }

        private void LoadText()
        {
            if (_Translate == null)
                return;
            this.Text = this._Translate(this.Name);
            this.labOpenPassword.Text = this._Translate("labOpenPassword.Text");
            this.btnOK.Text = this._Translate("btnOK.Text");
            this.btnCancel.Text = this._Translate("btnCancel.Text");
        }

        #endregion //构造器

        #region 按钮单击

        private void btnOK_Click(object sender, EventArgs e)
        {
            // btnOK's own DialogResult is None, so this assignment is what closes a modal dialog
            // with OK. Cancel closes through the DialogResult set on it in the designer.
            this.DialogResult = DialogResult.OK;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 从界面设计器自动生成的代码

        private void InitializeComponent()
        {
            this.txtBoxOpenPassword = new System.Windows.Forms.TextBox();
            this.labOpenPassword = new System.Windows.Forms.Label();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            //
            // txtBoxOpenPassword
            //
            this.txtBoxOpenPassword.Location = new System.Drawing.Point(191, 57);
            this.txtBoxOpenPassword.Name = "txtBoxOpenPassword";
            this.txtBoxOpenPassword.PasswordChar = '*';
            this.txtBoxOpenPassword.Size = new System.Drawing.Size(124, 22);
            this.txtBoxOpenPassword.TabIndex = 14;
            //
            // labOpenPassword
            //
            this.labOpenPassword.AutoSize = true;
            this.labOpenPassword.Location = new System.Drawing.Point(26, 60);
            this.labOpenPassword.Name = "labOpenPassword";
            this.labOpenPassword.Size = new System.Drawing.Size(96, 14);
            this.labOpenPassword.TabIndex = 13;
            this.labOpenPassword.Text = "Open password:";
            //
            // btnCancel
            //
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(190, 99);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 25);
            this.btnCancel.TabIndex = 16;
            //
            // btnOK
            //
            this.btnOK.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Location = new System.Drawing.Point(12, 99);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(125, 25);
            this.btnOK.TabIndex = 17;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // FormExportOptionPdf
            //
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(332, 151);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtBoxOpenPassword);
            this.Controls.Add(this.labOpenPassword);
            this.Name = "FormExportOptionPdf";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "PDF Export Option";
            this.Load += new System.EventHandler(this.FormExportOptionXls_Load);
            this.Controls.SetChildIndex(this.labOpenPassword, 0);
            this.Controls.SetChildIndex(this.txtBoxOpenPassword, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion 从界面设计器自动生成的代码
    }
}
