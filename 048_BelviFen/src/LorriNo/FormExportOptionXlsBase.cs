/*
 * Provides a shared base dialog for spreadsheet export settings: sheet name, grid lines,
 * hyperlinks, raw data mode, text export mode, page range and open password. Subclasses fill it in
 * through three virtual hooks. BindComExportMode binds the export mode list, PageRangeAvailable
 * decides whether the page range box is enabled, and ExportOptions returns null here. On Load,
 * labels are localized if a Translate handler is set, the subclass binds export modes, and the
 * text export mode list is built from every TextExportMode value. The protected properties read
 * and write the controls directly for use by subclasses.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using BelviFen.UI.Base;

namespace BelviFen.LorriNo
{
    public class FormExportOptionXlsBase : FrmBase
    {
        protected TranslateHandler _Translate;
        private System.ComponentModel.IContainer components;
        private Label labExportMode;
        private Label labPageRange;
        private Label labTextExportMode;
        private Label labSheetName;
        private CheckBox chkBoxShowGridLines;
        private CheckBox chkBoxExportHyperlinks;
        private CheckBox chkBoxRawDataMode;
        private ComboBox comExportMode;
        private ComboBox comTextExportMode;
        private TextBox txtBoxSheetName;
        private TextBox txtBoxPageRange;
        private TextBox txtBoxOpenPassword;
        private Label labOpenPassword;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        #region 属性

        public virtual string OpenPassword
        {
            get { return this.txtBoxOpenPassword.Text.Trim(); }
        }

        #endregion //属性

        #region 事件

        /// <summary>
        /// Keeps one handler only: add replaces the stored handler, and remove clears it regardless
        /// of the handler given.
        /// </summary>
        public event TranslateHandler Translate
        {
            add { this._Translate = value; }
            remove { this._Translate = null; }
        }

        protected virtual XlsExportOptionsBase ExportOptions
        {
            get { return null; }
        }

        #endregion //事件

        #region 构造器

        public FormExportOptionXlsBase()
        {
            InitializeComponent();
        }

        private void FormExportOptionXls_Load(object sender, EventArgs e)
        {
            LoadText();
            // Runs after LoadText and before the text mode list is built. In this class it binds
            // nothing, so comExportMode, disabled in the designer, stays empty.
            BindComExportMode(this.comExportMode);

            var source = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<TextExportMode, string>>();
            this.comTextExportMode.ValueMember = "Key";
            this.comTextExportMode.DisplayMember = "Value";
            foreach (TextExportMode item in Enum.GetValues(typeof(TextExportMode)))
            {
                // Each label is looked up under "TextExportMode" plus the enum name; for example,
                // the key for TextExportMode.Value is "TextExportModeValue". Without a handler,
                // the bare enum name is shown.
                string sKey = this._Translate == null ? item.ToString() : _Translate("TextExportMode" + item);
                source.Add(new System.Collections.Generic.KeyValuePair<TextExportMode, string>(item, sKey));
            }
            this.comTextExportMode.DataSource = source;
            // Selection goes through ValueMember "Key", so the enum value itself picks the
            // matching entry.
            this.comTextExportMode.SelectedValue = TextExportMode.Value;
        }

        protected virtual void BindComExportMode(ComboBox comBox)
        {

        }

        private void LoadText()
        {
            if (_Translate == null)
                return;
            this.Text = this._Translate(this.Name);
            this.labExportMode.Text = this._Translate("labExportMode.Text");
            this.labPageRange.Text = this._Translate("labPageRange.Text");
            this.labSheetName.Text = this._Translate("labSheetName.Text");
            this.chkBoxExportHyperlinks.Text = this._Translate("chkBoxExportHyperlinks.Text");
            this.chkBoxRawDataMode.Text = this._Translate("chkBoxRawDataMode.Text");
            this.chkBoxShowGridLines.Text = this._Translate("chkBoxShowGridLines.Text");
            this.labTextExportMode.Text = this._Translate("labTextExportMode.Text");
            this.labOpenPassword.Text = this._Translate("labOpenPassword.Text");

            this.btnOK.Text = this._Translate("btnOK.Text");
            this.btnCancel.Text = this._Translate("btnCancel.Text");
        }

        #endregion //构造器

        #region 属性

        protected string SheetName
        {
            get { return this.txtBoxSheetName.Text; }
            set { this.txtBoxSheetName.Text = value; }
        }

        protected bool ShowGridLines
        {
            get { return this.chkBoxShowGridLines.Checked; }
            set { this.chkBoxShowGridLines.Checked = value; }
        }

        protected bool ExportHyperlinks
        {
            get { return this.chkBoxExportHyperlinks.Checked; }
            set { this.chkBoxExportHyperlinks.Checked = value; }
        }

        protected bool RawDataMode
        {
            get { return this.chkBoxRawDataMode.Checked; }
            set { this.chkBoxRawDataMode.Checked = value; }
        }

        protected TextExportMode TextExportMode
        {
            // Unboxes SelectedValue, so it must be read after Load has bound the list; a null
            // selection makes the cast throw.
            get { return (TextExportMode)this.comTextExportMode.SelectedValue; }
            set { this.comTextExportMode.SelectedValue = value; }
        }

        protected object ExportMode
        {
            get { return this.comExportMode.SelectedValue; }
            set { this.comExportMode.SelectedValue = value; }
        }

        protected string PageRange
        {
            get { return this.txtBoxPageRange.Text.Trim(); }
            set { this.txtBoxPageRange.Text = value; }
        }

        #endregion //属性

        #region 控件

        private void comExportMode_SelectedValueChanged(object sender, EventArgs e)
        {
            // The page range box starts disabled and is enabled only when a subclass returns true
            // from PageRangeAvailable. This handler runs whenever the bound export mode changes.
            this.txtBoxPageRange.Enabled = PageRangeAvailable;
        }

        protected virtual bool PageRangeAvailable
        {
            get { return false; }
        }

        private void txtBoxPageRange_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the keystroke, so any character other than a digit or hyphen
            // is suppressed.
            e.Handled = (e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '-';
        }

        private void txtBoxPageRange_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtBoxPageRange_Leave(object sender, EventArgs e)
        {
            // Normalizes the range when focus leaves the box. It splits on spaces and hyphens,
            // discards blanks, and keeps only the first two parts as start and end. A start of
            // exactly "0" becomes "1", and the end is appended after a hyphen when present. For
            // example, " 0 - 5 - 9" gives "1-5", "-7" gives "7", and an empty box stays empty.
            string[] strs = this.txtBoxPageRange.Text.Trim().Split(" -".ToArray()).Where(s => !string.IsNullOrWhiteSpace(s)).ToArray();
            string firstPage = strs.Any() ? strs[0] : "";
            string lastPage = strs.Count() > 1 ? strs[1] : "";
            this.txtBoxPageRange.Text = string.Format("{0}{1}", firstPage == "0" ? "1" : firstPage, string.IsNullOrWhiteSpace(lastPage) ? "" : "-" + lastPage);
        }

        #endregion //控件

        #region 按钮单击

        private void btnOK_Click(object sender, EventArgs e)
        {
            // btnOK has DialogResult None in the designer, so this assignment is what closes a
            // modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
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
            this.labExportMode = new System.Windows.Forms.Label();
            this.labPageRange = new System.Windows.Forms.Label();
            this.labTextExportMode = new System.Windows.Forms.Label();
            this.labSheetName = new System.Windows.Forms.Label();
            this.chkBoxShowGridLines = new System.Windows.Forms.CheckBox();
            this.chkBoxExportHyperlinks = new System.Windows.Forms.CheckBox();
            this.chkBoxRawDataMode = new System.Windows.Forms.CheckBox();
            this.comExportMode = new System.Windows.Forms.ComboBox();
            this.comTextExportMode = new System.Windows.Forms.ComboBox();
            this.txtBoxSheetName = new System.Windows.Forms.TextBox();
            this.txtBoxPageRange = new System.Windows.Forms.TextBox();
            this.txtBoxOpenPassword = new System.Windows.Forms.TextBox();
            this.labOpenPassword = new System.Windows.Forms.Label();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            //
            // labExportMode
            //
            this.labExportMode.AutoSize = true;
            this.labExportMode.Location = new System.Drawing.Point(26, 55);
            this.labExportMode.Name = "labExportMode";
            this.labExportMode.Size = new System.Drawing.Size(82, 14);
            this.labExportMode.TabIndex = 0;
            this.labExportMode.Text = "Export mode:";
            //
            // labPageRange
            //
            this.labPageRange.AutoSize = true;
            this.labPageRange.Location = new System.Drawing.Point(26, 81);
            this.labPageRange.Name = "labPageRange";
            this.labPageRange.Size = new System.Drawing.Size(73, 14);
            this.labPageRange.TabIndex = 1;
            this.labPageRange.Text = "Page range:";
            //
            // labTextExportMode
            //
            this.labTextExportMode.AutoSize = true;
            this.labTextExportMode.Location = new System.Drawing.Point(26, 135);
            this.labTextExportMode.Name = "labTextExportMode";
            this.labTextExportMode.Size = new System.Drawing.Size(111, 14);
            this.labTextExportMode.TabIndex = 3;
            this.labTextExportMode.Text = "Text Export Mode:";
            //
            // labSheetName
            //
            this.labSheetName.AutoSize = true;
            this.labSheetName.Location = new System.Drawing.Point(26, 108);
            this.labSheetName.Name = "labSheetName";
            this.labSheetName.Size = new System.Drawing.Size(78, 14);
            this.labSheetName.TabIndex = 2;
            this.labSheetName.Text = "Sheet name:";
            //
            // chkBoxShowGridLines
            //
            this.chkBoxShowGridLines.AutoSize = true;
            this.chkBoxShowGridLines.Location = new System.Drawing.Point(28, 160);
            this.chkBoxShowGridLines.Name = "chkBoxShowGridLines";
            this.chkBoxShowGridLines.Size = new System.Drawing.Size(108, 18);
            this.chkBoxShowGridLines.TabIndex = 4;
            this.chkBoxShowGridLines.Text = "Show grid lines";
            this.chkBoxShowGridLines.UseVisualStyleBackColor = true;
            //
            // chkBoxExportHyperlinks
            //
            this.chkBoxExportHyperlinks.AutoSize = true;
            this.chkBoxExportHyperlinks.Checked = true;
            this.chkBoxExportHyperlinks.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxExportHyperlinks.Location = new System.Drawing.Point(28, 182);
            this.chkBoxExportHyperlinks.Name = "chkBoxExportHyperlinks";
            this.chkBoxExportHyperlinks.Size = new System.Drawing.Size(119, 18);
            this.chkBoxExportHyperlinks.TabIndex = 5;
            this.chkBoxExportHyperlinks.Text = "Export hyperlinks";
            this.chkBoxExportHyperlinks.UseVisualStyleBackColor = true;
            //
            // chkBoxRawDataMode
            //
            this.chkBoxRawDataMode.AutoSize = true;
            this.chkBoxRawDataMode.Location = new System.Drawing.Point(28, 204);
            this.chkBoxRawDataMode.Name = "chkBoxRawDataMode";
            this.chkBoxRawDataMode.Size = new System.Drawing.Size(112, 18);
            this.chkBoxRawDataMode.TabIndex = 6;
            this.chkBoxRawDataMode.Text = "Raw data mode";
            this.chkBoxRawDataMode.UseVisualStyleBackColor = true;
            //
            // comExportMode
            //
            this.comExportMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comExportMode.Enabled = false;
            this.comExportMode.FormattingEnabled = true;
            this.comExportMode.Location = new System.Drawing.Point(197, 55);
            this.comExportMode.Name = "comExportMode";
            this.comExportMode.Size = new System.Drawing.Size(160, 22);
            this.comExportMode.TabIndex = 7;
            this.comExportMode.SelectedValueChanged += new System.EventHandler(this.comExportMode_SelectedValueChanged);
            //
            // comTextExportMode
            //
            this.comTextExportMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comTextExportMode.FormattingEnabled = true;
            this.comTextExportMode.Location = new System.Drawing.Point(197, 135);
            this.comTextExportMode.Name = "comTextExportMode";
            this.comTextExportMode.Size = new System.Drawing.Size(160, 22);
            this.comTextExportMode.TabIndex = 8;
            //
            // txtBoxSheetName
            //
            this.txtBoxSheetName.Location = new System.Drawing.Point(197, 108);
            this.txtBoxSheetName.Name = "txtBoxSheetName";
            this.txtBoxSheetName.Size = new System.Drawing.Size(160, 22);
            this.txtBoxSheetName.TabIndex = 9;
            this.txtBoxSheetName.Text = "Sheet";
            //
            // txtBoxPageRange
            //
            this.txtBoxPageRange.Enabled = false;
            this.txtBoxPageRange.Location = new System.Drawing.Point(197, 81);
            this.txtBoxPageRange.Name = "txtBoxPageRange";
            this.txtBoxPageRange.Size = new System.Drawing.Size(160, 22);
            this.txtBoxPageRange.TabIndex = 10;
            this.txtBoxPageRange.TextChanged += new System.EventHandler(this.txtBoxPageRange_TextChanged);
            this.txtBoxPageRange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxPageRange_KeyPress);
            this.txtBoxPageRange.Leave += new System.EventHandler(this.txtBoxPageRange_Leave);
            //
            // txtBoxOpenPassword
            //
            this.txtBoxOpenPassword.Location = new System.Drawing.Point(197, 217);
            this.txtBoxOpenPassword.Name = "txtBoxOpenPassword";
            this.txtBoxOpenPassword.PasswordChar = '*';
            this.txtBoxOpenPassword.Size = new System.Drawing.Size(160, 22);
            this.txtBoxOpenPassword.TabIndex = 14;
            //
            // labOpenPassword
            //
            this.labOpenPassword.AutoSize = true;
            this.labOpenPassword.Location = new System.Drawing.Point(26, 225);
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
            this.btnCancel.Location = new System.Drawing.Point(221, 259);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 25);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // btnOK
            //
            this.btnOK.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Location = new System.Drawing.Point(28, 259);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(125, 25);
            this.btnOK.TabIndex = 15;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // FormExportOptionXlsBase
            //
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(380, 300);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtBoxOpenPassword);
            this.Controls.Add(this.labOpenPassword);
            this.Controls.Add(this.txtBoxPageRange);
            this.Controls.Add(this.txtBoxSheetName);
            this.Controls.Add(this.comTextExportMode);
            this.Controls.Add(this.comExportMode);
            this.Controls.Add(this.chkBoxRawDataMode);
            this.Controls.Add(this.chkBoxExportHyperlinks);
            this.Controls.Add(this.chkBoxShowGridLines);
            this.Controls.Add(this.labTextExportMode);
            this.Controls.Add(this.labSheetName);
            this.Controls.Add(this.labPageRange);
            this.Controls.Add(this.labExportMode);
            this.Name = "FormExportOptionXlsBase";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "XLS Export Option";
            this.Load += new System.EventHandler(this.FormExportOptionXls_Load);
            this.Controls.SetChildIndex(this.labExportMode, 0);
            this.Controls.SetChildIndex(this.labPageRange, 0);
            this.Controls.SetChildIndex(this.labSheetName, 0);
            this.Controls.SetChildIndex(this.labTextExportMode, 0);
            this.Controls.SetChildIndex(this.chkBoxShowGridLines, 0);
            this.Controls.SetChildIndex(this.chkBoxExportHyperlinks, 0);
            this.Controls.SetChildIndex(this.chkBoxRawDataMode, 0);
            this.Controls.SetChildIndex(this.comExportMode, 0);
            this.Controls.SetChildIndex(this.comTextExportMode, 0);
            this.Controls.SetChildIndex(this.txtBoxSheetName, 0);
            this.Controls.SetChildIndex(this.txtBoxPageRange, 0);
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
