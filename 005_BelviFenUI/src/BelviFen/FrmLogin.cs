/*
 * Runs a borderless sign-in dialog that, depending on KindType, either checks an existing account
 * or creates a new one. The constructor loads the language resources and wires Load; frmLogin_Load
 * then fills the localized hint strings, lays out the fields for the chosen kind and, for kind 1,
 * restores saved credentials. Each text box shows a gray hint while empty: Enter handlers clear
 * it, Leave handlers put it back, and the validators treat a username or password equal to its
 * hint as missing. btnLogin_Click validates, calls LoginManagement and reports through
 * DialogResult or error icons, while the title panel and logo move the window by mouse drag.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Runtime.InteropServices;
using BelviFen.BLL.System;
using BelviFen.Language;
using BelviFen.Global.Utilities;
using MD5 = VelleRo.MD5;

namespace BelviFen
{
    /// <summary>
    /// Login Interface
    /// </summary>
    public partial class FrmLogin : DevExpress.XtraEditors.XtraForm
    {
        #region Variate declaration

        /// <summary>
        /// ResourceManager class instance ,to read the right content in the language resource file
        /// </summary>
        protected ResourcesManagement crm = new ResourcesManagement();

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        #region Variate declaration that user to move form
        /// <summary>
        /// Form location captured at mouse-down; the drag handlers add the mouse travel to this
        /// fixed origin rather than to the moving current location.
        /// </summary>
        private System.Drawing.Point FormLocation;//Form current location
        /// <summary>
        /// Set only by a left-button press on the title panel or logo and cleared on mouse-up;
        /// MouseMove ignores motion while it is false.
        /// </summary>
        private Boolean isMouseDown = false;//the mouse is pressed
        /// <summary>
        /// Screen position of the mouse at mouse-down, taken from Control.MousePosition so it stays
        /// valid whichever control raised the event.
        /// </summary>
        private System.Drawing.Point mouseOffset;//mouse current location
        #endregion


        /// <summary>
        /// Localized hint texts, loaded by ReLanguage. While a box holds its hint, the Enter
        /// handlers treat it as empty and clear it.
        /// </summary>
        string EmailValue = string.Empty;
        string UserNameValue = string.Empty;
        string PwdValue = string.Empty;
        string RepeatValue = string.Empty;
        /// <summary>
        /// Selects the form's behaviour: 1 hides the confirm and email fields and signs in; 2
        /// relabels the button and creates a user. Load reads it once for layout, so it must be set
        /// before the form is shown.
        /// </summary>
        int kindtype = 1;

        public int KindType
        {
            get { return kindtype; }
            set { kindtype = value; }
        }
        #endregion

        #region Initialization


        /// <summary>
        /// constructor
        /// </summary>
        public FrmLogin()
        {
            //
            // The InitializeComponent () method, used for Windows Form Designer support - do not modify
            //
            InitializeComponent();

            // Replaces the instance created by the field initializer with the one for the current
            // language; every later GetString call goes through this object.
            crm = BelviFen.Language.Language.GetLanguageRes();
            // Errors are attached to the picture frames behind the text boxes, not to the boxes
            // themselves, so every SetError call in this class targets a pic control.
            dxErrorProvider1.SetIconAlignment(picLoginUser, ErrorIconAlignment.MiddleRight);
            dxErrorProvider1.SetIconAlignment(picPassword, ErrorIconAlignment.MiddleRight);
            dxErrorProvider1.SetIconAlignment(picPassword2, ErrorIconAlignment.MiddleRight);
            dxErrorProvider1.SetIconAlignment(picEmail, ErrorIconAlignment.MiddleRight);

            // Wired here rather than in the designer; all layout and hint setup waits for Load,
            // after KindType has been assigned.
            this.Load += new EventHandler(frmLogin_Load);
        }

        /// <summary>
        /// Reviser the language of this form
        /// </summary>
        private void ReLanguage()
        {
            // Each lookup passes an empty default, so a missing resource key blanks the caption
            // rather than keeping the designer text.
            lblForgetPwd.Text = crm.GetString("lblForgetPwd.Text", "");
            chkRemeber.Text = crm.GetString("chkRemeber.Text", "");
            btnLogin.Text = crm.GetString("btnLogin.Text", "");

            txtUserName.ToolTip = crm.GetString("lblUserName.Text", "");
            txtPassword.ToolTip = crm.GetString("lblPassword.Text", "");
            txtPassword2.ToolTip = crm.GetString("ConfirmPwd", "");
            edtEmail.ToolTip = crm.GetString("lblEmailAddr.Text", "");

            // These four hint strings must be loaded before Load fills the empty boxes and before
            // any Enter or Leave handler compares against them.
            EmailValue = crm.GetString("EmailValue", "");
            UserNameValue = crm.GetString("UserNameValue", "");
            PwdValue = crm.GetString("PwdValue", "");
            RepeatValue = crm.GetString("RepeatValue", "");
        }


        #endregion
        string msgMustInput = string.Empty;
        // load in event
        private void frmLogin_Load(object sender, EventArgs e)
        {
            // Runs first so the hint fields are filled before the empty-box checks below use them.
            ReLanguage();
            msgMustInput = crm.GetString("MsgShouldInput", "");
            this.Activate();
            // Kind 1 removes the two lower rows: the button and link move up and the form shrinks
            // by 40 pixels to close the gap.
            if (kindtype == 1)
            {
                txtPassword2.Visible = false;
                edtEmail.Visible = false;
                picPassword2.Visible = false;
                picEmail.Visible = false;
                btnLogin.Location = new Point(110, 179);
                lblForgetPwd.Location = new Point(120, 212);
                this.Height = this.Height - 40;
                // Must run before the checks below: a restored password makes txtPassword
                // non-empty, so it is masked with '*' and drawn dark instead of being replaced by
                // the hint.
                this.ReadOptions();
            }
            else if (kindtype == 2)
            {
                // Kind 2 falls back to "Register" if the resource is missing; the forgot-password
                // link and remember box are hidden since registration does not use them.
                btnLogin.Text = crm.GetString("btnRegister", "Register");
                lblForgetPwd.Visible = false;
                this.chkRemeber.Visible = false;
            }
            if (string.IsNullOrEmpty(txtUserName.Text))
            {
                txtUserName.Text = UserNameValue;
            }

            // An empty box gets the hint unmasked; a box already holding text from ReadOptions is
            // masked and given the typed-text colour.
            if (string.IsNullOrEmpty(this.txtPassword.Text))
            {
                this.txtPassword.Text = PwdValue;
            }
            else
            {
                this.txtPassword.ForeColor = Color.FromArgb(32, 31, 53);
                this.txtPassword.Properties.PasswordChar = '*';
            }
            // Set unconditionally, including in kind 1 where these boxes are hidden.
            this.edtEmail.Text = EmailValue;
            this.txtPassword2.Text = RepeatValue;
        }
        #region Method declaration

        /// <summary>
        /// Verify user input content
        /// </summary>
        /// <returns></returns>
        private bool ValidCheck()
        {
            bool bRet = true;
            // Only kind 2 has anything to check here; kind 1 always returns true.
            if (kindtype == 2)
            {
                // The two checks are independent, not else-if, so a password mismatch and a bad
                // email can both show an error at once.
                if (txtPassword.Text != txtPassword2.Text)
                {
                    bRet = false;
                    dxErrorProvider1.SetError(this.picPassword2, crm.GetString("PasswordError", ""), ErrorType.Critical);
                    txtPassword2.SelectAll();
                }
                if (!RegexMatch.IsEmail(edtEmail.Text))
                {

                    bRet = false;
                    dxErrorProvider1.SetError(this.picEmail, crm.GetString("MsgInvalidEmail", ""), ErrorType.Critical);
                    edtEmail.SelectAll();
                }
            }
            return bRet;
        }

        /// <summary>
        /// Stops at the first missing field in order username, password, confirm, email: only that
        /// field gets an error icon and focus. A username or password still equal to its hint
        /// counts as missing.
        /// </summary>
        private bool CheckInputValid()
        {
            bool bValidSucceed = true;
            if (txtUserName.Text.Trim() == string.Empty || txtUserName.Text.Trim() == UserNameValue)
            {
                dxErrorProvider1.SetError(this.picLoginUser, msgMustInput);
                txtUserName.Focus();
                bValidSucceed = false;
            }
            else if (txtPassword.Text.Trim() == string.Empty || txtPassword.Text.Trim() == PwdValue)
            {
                dxErrorProvider1.SetError(this.picPassword, msgMustInput);
                txtPassword.Focus();
                bValidSucceed = false;
            }
            else if (kindtype == 2)
            {
                if (txtPassword2.Text.Trim() == string.Empty)
                {
                    dxErrorProvider1.SetError(this.picPassword2, msgMustInput);
                    txtPassword2.Focus();
                    bValidSucceed = false;
                }
                else if (edtEmail.Text.Trim() == string.Empty)
                {
                    dxErrorProvider1.SetError(this.picEmail, msgMustInput);
                    edtEmail.Focus();
                    bValidSucceed = false;
                }
            }
            return bValidSucceed;
        }

        #region Configuration file management related structure


        /// <summary>
        ///  Write the profile
        /// </summary>
        private void WriteOptions()
        {
            string user = string.Empty, pwd = string.Empty;
            // When the box is unchecked, user and pwd stay empty and are written anyway, which
            // wipes any previously saved credentials.
            if (!chkRemeber.Checked)
            {
                AppSettingHelper.SetConfigurations("RememberMe", "0");
            }
            else
            {
                AppSettingHelper.SetConfigurations("RememberMe", "1");

                // ReadOptions decodes these with MD5Decrypt and the same key, so the two methods
                // must be changed together.
                user = MD5.MD5Encrypt(txtUserName.Text, "CHANGEME");
                pwd = MD5.MD5Encrypt(txtPassword.Text, "CHANGEME");
            }

            AppSettingHelper.SetConfigurations("LoginUser", user);
            AppSettingHelper.SetConfigurations("LoginPWD", pwd);
        }

        /// <summary>
        /// Reading Profile
        /// </summary>
        private void ReadOptions()
        {

            try
            {
                // A failure reading the setting falls back to unchecked, which also skips
                // restoring the saved credentials.
                chkRemeber.Checked = AppSettingHelper.GetAppSetElement("RememberMe", "1");//Remenber me
            }
            catch
            {
                chkRemeber.Checked = false;
            }
            if (chkRemeber.Checked)
            {
                string vUserName = string.Empty;
                string vPwd = string.Empty;

                // Each value is read in its own try so a missing username entry does not prevent
                // the password from being restored, and vice versa.
                try
                {
                    vUserName = AppSettingHelper.GetAppSetElement("LoginUser");
                }
                catch
                { }
                try
                {
                    vPwd = AppSettingHelper.GetAppSetElement("LoginPWD");
                }
                catch
                { }
                // Empty stored values are skipped, so the box stays empty and Load puts the hint
                // in it.
                if (!string.IsNullOrEmpty(vUserName))
                {
                    txtUserName.Text = MD5.MD5Decrypt(vUserName, "CHANGEME");
                }
                if (!string.IsNullOrEmpty(vPwd))
                {
                    txtPassword.Text = MD5.MD5Decrypt(vPwd, "CHANGEME");
                }
            }
        }
        #endregion
        #endregion


        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Clears the icons left by the previous attempt before any new check sets them.
            this.dxErrorProvider1.ClearErrors();
            if (this.CheckInputValid())
            {
                if (kindtype == 2)
                {
                    // CheckInputValid has already ensured every field is filled; ValidCheck adds
                    // the match and email-format checks. When the form is shown with ShowDialog,
                    // setting DialogResult below closes it either way.
                    if (ValidCheck())
                    {
                        if (LoginManagement.CreateNewUser(txtUserName.Text, txtPassword.Text, edtEmail.Text))
                        {
                            this.DialogResult = DialogResult.Yes;
                        }
                        else
                        {
                            this.DialogResult = DialogResult.No;
                        }
                    }
                }
                else
                {

                    // The constructor performs the sign-in; its LoginStatus drives the branches
                    // below. Any status other than the three tested leaves the form open with no
                    // error shown.
                    LoginManagement lMagLogin = new LoginManagement(txtUserName.Text, txtPassword.Text);

                    if (lMagLogin.LoginStatus == LoginType.LoginSucceed)
                    {
                        // Settings are saved only after a successful sign-in, so a failed attempt
                        // never overwrites the remembered credentials.
                        this.WriteOptions();
                        this.DialogResult = DialogResult.Yes;
                    }
                    else if (lMagLogin.LoginStatus == LoginType.NotExist)
                    {
                        txtUserName.SelectAll();
                        txtUserName.Focus();
                        dxErrorProvider1.SetError(this.picLoginUser, crm.GetString("AccountNotExists", ""), ErrorType.Critical);
                    }
                    else if (lMagLogin.LoginStatus == LoginType.PwdWrong)
                    {
                        txtPassword.SelectAll();
                        txtPassword.Focus();
                        dxErrorProvider1.SetError(this.picPassword, crm.GetString("PasswordError", ""), ErrorType.Critical);
                    }
                }
            }
        }

        private void txtUserName_KeyDown(object sender, KeyEventArgs e)
        {
            // When the password box already holds text, for example a restored password, it is
            // selected so that typing replaces it as focus moves there.
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Tab))
            {
                if (txtPassword.Text.Length > 0)
                {
                    txtPassword.SelectAll();
                }
            }
        }

        private void txtUserName_Properties_Enter(object sender, EventArgs e)
        {
            txtUserName.ForeColor = Color.FromArgb(32, 31, 53);
            // Clears the box only while it still shows the hint; real text is kept and selected so
            // it can be retyped.
            if (txtUserName.Text.Trim() == UserNameValue)
            {
                txtUserName.Text = string.Empty;
            }
            txtUserName.SelectAll();
        }

        private void txtPassword_Properties_Enter(object sender, EventArgs e)
        {
            // Masking is switched on at entry because the hint is displayed unmasked;
            // txtPassword_Leave turns it off again when the box is left empty.
            txtPassword.Properties.PasswordChar = '*';
            txtPassword.ForeColor = Color.FromArgb(32, 31, 53);
            if (txtPassword.Text.Trim() == PwdValue)
            {
                txtPassword.Text = string.Empty;
            }
            txtPassword.SelectAll();
        }

        private void textEdit1_Properties_Enter(object sender, EventArgs e)
        {
            txtPassword2.Properties.PasswordChar = '*';
            txtPassword2.ForeColor = Color.FromArgb(32, 31, 53);
            if (txtPassword2.Text.Trim() == RepeatValue)
            {
                txtPassword2.Text = string.Empty;
            }
            txtPassword2.SelectAll();
        }

        /// <summary>
        /// Hides this form while the modal find-password dialog runs and shows it again once that
        /// dialog returns.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            FrmFindPassword ff = new FrmFindPassword();
            this.Hide();
            ff.ShowDialog();
            this.Show();
        }

        private void edtEmail_Enter(object sender, EventArgs e)
        {
            edtEmail.ForeColor = Color.FromArgb(32, 31, 53);
            if (edtEmail.Text.Trim() == EmailValue)
            {
                edtEmail.Text = string.Empty;
            }
            edtEmail.SelectAll();
        }

        private void pnlTitle_MouseMove(object sender, MouseEventArgs e)
        {
            int Xdis = 0;
            int Ydis = 0;
            // Example: form at (100,100) and mouse pressed at (500,300); with the mouse now at
            // (520,310), Xdis = -20 and Ydis = -10, so the form moves to (120,110).
            if (isMouseDown)
            {
                Point pt = Control.MousePosition;
                Xdis = mouseOffset.X - pt.X;
                Ydis = mouseOffset.Y - pt.Y;
                //Set form start locatoin and distance from form to calculate form current location
                this.Location = new Point(FormLocation.X - Xdis, FormLocation.Y - Ydis);
            }
        }
        private void pnlTitle_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }

        /// <summary>
        /// Only the left button starts a drag. The designer wires both the title panel and the logo
        /// to these handlers, so dragging the logo also moves the form.
        /// </summary>
        private void pnlTitle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = true;
                FormLocation = this.Location;//Get current form location
                mouseOffset = Control.MousePosition;//Get mouse current location
            }
        }


        private void picMin_MouseEnter(object sender, EventArgs e)
        {
            picMin.Image = Properties.Resources.Min_s;
        }

        private void picMin_MouseLeave(object sender, EventArgs e)
        {
            picMin.Image = Properties.Resources.Min;
        }

        /// <summary>
        /// Only a left click minimizes; other buttons are ignored.
        /// </summary>
        private void picMin_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                this.WindowState = FormWindowState.Minimized;
        }

        private void picClose_MouseEnter(object sender, EventArgs e)
        {
            this.picClose.Image = Properties.Resources.Close_s;
        }

        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            this.picClose.Image = Properties.Resources.Close;
        }

        /// <summary>
        /// A right click does nothing, so only the left button closes the form.
        /// </summary>
        private void picClose_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Close();
            }
        }

        private void btnLogin_MouseEnter(object sender, EventArgs e)
        {
            this.btnLogin.BackColor = BelviFen.UI.Base.SystemColor.ActiveButtonColor;
        }

        private void btnLogin_MouseLeave(object sender, EventArgs e)
        {
            this.btnLogin.BackColor = BelviFen.UI.Base.SystemColor.MainColor;
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // In kind 2 Enter here does not submit, so the confirm and email fields can still
                // be filled; edtEmail_KeyDown is where Enter submits there.
                if (this.kindtype == 1)
                {
                    this.btnLogin_Click(this.btnLogin, new EventArgs());
                }
            }
        }

        private void edtEmail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnLogin_Click(this.btnLogin, new EventArgs());
            }
        }

        private void edtEmail_Leave(object sender, EventArgs e)
        {
            // Restores the gray hint when the box is left blank, so CheckInputValid and the Enter
            // handler later see the hint text.
            if (edtEmail.Text.Trim() == string.Empty)
            {
                edtEmail.ForeColor = Color.LightGray;
                edtEmail.Text = EmailValue;
            }
            else
            {
                edtEmail.ForeColor = Color.FromArgb(32, 31, 53);
            }
        }

        private void txtPassword_Leave(object sender, EventArgs e)
        {
            if (txtPassword.Text.Trim() == string.Empty)
            {
                txtPassword.ForeColor = Color.LightGray;
                // '\0' turns masking off so the hint is readable; txtPassword_Properties_Enter
                // switches masking back on.
                txtPassword.Properties.PasswordChar = '\0';
                txtPassword.Text = PwdValue;
            }
            else
            {
                txtPassword.ForeColor = Color.FromArgb(32, 31, 53);
            }
        }

        private void txtUserName_Leave(object sender, EventArgs e)
        {
            if (txtUserName.Text.Trim() == string.Empty)
            {
                txtUserName.ForeColor = Color.LightGray;
                txtUserName.Text = UserNameValue;
            }
            else
            {
                txtUserName.ForeColor = Color.FromArgb(32, 31, 53);
            }
        }

        private void txtPassword2_Leave(object sender, EventArgs e)
        {
            if (txtPassword2.Text.Trim() == string.Empty)
            {
                // Same reset as txtPassword_Leave for the confirm box, with RepeatValue as its
                // hint text.
                txtPassword2.ForeColor = Color.LightGray;
                txtPassword2.Properties.PasswordChar = '\0';
                txtPassword2.Text = RepeatValue;
            }
            else
            {
                txtPassword2.ForeColor = Color.FromArgb(32, 31, 53);
            }
        }


    }
}
