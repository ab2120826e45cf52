using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using BelviFen.DAL.DLL.Setups;
using BelviFen.DomainModel.Entities;
using BelviFen.DAL.DLL.Security;
using BelviFen.DAL.DLL.Config;
using BelviFen.Global;
using BelviFen.Global.Utilities;
using BelviFen.UI.Properties;
using BelviFen.UI.Utility;
using BelviFen.Language;

namespace BelviFen.UI.Modules.Config
{
    public partial class SysOptionSetModel : BaseModule
    {
        private IList<BelviFen.DomainModel.Entities.Config> currentOptionSet;
        private SystemOptionEntity cloneOptionSet;
        private Payclass Payclass;
        private Payclass clonePayclass;
        private BelviFen.DomainModel.Entities.User user;
        private BelviFen.DomainModel.Entities.User cloneUser;
        private string shouldInput = string.Empty;

        public SysOptionSetModel()
        {
            InitializeComponent();

             
        }
        private void Relanguage()
        {
            SystemOptionCalendar.Properties.Items[0].Description = crm.GetString("CalendarTypeNormal");
            SystemOptionCalendar.Properties.Items[1].Description = crm.GetString("CalendarTypeIran");
            SystemOptionCalendar.Properties.Items[2].Description = crm.GetString("CalendarTypeArabia");
            rgLanguage.Properties.Items[0].Description = crm.GetString("LanguageType0");
            rgLanguage.Properties.Items[1].Description = crm.GetString("LanguageType1");

            radioGroupSatOTLevel.Properties.Items[0].Description = crm.GetString("pc_work");
            radioGroupSatOTLevel.Properties.Items[1].Description = crm.GetString("pc_overtime1");
            radioGroupSatOTLevel.Properties.Items[2].Description = crm.GetString("pc_overtime2");
            radioGroupSatOTLevel.Properties.Items[3].Description = crm.GetString("pc_overtime3");
            radioGroupSunOTLevel.Properties.Items[0].Description = crm.GetString("pc_work");
            radioGroupSunOTLevel.Properties.Items[1].Description = crm.GetString("pc_overtime1");
            radioGroupSunOTLevel.Properties.Items[2].Description = crm.GetString("pc_overtime2");
            radioGroupSunOTLevel.Properties.Items[3].Description = crm.GetString("pc_overtime3");

            shouldInput = crm.GetString("MsgShouldInput");

        }
        private SystemOptionEntity readyData()
        {
            SystemOptionEntity currentOption = new SystemOptionEntity();
   
            switch (SystemOptionCalendar.SelectedIndex)
            {
                case 0:
                    GlobaVarrible.CalendType = CalendarType.Normal;
                    break;
                case 1:
                    GlobaVarrible.CalendType = CalendarType.Iran;
                   
                    break;
                case 2:
                    GlobaVarrible.CalendType = CalendarType.Arabia;
                    break;
                default:
                    GlobaVarrible.CalendType = CalendarType.Normal;
                    break;
            }
            currentOption.calendartype = GlobaVarrible.CalendType;
            
            currentOption.dateformat = cmbDateFormat.Text;
            GlobaVarrible.DateFormatStr = cmbDateFormat.Text;

            currentOption.timeformat = cmbTimeFormat.Text;
            GlobaVarrible.TimeFormatStr = cmbTimeFormat.Text;

            currentOption.mininumtime = (int)Math.Floor(edtMininumTime.Value);
            GlobaVarrible.MininumTime = (int)Math.Floor(edtMininumTime.Value);
            

            currentOption.deletepunches = chkDeletePunches.Checked;
            GlobaVarrible.DeletePunches = chkDeletePunches.Checked;
            
            currentOption.curLanguage = (LanguageType)rgLanguage.SelectedIndex;
          
            return currentOption;
        }
        private void setControlValue()
        {
            BelviFen.DomainModel.Entities.Config model = currentOptionSet[0] as BelviFen.DomainModel.Entities.Config;
            object obj = SerializationHelper.DeserializeFromBytes(model.Data);
            SystemOptionEntity currentOption = obj as SystemOptionEntity;
            currentOption.curLanguage = GlobaVarrible.CurrentLanguage;
            cloneOptionSet = SerializationHelper.CloneObject(obj) as SystemOptionEntity;
            
            if (currentOption != null)
            {
                this.edtMininumTime.Value = currentOption.mininumtime;
                GlobaVarrible.MininumTime = currentOption.mininumtime;

                this.chkDeletePunches.Checked = currentOption.deletepunches;
                GlobaVarrible.DeletePunches = currentOption.deletepunches;

                this.cmbDateFormat.Text = currentOption.dateformat;
                GlobaVarrible.DateFormatStr = currentOption.dateformat;
                this.cmbTimeFormat.Text = currentOption.timeformat;
                GlobaVarrible.TimeFormatStr = currentOption.timeformat;
                this.SystemOptionCalendar.SelectedIndex=(int)currentOption.calendartype;
                GlobaVarrible.CalendType = currentOption.calendartype;

               
                rgLanguage.SelectedIndex = (int)currentOption.curLanguage;
            }
            rgLanguage.SelectedIndex = (int)(GlobaVarrible.CurrentLanguage);
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ValidData())
            {
                savaData();
            }
        }
        private MainForm FindMainForm()
        {
            Control form = this.Parent;
            while (!(form is Form))
            {
                form = form.Parent;
            }
            MainForm dContainer = (MainForm)form;
            return dContainer;
        }
        private void ChangeLanguage()
        {
            string strKey = "en_US";
            CultureInfo cultureInfo = new CultureInfo("en-US");
            if (rgLanguage.SelectedIndex == 0)
            {
                cultureInfo = new CultureInfo("en-US");
                strKey = "en_US";
            }
            else if (rgLanguage.SelectedIndex == 1)
            {
                cultureInfo = new CultureInfo("es-ES");
                strKey = "es_ES";
            }
            else
            {
                cultureInfo = new CultureInfo("ru-RU");
                strKey = "ru_RU";
            }

            GlobaVarrible.CurrentLanguage=(LanguageType)rgLanguage.SelectedIndex;
          
            INIHelper myini = new INIHelper(Application.StartupPath + "/cfg.ini");
            myini.WriteValue("Startup Options", "Language", strKey);
        }
     
