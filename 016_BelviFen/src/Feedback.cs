/*
 * Builds the feedback window in code and, on Send, mails the typed text using the window caption
 * and product version as the subject. The address comes from GlobaVaribles.SupportEmail, or from
 * the FeedbackEmail app setting when that is empty. Without an address or e-mail settings an error
 * is shown and nothing is sent. The window closes only after a successful send.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BelviFen.BLL.System;
using BelviFen.Entities.System;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.UI.Base;
using DevExpress.XtraEditors;

namespace BelviFen
{
    /// <summary>
    /// The feedback window (settings menu, and after an error that ended the main window): the
    /// text is mailed to the support address (setting FeedbackEmail) through the mail server of
    /// the e-mail settings.
    /// </summary>
    public class Feedback : FrmBase
    {
        private MemoEdit txtContent = new MemoEdit();
        private BelviFen.LorriNo.SimpleButton btnSend = new BelviFen.LorriNo.SimpleButton();

        public Feedback()
        {
            this.FormCaption = GetText("FeedbackMenuItem.Text", "Feedback");
            this.Icon = Properties.Resources.Logo;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(420, 260);
            txtContent.Location = new Point(10, 10);
            txtContent.Size = new Size(400, 200);
            btnSend.Text = GetText("MI_Send", "Send");
            btnSend.BackColor = SystemColor.MainColor;
            btnSend.Location = new Point(160, 220);
            btnSend.Size = new Size(100, 30);
            btnSend.Click += btnSend_Click;
            this.Controls.AddRange(new Control[] { txtContent, btnSend });
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string address = string.IsNullOrEmpty(GlobaVaribles.SupportEmail) ? AppSettingHelper.GetFeedbackEmail() : GlobaVaribles.SupportEmail;
            EmailSetEntity ese = new ConfigBLL().GetEmailSet();
            // The error names the e-mail settings option, and this error is shown both when the
            // settings are missing and when there is no address.
            if (ese == null || string.IsNullOrEmpty(address))
            {
                ShowError(GetText("OptionEmailSet", "E-mail settings"));
                return;
            }
            try
            {
                // The window closes only if SendMail returns without throwing.
                EmailHelper.GetMailClient(ese).SendMail(this.FormCaption + " " + Application.ProductVersion, txtContent.Text, string.Empty, address);
                this.Close();
            }
            catch (Exception ex)
            {
                // On failure the window stays open with its text kept, so the user can try again.
                ShowError(ex.Message);
            }
        }
    }
}
