/*
 * Shows a dialog that asks whether to download everything or only a date range, and stores the
 * answer in the dMode object exposed by the DownloadMode property. The checkbox starts checked and
 * the date panel starts disabled. Load fills in a default range. OK copies the choice into dMode
 * and closes with OK, while Cancel closes without changing it.
 */
namespace BelviFen
{
    using System;
    using System.ComponentModel;
    using BelviFen.BLL.Terminal;
    using BelviFen.LorriNo;

    public class FrmDownloadMode : BelviFen.UI.Base.FrmBase
    {
        private IContainer components;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private DevExpress.XtraEditors.DateEdit dateFrom;
        private DevExpress.XtraEditors.DateEdit dateTo;
        private System.Windows.Forms.CheckBox chkBoxDownloadAll;
        private System.Windows.Forms.Label labFrom;
        private System.Windows.Forms.Label labTo;
        private System.Windows.Forms.Panel panDownDate;
        private DownloadMode dMode = new DownloadMode();

        public FrmDownloadMode()
        {
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.dMode.DownloadAll = this.chkBoxDownloadAll.Checked;
            if (!this.dMode.DownloadAll)
            {
                this.dMode.StartTime = this.dateFrom.DateTime;
                this.dMode.EndTime = this.dateTo.DateTime;
            }
            else
            {
                // Null times mark the download-all case and clear any range left from an earlier
                // OK on the same form.
                this.dMode.StartTime = null;
                this.dMode.EndTime = null;
            }
            base.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void chkBoxDownloadAll_CheckedChanged(object sender, EventArgs e)
        {
            // The panel holds both pickers and their labels, so this enables or disables the whole
            // range input at once.
            this.panDownDate.Enabled = !this.chkBoxDownloadAll.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmDownloadMode_Load(object sender, EventArgs e)
        {
            // Date drops the time of day, so on the 10th at any hour To becomes the 11th at 00:00
            // and From the 7th at 00:00.
            this.dateTo.DateTime = DateTime.Now.Date.AddDays(1.0);
            this.dateFrom.DateTime = DateTime.Now.Date.AddDays(-3.0);
        }

        private void InitializeComponent()
        {
            this.labTo = new System.Windows.Forms.Label();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.labFrom = new System.Windows.Forms.Label();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.chkBoxDownloadAll = new System.Windows.Forms.CheckBox();
            this.panDownDate = new System.Windows.Forms.Panel();
            this.dateTo.Properties.CalendarTimeProperties.BeginInit();
            this.dateTo.Properties.BeginInit();
            this.dateFrom.Properties.CalendarTimeProperties.BeginInit();
            this.dateFrom.Properties.BeginInit();
            this.panDownDate.SuspendLayout();
            base.SuspendLayout();
            this.labTo.Location = new System.Drawing.Point(0xe1, 13);
            this.labTo.Name = "labTo";
            this.labTo.Size = new System.Drawing.Size(0x7e, 14);
            this.labTo.TabIndex = 14;
            this.labTo.Text = "To";
            this.labTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dateTo.EditValue = null;
            this.dateTo.Location = new System.Drawing.Point(0xe4, 40);
            this.dateTo.Name = "dateTo";
            this.dateTo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.dateTo.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.dateTo.Properties.Appearance.Options.UseBackColor = true;
            this.dateTo.Properties.Appearance.Options.UseBorderColor = true;
            this.dateTo.Properties.AutoHeight = false;
            this.dateTo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dateTo.Size = new System.Drawing.Size(0x7b, 20);
            this.dateTo.TabIndex = 13;
            this.dateFrom.EditValue = null;
            this.dateFrom.Location = new System.Drawing.Point(0x12, 40);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Properties.AllowFocused = false;
            this.dateFrom.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.dateFrom.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.dateFrom.Properties.Appearance.Options.UseBackColor = true;
            this.dateFrom.Properties.Appearance.Options.UseBorderColor = true;
            this.dateFrom.Properties.AutoHeight = false;
            this.dateFrom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.dateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dateFrom.Size = new System.Drawing.Size(0x7b, 20);
            this.dateFrom.TabIndex = 12;
            this.labFrom.Location = new System.Drawing.Point(15, 13);
            this.labFrom.Name = "labFrom";
            this.labFrom.Size = new System.Drawing.Size(0x7e, 14);
            this.labFrom.TabIndex = 11;
            this.labFrom.Text = "From";
            this.labFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Location = new System.Drawing.Point(50, 0xa6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(0x7d, 0x19);
            this.btnOK.TabIndex = 15;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Location = new System.Drawing.Point(0x102, 0xa6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(0x7d, 0x19);
            this.btnCancel.TabIndex = 0x10;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.chkBoxDownloadAll.AutoSize = true;
            this.chkBoxDownloadAll.Checked = true;
            this.chkBoxDownloadAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxDownloadAll.Location = new System.Drawing.Point(0x20, 0x31);
            this.chkBoxDownloadAll.Name = "chkBoxDownloadAll";
            this.chkBoxDownloadAll.Size = new System.Drawing.Size(0x60, 0x12);
            this.chkBoxDownloadAll.TabIndex = 0x11;
            this.chkBoxDownloadAll.Text = "Download All";
            this.chkBoxDownloadAll.UseVisualStyleBackColor = true;
            this.chkBoxDownloadAll.CheckedChanged += new EventHandler(this.chkBoxDownloadAll_CheckedChanged);
            this.panDownDate.BackColor = System.Drawing.Color.Transparent;
            this.panDownDate.Controls.Add(this.dateTo);
            this.panDownDate.Controls.Add(this.labFrom);
            this.panDownDate.Controls.Add(this.dateFrom);
            this.panDownDate.Controls.Add(this.labTo);
            this.panDownDate.Enabled = false;
            this.panDownDate.Location = new System.Drawing.Point(0x20, 0x49);
            this.panDownDate.Name = "panDownDate";
            this.panDownDate.Size = new System.Drawing.Size(0x179, 0x4d);
            this.panDownDate.TabIndex = 0x12;
            base.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            base.Appearance.Options.UseBackColor = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.ClientSize = new System.Drawing.Size(0x1bc, 0xd7);
            base.Controls.Add(this.panDownDate);
            base.Controls.Add(this.chkBoxDownloadAll);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOK);
            base.Name = "FrmDownloadMode";
            this.Load += new EventHandler(this.FrmDownloadMode_Load);
            base.Controls.SetChildIndex(this.btnOK, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.Controls.SetChildIndex(this.chkBoxDownloadAll, 0);
            base.Controls.SetChildIndex(this.panDownDate, 0);
            this.dateTo.Properties.CalendarTimeProperties.EndInit();
            this.dateTo.Properties.EndInit();
            this.dateFrom.Properties.CalendarTimeProperties.EndInit();
            this.dateFrom.Properties.EndInit();
            this.panDownDate.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public DownloadMode DownloadMode
        {
            get
            {
                // The ?? fallback means callers always receive a non-null object.
                return (this.dMode ?? new DownloadMode());
            }
        }
    }
}
