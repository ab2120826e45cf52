/*
 * Builds a small dialog with a user-name box and a Send button. On Send it looks up the user,
 * reads the mail settings, mails the stored password to the user's registered address, and closes.
 * Every failure shows a message and leaves the dialog open, so the user can try again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BelviFen.BLL.System;
using BelviFen.Entities.System;
using BelviFen.Global.Core;
using BelviFen.UI.Base;
using DevExpress.XtraEditors;

namespace BelviFen
{
    /// <summary>
    /// "Forget password?" of the login window: the password of the user named here is mailed to
    /// the address the user registered, through the mail server of the e-mail settings.
    /// </summary>
    public class FrmFindPassword : FrmBase
    {
        private LabelControl lblUserName = new LabelControl();
        private TextEdit txtUserName = new TextEdit();
        private BelviFen.LorriNo.SimpleButton btnSend = new BelviFen.LorriNo.SimpleButton();

        public FrmFindPassword()
        {
            this.FormCaption = GetText("lblForgetPwd.Text", "Forget password?");
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.ClientSize = new Size(320, 110);
            lblUserName.Text = GetText("lblUserName.Text", "User name");
            lblUserName.Location = new Point(20, 22);
            txtUserName.Location = new Point(110, 18);
            txtUserName.Width = 190;
            btnSend.Text = GetText("MI_Send", "Send");
            btnSend.BackColor = SystemColor.MainColor;
            btnSend.Location = new Point(110, 60);
            btnSend.Size = new Size(100, 30);
            btnSend.Click += btnSend_Click;
            this.Controls.AddRange(new Control[] { lblUserName, txtUserName, btnSend });
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // The typed name is trimmed before the lookup, and a null result means no such
            // account.
            User user = new UserBLL().GetUserByName(new User() { UserName = txtUserName.Text.Trim() }.username);
            if (user == null)
            {
                ShowError(GetText("AccountNotExists", "The account does not exist."));
                return;
            }
            EmailSetEntity ese = new ConfigBLL().GetEmailSet();
            // Missing mail settings and a user with no address both show the same message, the one
            // that names the e-mail settings.
            if (ese == null || string.IsNullOrEmpty(user.user_email))
            {
                ShowError(GetText("OptionEmailSet", "E-mail settings"));
                return;
            }
            try
            {
                // The subject is the window caption and the body is the password label followed by
                // the stored password; the mail goes to the user's address under the user name.
                EmailHelper.GetMailClient(ese).SendMail(this.FormCaption, GetText("lblPassword.Text", "Password") + ": " + user.Password, user.UserName, user.user_email);
                ShowInfo(GetText("OperationSucceed", "Sent."));
                // The dialog closes only after the mail has been sent; a send exception shows its
                // message and keeps the dialog open.
                this.Close();
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
            }
        }
    }
}
