/*
 * Loads, edits, tests and stores the SMTP mail settings together with the three automatic-send
 * options. On load, config rows of the EmailSet type are fetched and the first row's byte Data is
 * deserialized into an EmailSetEntity that fills the controls. Save and Test both check the port
 * and sender address first, then build a new entity from the controls through readyData. Save
 * serializes that entity into the first row, or creates a row if there is none, while Test mails
 * the sender's own address with the unsaved values. currentEmailSet is set in LoadData and read by
 * Save, so the Load event must have run before Save is clicked.
 */
using System;
using System.Windows.Forms;
using BelviFen.Global;
using BelviFen.BLL.System;
using BelviFen.Entities.System;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.UI.Utility;
using System.Collections.Generic;
using DevExpress.XtraEditors.DXErrorProvider;

namespace BelviFen.UI.Modules.Config
{
    public partial class EmailSetModel : BaseModule
    {
        /// <summary>
        /// Every EmailSet row found by LoadData; only index 0 is ever read or written, and the
        /// field stays null until LoadData runs.
        /// </summary>
        private IList<BelviFen.Entities.System.Config> currentEmailSet;

        public EmailSetModel()
        {
            InitializeComponent();
        }

        private void LoadData()
        {
            // When no row matches, the controls keep their designer defaults, such as port "25"
            // and credentials checked.
            currentEmailSet = new ConfigBLL().GetAllConfig().FindAll(c => c.ConfigType == (short)ConfigType.EmailSet);
            if (currentEmailSet.Count>0)
            {
                setControlValue();
            }
        }

        private void EmailSetModel_Load(object sender, EventArgs e)
        {
            // With isAdmin fixed to true, the Save button is always enabled.
            var isAdmin = true;
            btnSave.Enabled = isAdmin;
            dxErrorProvider1.SetIconAlignment(txtPort, ErrorIconAlignment.MiddleRight);
            // Captions are localized before the data is loaded, so both calls run in this order on
            // every Load.
            InitLanguage();
            LoadData();
        }

        private void InitLanguage()
        {

            btnSave.Text = crm.GetString("btnSave_Text");
            btnTestSend.Text = crm.GetString("btnTestSend_Text");
            chkCredentials.Text = crm.GetString("chkCredentials_Text");
            chkSendAbsent.Text = crm.GetString("chkSendAbsent_Text");
            chkSendEarlyOut.Text = crm.GetString("chkSendEarlyOut_Text");
            chkSendLate.Text = crm.GetString("chkSendLate_Text");
            chkSSL.Text = crm.GetString("chkSSL_Text");
            gbSendData.Text = crm.GetString("gbSendData_Text");
            gbSmtpSet.Text = crm.GetString("gbSmtpSet_Text");
            lblDispalyName.Text = crm.GetString("lblDispalyName_Text");
            lblEmailAddr.Text = crm.GetString("lblEmailAddr_Text");
            lblPassword.Text = crm.GetString("lblPassword_Text");
            lblPort.Text = crm.GetString("lblPort_Text");
            lblSmtpName.Text = crm.GetString("lblSmtpName_Text");
        }