        #region --PayClass & User 相关方法
        private void LoadPayclass()
        {
            PayClass payclass = new PayClass();
            var payclassList = new List<Payclass>(payclass.FindAll());
            if (payclassList.Count > 0)
            {
                this.Payclass = payclassList[0];
                this.clonePayclass = SerializationHelper.CloneObject(this.Payclass) as Payclass;
                this.spinEditDaysReg.Value = this.Payclass.DailyOT1Limit;
                this.spinEditDayOT2.Value = this.Payclass.DailyOT2Limit;
                this.spinEditDayOT3.Value = this.Payclass.DailyOT3Limit;

                if (this.Payclass.SaturdayWorkAs >= 2)
                {
                    this.radioGroupSatOTLevel.SelectedIndex = this.Payclass.SaturdayWorkAs-2;
                }
                else
                {
                    this.radioGroupSatOTLevel.SelectedIndex = -1;
                }

                if (this.Payclass.SundayWorkAs >= 2)
                {
                    this.radioGroupSunOTLevel.SelectedIndex = this.Payclass.SundayWorkAs-2;
                }
                else
                {
                    this.radioGroupSunOTLevel.SelectedIndex = -1;
                }
            }

        }

        private void LoadUser()
        {
            BelviFen.DAL.DLL.Security.User userDal = new BelviFen.DAL.DLL.Security.User();
            var userList = new List<BelviFen.DomainModel.Entities.User>(userDal.FindAll(null));
            if (userList.Count > 0)
            {
                this.user = userList[0];
                this.cloneUser = SerializationHelper.CloneObject(this.user) as BelviFen.DomainModel.Entities.User;
                this.edtUserName.Text = this.user.username;
                this.edtPassword.Text = this.user.user_pwd;
            }
        }
        private void LoadSystemOption()
        {
            BelviFen.DAL.DLL.Config.SystemOption systemOption = new BelviFen.DAL.DLL.Config.SystemOption();
            currentOptionSet = systemOption.FindAll();
            if (currentOptionSet.Count == 1)
            {
                setControlValue();
            }
        }
        
        private void GetPayclass()
        {
            if (this.Payclass != null)
            {
                this.Payclass.DailyOT1Limit = this.spinEditDaysReg.Value;
                this.Payclass.DailyOT2Limit = this.spinEditDayOT2.Value;
                this.Payclass.DailyOT3Limit = this.spinEditDayOT3.Value;

                if (this.radioGroupSatOTLevel.SelectedIndex >= 0)
                {
                    this.Payclass.SaturdayWorkAs = this.radioGroupSatOTLevel.SelectedIndex + 2;
                }
                else
                {
                    this.Payclass.SaturdayWorkAs =0;
                }

                if (this.radioGroupSunOTLevel.SelectedIndex >= 0)
                {
                    this.Payclass.SundayWorkAs = this.radioGroupSunOTLevel.SelectedIndex + 2;
                }
                else
                {
                    this.Payclass.SundayWorkAs = 0;
                }
            }

        }
        private void SavePayclass()
        {
            BelviFen.DAL.DLL.Setups.PayClass payclassDal = new PayClass();
            payclassDal.Update(this.Payclass);
        }

