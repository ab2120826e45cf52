/*
 * A dialog that builds its four controls in code and asks for the addresses the summary memo is
 * mailed to. It closes with OK only when something other than blanks has been typed, and the
 * caller reads ToEmail after ShowDialog returns OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BelviFen.UI.Base;

namespace BelviFen.UI.Report
{
    /// <summary>
    /// Asks for the addresses the summary memo is mailed to (several split by ';' or ',').
    /// </summary>
    public class RecevierEmailSettingForm : FrmBase
    {
        private LabelControl lblToEmail = new LabelControl { Location = new Point(12, 45), Text = "To" };
        private TextEdit edtToEmail = new TextEdit { Location = new Point(60, 42), Size = new Size(320, 20) };
        private DevExpress.XtraEditors.SimpleButton btnOK = new DevExpress.XtraEditors.SimpleButton { Location = new Point(224, 75), Size = new Size(75, 23), Text = "OK" };
        private DevExpress.XtraEditors.SimpleButton btnCancel = new DevExpress.XtraEditors.SimpleButton { Location = new Point(305, 75), Size = new Size(75, 23), Text = "Cancel", DialogResult = DialogResult.Cancel };

        public RecevierEmailSettingForm()
        {
            ClientSize = new Size(392, 110);
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { lblToEmail, edtToEmail, btnOK, btnCancel });
            FormCaption = crm.GetString("EmailSet", "E-mail");
            btnOK.Click += new EventHandler(btnOK_Click);
            // Cancel needs no handler. Its own DialogResult closes the dialog with Cancel, and
            // CancelButton makes the Esc key do the same.
            CancelButton = btnCancel;
        }

        /// <summary>
        /// The addresses as typed.
        /// </summary>
        public string ToEmail
        {
            // Trimmed, so an entry of only spaces counts as empty in btnOK_Click. The text is not
            // split here, nor checked for address form.
            get { return edtToEmail.Text.Trim(); }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ToEmail))
            {
                XtraMessageBoxHelper.Information("Please input the e-mail address.");
                return;
            }
            // This value is what ShowDialog returns to the caller.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