        private void setControlValue()
        {
            var config = currentEmailSet[0];
            // If the bytes do not deserialize to an EmailSetEntity, the 'as' cast gives null and
            // no control is changed.
            object obj = SerializationHelper.DeserializeFromBytes(config.Data);
            EmailSetEntity emailSet = obj as EmailSetEntity;
            if (emailSet != null)
            {
                txtSmtp.Text = emailSet.smtpServer;
                txtPort.Text = emailSet.smtpPort.ToString();
                txtSendEmail.Text = emailSet.sendEmail;
                txtSendPassword.Text = emailSet.password;
                txtDisplayName.Text = emailSet.Alias;
                chkCredentials.Checked = emailSet.CredentialsFlag;
                chkSSL.Checked = emailSet.SSLFlag;
                chkSendEarlyOut.Checked = emailSet.sendEarlyOut;
                chkSendLate.Checked = emailSet.sendLate;
                chkSendAbsent.Checked = emailSet.sendAbsent;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // readyData parses the port with int.Parse, so this check must pass first; each failed
            // check marks its field and stops, leaving the icon until ClearErrors runs after a
            // later success.
            var resultNum = UValidationHelper.IsNumeric(txtPort.Text);
            if (!resultNum)
            {
                dxErrorProvider1.SetError(txtPort, crm.GetString("MsgShouldNumeric"), ErrorType.Critical);
                return;
            }
            var resultEmail = UValidationHelper.IsEmail(txtSendEmail.Text.Trim());
            if (!resultEmail)
            {
                dxErrorProvider1.SetError(txtSendEmail, crm.GetString("MsgInvalidEmail"), ErrorType.Critical);
                return;
            }
            var emailSet = new ConfigBLL();
            var emailSetEntity = readyData();
            byte[] emailByte = SerializationHelper.SerializeToBytes(emailSetEntity);
            try
            {
                // Reusing row 0 updates the stored settings in place; the create branch reloads
                // afterwards so that currentEmailSet holds the new row and the next Save updates
                // it instead of adding a second row.
                if (currentEmailSet.Count > 0)
                {
                    currentEmailSet[0].Data = emailByte;
                    emailSet.UpdateConfig(currentEmailSet[0]);
                }
                else
                {
                    var dConfig = new BelviFen.Entities.System.Config();
                    dConfig.ConfigType = (short)ConfigType.EmailSet;
                    dConfig.Data = emailByte;
                    var isSuccess = emailSet.CreateConfig(dConfig) == ErrorCode.Success;
                    if (isSuccess)
                    {
                        LoadData();
                    }
                    else
                    {
                        // A failed create returns without a message, and the error icons stay as
                        // they were.
                        return;
                    }
                }
                // Reached after an update, whose result is not checked, or after a successful
                // create.
                dxErrorProvider1.ClearErrors();
                XtraMessageBoxHelper.Information(crm.GetString("MsgSaveSucceed"));
            }
            catch (Exception ex)
            {
                // Only the update, create and reload calls are inside the try; serialization and
                // readyData run before it.
                XtraMessageBoxHelper.Error(ex.Message);
            }
        }

        /// <summary>
        /// Copies control values as typed; only the validation step trims the email text.
        /// </summary>
        private EmailSetEntity readyData()
        {
            var emailSetEntity = new EmailSetEntity();
            emailSetEntity.smtpServer = txtSmtp.Text;
            emailSetEntity.smtpPort = int.Parse(txtPort.Text);
            emailSetEntity.sendEmail = txtSendEmail.Text;
            emailSetEntity.password = txtSendPassword.Text;
            emailSetEntity.Alias = txtDisplayName.Text;
            emailSetEntity.CredentialsFlag = chkCredentials.Checked;
            emailSetEntity.SSLFlag = chkSSL.Checked;
            emailSetEntity.sendEarlyOut = chkSendEarlyOut.Checked;
            emailSetEntity.sendLate = chkSendLate.Checked;
            emailSetEntity.sendAbsent = chkSendAbsent.Checked;
            return emailSetEntity;
        }

        private void btnTestSend_Click(object sender, EventArgs e)
        {
            var resultNum = UValidationHelper.IsNumeric(txtPort.Text);
            if (!resultNum)
            {
                dxErrorProvider1.SetError(txtPort, crm.GetString("MsgShouldNumeric"), ErrorType.Critical);
                return;
            }
            var resultEmail = UValidationHelper.IsEmail(txtSendEmail.Text.Trim());
            if (!resultEmail)
            {
                dxErrorProvider1.SetError(txtSendEmail, crm.GetString("MsgInvalidEmail"), ErrorType.Critical);
                return;
            }
            // Errors are cleared before sending, so old icons vanish even if the send then fails.
            dxErrorProvider1.ClearErrors();
            var emailSetEntity = readyData();
            // Built from the current control values, so settings can be tested before they are
            // saved.
            var emailHelper = BelviFen.BLL.System.EmailHelper.GetMailClient(emailSetEntity);
            try
            {
                // The test mail goes from the configured address to that same address, with Alias
                // as the display name.
                emailHelper.SendMail("Test", "This is a test mail send by 'BelviFen'.Thanks for choose 'BelviFen'.", emailSetEntity.Alias, emailSetEntity.sendEmail);
                XtraMessageBoxHelper.Information(crm.GetString("SmtpTestingSuccess"));
            }
            catch (Exception ex)
            {
                XtraMessageBoxHelper.Error(ex.Message);
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
			// Clicking the help image opens help.
			HelperManagement.ShowHelp();
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            // The hand cursor shows while the pointer is over the help image, and MouseLeave
            // restores the arrow.
            pictureBox1.Cursor = Cursors.Hand;
        }
        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Cursor = Cursors.Arrow;
        }

    }
}