        private void GetUser()
        {
            if (this.user != null)
            {
                if (!String.IsNullOrEmpty(this.edtUserName.Text))
                {
                    this.user.username = this.edtUserName.Text;
                }

                if (!String.IsNullOrEmpty(this.edtPassword.Text))
                {
                    this.user.user_pwd = this.edtPassword.Text;
                }
            }

        }
        private void SaveUser()
        {
            BelviFen.DAL.DLL.Security.User userDal = new BelviFen.DAL.DLL.Security.User();
            userDal.Update(this.user);
        }

        private void LoadData()
        {
            LoadSystemOption();
            LoadPayclass();
            LoadUser();

        }

        private void SysOptionSetModel_Load(object sender, EventArgs e)
        {
            this.Relanguage();

            dxErrorProvider1.SetIconAlignment(edtUserName, ErrorIconAlignment.MiddleRight);
            dxErrorProvider1.SetIconAlignment(edtPassword, ErrorIconAlignment.MiddleRight);
            bool blView = true;
            this.FrmSysOptionbtnSave.Enabled = blView;

            LoadData();

        }
        
        private void edtMininumTime_Leave(object sender, EventArgs e)
        {
            if (edtMininumTime.Value > edtMininumTime.Properties.MaxValue)
            {
                edtMininumTime.Value = edtMininumTime.Properties.MaxValue;
            }
        }

        #endregion

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            HelperManagement.ShowHelp();
        }
        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            pictureBox1.Cursor = Cursors.Hand;
        }
        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Cursor = Cursors.Arrow;
        }
        #region OT limit verify
        private void spinEditDaysReg_EditValueChanged(object sender, EventArgs e)
        {
            if (this.spinEditDaysReg.Value >= this.spinEditDayOT2.Value)
            {
                this.spinEditDaysReg.Value = this.spinEditDayOT2.Value - 1;
            }
        }

        private void spinEditDayOT2_EditValueChanged(object sender, EventArgs e)
        {
            if (this.spinEditDayOT2.Value <= this.spinEditDaysReg.Value)
            {
                this.spinEditDayOT2.Value = this.spinEditDaysReg.Value + 1;
            }
        }

        private void spinEditDayOT3_EditValueChanged(object sender, EventArgs e)
        {
            if (this.spinEditDayOT3.Value <= this.spinEditDayOT2.Value)
            {
                this.spinEditDayOT3.Value = this.spinEditDayOT2.Value+1;
            }
        }
        #endregion

        public bool changedData()
        {
            SystemOption systemOption = new SystemOption();
            SystemOptionEntity model = readyData();
            byte[] bytes = SerializationHelper.SerializeToBytes(model);
            currentOptionSet[0].Data = bytes;


            this.GetPayclass();
            this.GetUser();
            if (cloneOptionSet.Equals(model) && clonePayclass.Equals(this.Payclass) && cloneUser.Equals(user))
            {
                return false;
            }
            return true;
        }

        private bool ValidData()
        {
            bool validFlag = true;
            if (String.IsNullOrEmpty(this.edtUserName.Text))
            {
                dxErrorProvider1.SetError(this.edtUserName, crm.GetString("MsgShouldNumeric"), ErrorType.Critical);
                validFlag =false;
            }
            if (String.IsNullOrEmpty(this.edtPassword.Text))
            {
                dxErrorProvider1.SetError(this.edtPassword, crm.GetString("MsgShouldNumeric"), ErrorType.Critical);
                validFlag = false;
            }

            return validFlag;
        }

        public void savaData()
        {
            SystemOption systemOption = new SystemOption();
            SystemOptionEntity model = readyData();
            byte[] bytes = SerializationHelper.SerializeToBytes(model);

            this.GetPayclass();
            this.GetUser();
            
            try
            {
                this.SavePayclass();
                this.SaveUser();

                if (currentOptionSet.Count > 0)
                {
                    currentOptionSet[0].Data = bytes;
                    systemOption.Update(currentOptionSet[0]);
                    
                    cloneOptionSet = (SerializationHelper.CloneObject(model) as SystemOptionEntity);
                    this.LoadPayclass();
                }
                else
                {
                    BelviFen.DomainModel.Entities.Config cfg = new BelviFen.DomainModel.Entities.Config();
                    cfg.ConfigType = (short)SystemOptionType.Sysoption;
                    cfg.Data = bytes;
                    if (systemOption.Create(cfg))
                    {
                        this.LoadSystemOption();
                    }
                }
                bool needreset=false;
                if (GlobaVarrible.CurrentLanguage != (LanguageType)rgLanguage.SelectedIndex)
                {
                    ChangeLanguage();
                    needreset = true;
                }

                if ( needreset || !cloneUser.Equals(user))
                {
                    XtraMessageBoxHelper.Information(crm.GetString("IsRestart"));
                    this.LoadUser();
                }
                else
                {
                    XtraMessageBoxHelper.Information(crm.GetString("MsgSaveSucceed"));
                }
            }
            catch (Exception ex)
            {
                XtraMessageBoxHelper.Error(ex.Message);
            }
        }
    }
}
