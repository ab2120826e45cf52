/*
 * A user control for editing one company record: general fields, address fields, a logo image, and
 * a Holiday tab that hosts a holiday calendar control. LoadData fetches the record by id, fills
 * the editors and keeps a serialized clone of it. SaveData copies the editors back through
 * SaveCompanyBaseinfo, which validates first, then creates or updates the record through
 * CompanyBLL and takes a new clone. ChangedData compares the current object with that clone to
 * tell whether there are unsaved edits. The methods share currentCompany, cloneCompany,
 * HistoryCompany and OldCode, so the order in which they are called decides what each one sees.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BelviFen.BLL.HR;
using BelviFen.Entities.HR;
using BelviFen.Global;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.UI.Interfaces;

namespace BelviFen.UI.Modules.Employees
{
    public partial class CompanyModel : BaseModule, IActionBase
    {
        #region Fields (26)

        /// <summary>
        /// 当前单位的克隆对象，用于判断编辑是否修改过
        /// </summary>
        private Company cloneCompany;
        /// <summary>
        /// 上一个单位
        /// </summary>
        private Company HistoryCompany; 
        /// <summary>
        /// 记录当前单位的对象
        /// </summary>
        private Company currentCompany;
        /// <summary>
        /// Business-layer object used for every lookup, the code generator, creating and updating.
        /// </summary>
        private CompanyBLL companies = new CompanyBLL();
        /// <summary>
        /// Calendar control that the constructor places in the Holiday tab; it is told which
        /// company it belongs to through SetCompany.
        /// </summary>
        private Setups.HolidayCalendar holidayAssign = new BelviFen.UI.Modules.Setups.HolidayCalendar();

        /// <summary>
        /// ValidateInputData runs the duplicate-code lookup only when the entered code differs from
        /// this value, so a stored company can be saved again with its own code.
        /// </summary>
        private String OldCode = String.Empty; //编辑前的单位编码
        /// <summary>
        /// These message texts start empty or in English and are replaced from the resource manager
        /// by ReloadLangue when the control loads.
        /// </summary>
        private string shouldInput = string.Empty;
        private string CodeRepeat = string.Empty; //单位编码重复
        private string invalidValue = "Invalid Value";
        private string noImage = "No image data";
        #endregion Fields

        #region Constructors (1)

        public CompanyModel()
        {
            InitializeComponent();
            // Besides the button handlers, attaching holidayAssign to the Holiday tab with Fill
            // docking makes the calendar fill that tab.
            this.Load += new EventHandler(CompanyModel_Load);
            this.FrmCmpBtnLoad.Click += new EventHandler(FrmCmpBtnLoad_Click);
            this.FrmCmpBtnClear.Click += new EventHandler(FrmCmpBtnClear_Click);
            holidayAssign.Dock = System.Windows.Forms.DockStyle.Fill;
            holidayAssign.Parent = FrmCmpTabsheetHoliday;
        }

        #endregion Constructors

        #region actionBase 成员

        void ReloadLangue()
        {
            shouldInput = crm.GetString("MsgShouldInput", "");
            CodeRepeat = crm.GetString("MsgCodeRepeat", "");
            invalidValue = crm.GetString("MsgInvalidValue", "");
            noImage = crm.GetString("NoImage", "");
            // Appends the picture editor's size to the logo label; with the designer size of 270
            // by 145 the label reads "Logo(270*145)".
            FrmlblPhotoSize.Text += "(" + pictureEdit1.Width + "*" + pictureEdit1.Height + ")";
        }

        void LoadCountries()
        {
            // The list is cleared first so that loading again does not add the countries twice.
            cmbCountry.Properties.Items.Clear();
            string countries = GlobaVarrible.getAllCountries();

            // The countries come as one comma-separated string, so "A,B" gives two items, and an
            // empty string gives a single empty item.
            string[] c = countries.Split(',');
            for (int i = 0; i < c.Length; i++)
            {
                cmbCountry.Properties.Items.Add(c[i]);
            }
        }

        public bool AppendNewData()
        {
            this.FrmCmpTabControl.SelectedTabPageIndex = 0;
            if (currentCompany != null)
            {
                // The company that was shown is kept so that DeleteData can go back to it if the
                // new, unsaved record is discarded.
                HistoryCompany = currentCompany; //上一个空间
            }
            ResetTextBox();//清空编辑框

            this.currentCompany = new Company();
            // The new company and its clone start out equal, so ChangedData reports no edits until
            // the user types something.
            this.cloneCompany = SerializationHelper.CloneObject(this.currentCompany) as Company;

            // An empty OldCode means that any code entered for the new company is checked for
            // duplicates.
            OldCode = String.Empty;
            this.edtCompanyName.Focus();
            this.errorProvider1.Clear();
            return true;
        }
        /// <summary>
        ///  保存单位的基本信息
        /// </summary>
        /// <returns></returns>
        private bool SaveCompanyBaseinfo()
        {
            // Validation runs first, so currentCompany is left untouched when the input is
            // rejected.
            if (ValidateInputData() == false)
            {
                return false;
            }

            if (currentCompany == null)
            {
                currentCompany = new Company();
                this.cloneCompany = SerializationHelper.CloneObject(currentCompany) as Company;
            }

            currentCompany.cmp_code = edtCompanyCode.Text;
            currentCompany.cmp_name = edtCompanyName.Text;
            currentCompany.cmp_address1 = edtAddress1.Text.Trim();
            currentCompany.cmp_address2 = edtAddress2.Text.Trim();
            currentCompany.cmp_city = edtCity.Text.Trim();
            currentCompany.cmp_country = cmbCountry.Text.Trim();
            currentCompany.cmp_email = edtEmail.Text.Trim();
            currentCompany.cmp_fax = edtFax.Text.Trim();
            currentCompany.cmp_phone = edtPhone.Text.Trim();
            currentCompany.cmp_state = edtState.Text.Trim();
            currentCompany.cmp_postal = edtPostal.Text.Trim();
            // A byte result of zero or one byte is stored as a null logo, and anything longer is
            // stored as the logo.
            byte[] img = GlobaVarrible.ImageToByte(pictureEdit1.Image);
            if (img.Length > 1)
            {
                 currentCompany.cmp_logo = GlobaVarrible.ImageToByte(pictureEdit1.Image);
            }
            else
            {
                 currentCompany.cmp_logo = null;
            }
            currentCompany.cmp_website = edtWebsite.Text.Trim();
            return true;
        }

        public object SaveData(out bool isNew)
        {
            bool result = false;
            // isNew is decided from the state before saving: it is true when no company is loaded
            // or the loaded one has id 0.
            isNew = currentCompany == null || currentCompany.id.Equals(0);
            //首先赋值给currentCode
            if (edtCompanyCode.Text == string.Empty)
            {
                // An empty code is filled with the value from GetMaxCode before validation runs,
                // so the required-code check passes.
                edtCompanyCode.Text = companies.GetMaxCode().ToString();
            }

            if (this.SaveCompanyBaseinfo())
            {
                // An id of 0 marks a company that has never been stored, so it is created; any
                // other id is updated.
                if (currentCompany.id.Equals(0))
                {
                    result = companies.CreateCompany(currentCompany) == ErrorCode.NoError;
                }
                else
                {
                    result = companies.UpdateCompany(currentCompany) == ErrorCode.NoError;
                }

                if (result)
                {
                    // After a successful write the company is published to
                    // CompanyLogo.UpdateCompany and cloned again, so ChangedData then reports no
                    // changes.
                    CompanyLogo.UpdateCompany = currentCompany;
                    this.cloneCompany = SerializationHelper.CloneObject(currentCompany) as Company;
                }//if result
            }
            // Returns the saved company on success and null on failed validation or a failed
            // write.
            return result ? currentCompany : null;
        }

        public bool DeleteData(bool cancel = false)
        {
            bool result = false;
            if (currentCompany != null)
            {
                // An unsaved company is never deleted from storage: the previous company is shown
                // again, or the form is cleared, and the method returns false.
                if (currentCompany.id.Equals(0))//未保存的单位
                {
                    if (HistoryCompany != null) //历史值不为空
                    {
                        LoadData(HistoryCompany); ;
                    }
                    else
                    {
                        currentCompany = null;
                        ResetTextBox();//清空编辑框...
                    }
                }
                else
                {
                    // A stored company is deleted through the data layer, and the form is cleared
                    // only when that succeeds.
                    if (new BelviFen.DAL.HR.CompanyDAL().Delete(currentCompany))
                    {
                        currentCompany = null;
                        result = true;
                        this.ResetTextBox();//清空编辑框...
                    }
                }
            }
            errorProvider1.Clear();
            return result;
        }

        /// <summary>
        /// 加载单位基本信息
        /// </summary>
        /// <param name="model"></param>
        private void LoadCompanyBaseinfo(object model)
        {
            // The editors are filled from currentCompany, not from the argument, so LoadData must
            // set currentCompany first.
            if (currentCompany != null)
            {
                this.edtCompanyCode.Text = currentCompany.cmp_code.ToString();
                this.edtCompanyName.Text = currentCompany.cmp_name;
                // Recording the loaded code lets an unchanged code pass the duplicate check.
                this.OldCode = currentCompany.cmp_code;
                this.pictureEdit1.Image = GlobaVarrible.ByteToImage(currentCompany.cmp_logo);
                if (this.pictureEdit1.Image == null)
                {
                    this.pictureEdit1.Text = noImage;
                }
                this.edtAddress1.Text = currentCompany.cmp_address1;
                this.edtAddress2.Text = currentCompany.cmp_address2;
                this.edtCity.Text = currentCompany.cmp_city;
                this.cmbCountry.Text = currentCompany.cmp_country;
                this.edtEmail.Text = currentCompany.cmp_email;
                this.edtFax.Text = currentCompany.cmp_fax;
                this.edtPhone.Text = currentCompany.cmp_phone;
                this.edtState.Text = currentCompany.cmp_state;
                this.edtPostal.Text = currentCompany.cmp_postal;
                this.edtWebsite.Text = currentCompany.cmp_website;
            }
            this.edtCompanyCode.Focus();
        }

        public bool LoadData(object model)
        {
            // A null model clears the form and forgets the current company.
            if (model == null)
            {
                this.ResetTextBox();
                this.currentCompany = null;
                return false;
            }
            this.errorProvider1.Clear();
            // The record is fetched again by the id of the given Company, so the editors show the
            // stored values and not the caller's copy.
            this.currentCompany = companies.GetCompanyByID((model as Company).id);
            this.holidayAssign.SetCompany(this.currentCompany);
            this.LoadCompanyBaseinfo(model);

            // The clone is taken after the editors are filled, from the fetched object, so
            // comparisons start equal.
            this.cloneCompany = SerializationHelper.CloneObject(this.currentCompany) as Company;
            return true;
        }

        public bool SaveNewData()
        {
            return true;
        }

        private bool ValidateInputData()
        {
            // Checks run in this order and stop at the first failure, which marks that editor and,
            // except for the code-format check, selects the first tab.
            if (edtCompanyCode.Text.Trim() == "")
            {
                errorProvider1.SetError(edtCompanyCode, shouldInput);
                this.FrmCmpTabControl.SelectedTabPageIndex = 0;
                return false;
            }

            if (!RegexMatch.IsCardnumber(edtCompanyCode.Text.Trim()))
            {
                errorProvider1.SetError(edtCompanyCode, invalidValue);
                return false;
            }

            if (edtCompanyName.Text.Trim() == "")
            {
                errorProvider1.SetError(edtCompanyName, shouldInput);
                this.FrmCmpTabControl.SelectedTabPageIndex = 0;
                return false;
            }

            // Email and website are optional and are checked only when they are not empty.
            if (edtEmail.Text.Length > 0)
            {
                if (!UValidationHelper.IsEmail(edtEmail.Text))
                {
                    errorProvider1.SetError(edtEmail, crm.GetString("MsgInvalidEmail", ""));
                    this.FrmCmpTabControl.SelectedTabPageIndex = 0;
                    return false;
                }
            }
            if (edtWebsite.Text.Length > 0)
            {
                if (!UValidationHelper.IsWebsite(edtWebsite.Text))
                {
                    errorProvider1.SetError(edtWebsite, crm.GetString("MsgInvalidWebsite", ""));
                    this.FrmCmpTabControl.SelectedTabPageIndex = 0;
                    return false;
                }
            }

            // For example, with a loaded code of 00012 left unchanged, there is no lookup; if the
            // code is changed to 00013 and that code already exists, the CodeRepeat message is
            // shown.
            if (OldCode != edtCompanyCode.Text) //有更改编码
            {
                if (companies.GetCompanyByCode(edtCompanyCode.Text.Trim()) != null)
                {
                    errorProvider1.SetError(edtCompanyCode, CodeRepeat);
                    this.FrmCmpTabControl.SelectedTabPageIndex = 0;
                    return false;
                }
                else
                {
                    this.errorProvider1.Clear();
                    return true;
                }
            }
            this.errorProvider1.Clear();
            return true;
        }

        /// <summary>
        /// Only the editors, the image and the holiday control are reset; callers reset
        /// currentCompany and the clone themselves.
        /// </summary>
        private void ResetTextBox()
        {
            edtCompanyCode.Text = String.Empty;
            edtCompanyName.Text = String.Empty;
            this.edtCompanyName.Focus();
            edtAddress1.Text = String.Empty;
            edtAddress2.Text = String.Empty;
            pictureEdit1.Image = null;
            pictureEdit1.Text = noImage;
            cmbCountry.Text = string.Empty;
            edtCity.Text = string.Empty;
            edtState.Text = string.Empty;
            edtPostal.Text = string.Empty;
            edtPhone.Text = string.Empty;
            edtFax.Text = string.Empty;
            edtWebsite.Text = string.Empty;
            edtEmail.Text = string.Empty;
            // A cleared form has no stored company for the holidays yet.
            holidayAssign.SetCompany(null);
        }

        #endregion

        /// <summary>
        /// 只允许输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void edtCompanyCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Wired to the postal and phone editors: digits and backspace (8) pass, and Enter (13)
            // is left alone so EnterMoveNextControl can still move focus.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && //数字
                (e.KeyChar != Convert.ToChar(8))) //退格
            {
                if (e.KeyChar == Convert.ToChar(13))
                {
                    return;
                }
                // Any other key becomes character 0, so the editor ignores it.
                e.KeyChar = Convert.ToChar(0);//把按键值赋为0，对控件edit1来说，相当于没有按
            }
        }

        private void CompanyModel_Load(object sender, EventArgs e)
        {
            // Messages are loaded before the country list.
            this.ReloadLangue();
            this.LoadCountries();
        }

        private void FrmCmpBtnLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.RestoreDirectory = true;
            dlg.Filter = "JPG(*.jpg)|*.jpg|PNG(*.png)|*.png";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string filepath = dlg.FileName;
                System.IO.FileInfo fi = new System.IO.FileInfo(filepath);
                // Files larger than 4096000 bytes are rejected with a message before any image is
                // loaded.
                if (fi.Length > 4096000)
                {
                    XtraMessageBoxHelper.Information(crm.GetString("MsgLargePhoto", ""));
                    return;
                }
                System.Drawing.Image img = System.Drawing.Image.FromFile(filepath);
                this.pictureEdit1.Image = img;
            }
        }

        private void FrmCmpBtnClear_Click(object sender, EventArgs e)
        {
            this.pictureEdit1.Image = null;
            this.pictureEdit1.Text = noImage;
        }

        private void edtFax_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Like the numeric filter, but the hyphen is also allowed, so "555-1234" can be typed
            // into the fax editor.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && //数字
                (e.KeyChar != Convert.ToChar(8)) &&
                (e.KeyChar != Convert.ToChar(13))) //退格
            {
                if (e.KeyChar == Convert.ToChar('-'))
                {
                    return;
                }
                e.KeyChar = Convert.ToChar(0);//把按键值赋为0，对控件edit1来说，相当于没有按
            }
        }

        public bool ChangedData()
        {
            // The editor values are copied into currentCompany before the comparison, so this
            // check also changes the current object, and it creates a company and its clone if
            // none is loaded.
            if (this.SaveCompanyBaseinfo())//取出界面值
            {
                if (currentCompany.Equals(cloneCompany))
                {
                    return false;
                }
            }
            else
            {
                // Input that fails validation shows a message and is reported as unchanged.
                XtraMessageBoxHelper.Information(crm.GetString("IllegalValue", ""));
                return false;
            }
            return true;
        }
    }
}
