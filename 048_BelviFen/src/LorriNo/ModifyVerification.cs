/*
 * Dialog that collects a new password or card number, validates it and reports the outcome through
 * DialogResult. The constructor picks the mode from flag and reshapes the form for card entry, and
 * Load replaces the message resource keys with localized text. Confirm closes with OK only when
 * ValidateInputData passes; the caller then reads the value with GetInputStr, which returns an MD5
 * hash in password mode.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BelviFen.Entities.HR;
using BelviFen.BLL.HR;
using BelviFen.UI.Base;
using BelviFen.Global.Utilities;
using DevExpress.XtraEditors;

namespace BelviFen.LorriNo
{
    /// <summary>
    /// 修改密码和卡号的校验
    /// </summary>
    public partial class ModifyVerification : FrmBase
    {
        /// <summary>
        /// Holds a resource key until Relanguage replaces it with the localized message on load.
        /// </summary>
        private string shouldInput = "MsgShouldInput";
        private string MsgStrRepeat = "Repeat";
        string invalidValue;

        Employee _employee;
        /// <summary>
        /// The value the new input must differ from. In password mode it is compared with the MD5
        /// hash of the input, so the caller passes the current hash; in card mode it is compared
        /// with the plain trimmed text.
        /// </summary>
        string repeat_str;
        bool isPwd;
        TemplateBLL tempBLL;

        /// <summary>初始化一个新的实例</summary>
        /// <param name="flag">1为密码修改，3为卡号修改</param>
        /// <param name="repeatString">重复的判断值</param>
        public ModifyVerification(int flag, string repeatString,Employee employee)
        {
            InitializeComponent();
            _employee = employee;
            tempBLL = new TemplateBLL();
            // When validation fails DialogResult stays unset, so the form stays open and shows the
            // error icon.
            btnConfirm.Click += (o, e) => { if (ValidateInputData()) DialogResult = System.Windows.Forms.DialogResult.OK; };
            repeat_str = repeatString;
            // A flag matching neither value leaves isPwd false, so validation and GetInputStr act
            // as card mode while the second box stays visible.
            if (flag == (int)BelviFen.Global.Core.ValidationType.Password)//密码
            {
                isPwd = true;
                // Password mode drops the digit-only filter so any character can be typed; the
                // confirmation box never had it.
                this.txtEdit1.KeyPress -= new KeyPressEventHandler(Number_KeyPress);
            }
            else if (flag == (int)BelviFen.Global.Core.ValidationType.Card)//卡号
            {
                isPwd = false;
                this.lblControl2.Visible = false;
                this.txtEdit2.Visible = false;
                this.Height = 150;
                this.btnConfirm.Location = new Point(71, 80);
                this.btnCancel.Location = new Point(233, 80);
                this.txtEdit1.Properties.PasswordChar = '\0';
            }

            txtEdit1.Focus();
        }

        /// <summary>界面加载</summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void ModifyVerification_Load(object sender, EventArgs e)
        {
            Relanguage();
        }

        /// <summary>切换多语言</summary>
        private void Relanguage()
        {
            shouldInput = crm.GetString("MsgShouldInput");
            invalidValue = crm.GetString("MsgInvalidValue");
            if (isPwd)
            {
                MsgStrRepeat = crm.GetString("samePwd");
                this.lblControl1.Text = crm.GetString("NewPwd");
                this.lblControl2.Text = crm.GetString("ConfirmPwd");
            }
            else
            {
                MsgStrRepeat = crm.GetString("MsgCardRepeat");
                this.lblControl1.Text = crm.GetString("NewCard");
            }
        }

        /// <summary>获取新输入的值</summary>
        /// <returns>输入值(密码为MD5加密后)</returns>
        public string GetInputStr()
        {
            if (isPwd)
            {
                // Trims before hashing, the same way ValidateInputData hashes for its repeat
                // check.
                return MD5Hashing.HashString(txtEdit1.Text.Trim());
            }
            else
            {
                return txtEdit1.Text.Trim();
            }
        }

        /// <summary>验证输入数据</summary>
        /// <returns>验证成功为真</returns>
        private bool ValidateInputData()
        {
            if (txtEdit1.Text.Trim() == string.Empty)
            {
                //Should_input
                errorProvider1.SetError(txtEdit1, shouldInput);
                return false;
            }
            if (isPwd)//如果是密码
            {
                //密码长度验证
                if (txtEdit1.Text.Trim().Length > 0 && txtEdit1.Text.Trim().Length < 4)
                {
                    errorProvider1.SetError(txtEdit1, crm.GetString("pwdLengthError"));
                    return false;
                }
                if (txtEdit1.Text.Trim() != txtEdit2.Text.Trim())
                {
                    //PIN (password|cardnumber) Not Match
                    errorProvider1.SetError(txtEdit2, crm.GetString("pwdNotSame"));
                    return false;
                }
                if (MD5Hashing.HashString(txtEdit1.Text.Trim()) == repeat_str)
                {
                    errorProvider1.SetError(txtEdit1, MsgStrRepeat);
                    return false;
                }
            }
            else
            {
                // The check short-circuits: when the text equals repeat_str, IsCardNoExist is not
                // called. Otherwise that call receives the trimmed number and the employee's id.
                if (txtEdit1.Text.Trim() == repeat_str || tempBLL.IsCardNoExist(txtEdit1.Text.Trim(), _employee.id))//代表卡号
                {
                    errorProvider1.SetError(txtEdit1, MsgStrRepeat);
                    return false;
                }

            }

            return true;
        }

        /// <summary>数字输入控制</summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void Number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '0' && e.KeyChar != '1' && e.KeyChar != '2' && e.KeyChar != '3' && e.KeyChar != '4' && e.KeyChar != '5' && e.KeyChar != '6' && e.KeyChar != '7' && e.KeyChar != '8' && e.KeyChar != '9')
            {
                if (e.KeyChar == Convert.ToChar(8))//如果是退格符
                {
                    return;
                }
                // The key is replaced with the null character, so only digits and backspace reach
                // the text; backspace (8) is let through so the user can still delete.
                e.KeyChar = Convert.ToChar(0);
            }
        }

        /// <summary>退出修对话框</summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog without validating.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
