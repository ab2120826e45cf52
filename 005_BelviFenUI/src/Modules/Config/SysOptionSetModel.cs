/*
 * Loads the stored system-option record and the first user into the editors of a settings screen,
 * saves edits back, and switches the UI language. On load, captions are localized, the OT and
 * transaction groups are hidden, and LoadData fills the controls. Deep copies of the loaded
 * options and user (cloneOptionSet, cloneUser) serve as the baseline that changedData and savaData
 * compare against. readyData both builds the entity and writes the values into GlobaVaribles, so a
 * caller that only compares must restore those globals, as changedData does.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using BelviFen.BLL.System;
using BelviFen.Entities.System;
using BelviFen.Global;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.UI.Utility;
using CalendarType = BelviFen.Global.Core.CalendarType;

namespace BelviFen.UI.Modules.Config
{
    public partial class SysOptionSetModel : BaseModule
    {
        /// <summary>
        /// Config records of type SystemOption; setControlValue and changedData read element 0,
        /// while savaData creates a record when the list is empty.
        /// </summary>
        private IList<BelviFen.Entities.System.Config> currentOptionSet;
        /// <summary>
        /// Copy of the options as last loaded or saved; changedData compares the screen's values
        /// with it.
        /// </summary>
        private SystemOptionEntity cloneOptionSet;
        private BelviFen.Entities.System.User user;
        /// <summary>
        /// Copy of the user as loaded; GetUser edits user in place, so comparing the two shows
        /// whether the name or password changed.
        /// </summary>
        private BelviFen.Entities.System.User cloneUser;
        private string shouldInput = string.Empty;

        public SysOptionSetModel()
        {
            InitializeComponent();

             
        }
        /// <summary>
        /// Item indexes follow the CalendarType order that readyData and setControlValue rely on: 0
        /// Normal, 1 Iran, 2 Arabia.
        /// </summary>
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
        /// <summary>
        /// Besides returning the entity, this sets the GlobaVaribles calendar, formats and
        /// delete-punches flag, so calling it applies the screen's values application-wide.
        /// </summary>
        private SystemOptionEntity readyData()
        {
            SystemOptionEntity currentOption = new SystemOptionEntity();
   
            switch (SystemOptionCalendar.SelectedIndex)
            {
                case 0:
                    GlobaVaribles.CalendType = CalendarType.Normal;
                    break;
                case 1:
                    GlobaVaribles.CalendType = CalendarType.Iran;
                   
                    break;
                case 2:
                    GlobaVaribles.CalendType = CalendarType.Arabia;
                    break;
                // Any other index, such as -1 when nothing is selected, falls back to Normal.
                default:
                    GlobaVaribles.CalendType = CalendarType.Normal;
                    break;
            }
            // Taken from the global just set, so the entity and the global always agree.
            currentOption.calendartype = GlobaVaribles.CalendType;
            
            currentOption.dateformat = cmbDateFormat.Text;
            GlobaVaribles.DateFormatStr = cmbDateFormat.Text;

            currentOption.timeformat = cmbTimeFormat.Text;
            GlobaVaribles.TimeFormatStr = cmbTimeFormat.Text;

            currentOption.deletepunches = chkDeletePunches.Checked;
            GlobaVaribles.DeletePunches = chkDeletePunches.Checked;
          
            return currentOption;
        }
        /// <summary>
        /// The clone is made from the freshly deserialized object, so the baseline matches what is
        /// stored; if the bytes do not yield a SystemOptionEntity, the controls stay as they are
        /// and the clone is null.
        /// </summary>
        private void setControlValue()
        {
            BelviFen.Entities.System.Config model = currentOptionSet[0];
            object obj = SerializationHelper.DeserializeFromBytes(model.Data);
            SystemOptionEntity currentOption = obj as SystemOptionEntity;
            cloneOptionSet = SerializationHelper.CloneObject(obj) as SystemOptionEntity;
            
            if (currentOption != null)
            {
                this.chkDeletePunches.Checked = currentOption.deletepunches;
                GlobaVaribles.DeletePunches = currentOption.deletepunches;

                this.cmbDateFormat.Text = currentOption.dateformat;
                GlobaVaribles.DateFormatStr = currentOption.dateformat;
                this.cmbTimeFormat.Text = currentOption.timeformat;
                GlobaVaribles.TimeFormatStr = currentOption.timeformat;
                // Casting the enum to an index requires the CalendarType values to match the radio
                // item order.
                this.SystemOptionCalendar.SelectedIndex=(int)currentOption.calendartype;
                GlobaVaribles.CalendType = currentOption.calendartype;
            }
            // Set whether or not the stored options were read.
            rgLanguage.SelectedIndex = (int)(GlobaVarrible.CurrentLanguage);
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ValidData())
            {
                savaData();
            }
        }
        /// <summary>
        /// Walks up the Parent chain to the nearest Form and casts it to MainForm, so hosting the
        /// control in any other form type throws InvalidCastException.
        /// </summary>
        private MainForm FindMainForm()
        {
            Control form = this.Parent;
            while (!(form is Form))
            {
                form = form.Parent;
            }
            return (MainForm)form;
        }
        /// <summary>
        /// Index 0 maps to en_US, 1 to es_ES, and any other index to ru_RU; the global language is
        /// then set from the same index.
        /// </summary>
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
          
            // The chosen key goes to cfg.ini in the startup folder, under section Startup Options,
            // key Language.
            INIHelper myini = new INIHelper(Application.StartupPath + "/cfg.ini");
            myini.WriteValue("Startup Options", "Language", strKey);
        }
     
        #region --User 相关方法
        /// <summary>
        /// Takes the first user returned; with no users, user and cloneUser keep their previous
        /// values (null on first load).
        /// </summary>
        private void LoadUser()
        {
            var userList = new UserBLL().GetAllUser();
            if (userList.Count > 0)
            {
                this.user = userList[0];
                this.cloneUser = SerializationHelper.CloneObject(this.user) as BelviFen.Entities.System.User;
                this.edtUserName.Text = this.user.UserName;
                this.edtPassword.Text = this.user.Password;
            }
        }
        /// <summary>
        /// Exactly one record fills the controls from storage; zero or several records show the
        /// current global formats instead.
        /// </summary>
        private void LoadSystemOption()
        {
            currentOptionSet = new ConfigBLL().GetAllConfig().FindAll(c => c.ConfigType == (short)ConfigType.SystemOption);
            if (currentOptionSet.Count == 1)
            {
                setControlValue();
            }
            else
            {
                // Nothing stored yet: the formats in use.
                this.cmbDateFormat.Text = GlobaVaribles.DateFormatStr;
                this.cmbTimeFormat.Text = GlobaVaribles.TimeFormatStr;
            }
        }
        
        /// <summary>
        /// Copies the editors into the user object in place; an empty editor leaves the old value,
        /// so a blank field never clears the name or password.
        /// </summary>
        private void GetUser()
        {
            if (this.user != null)
            {
                if (!String.IsNullOrEmpty(this.edtUserName.Text))
                {
                    this.user.UserName = this.edtUserName.Text;
                }

                if (!String.IsNullOrEmpty(this.edtPassword.Text))
                {
                    this.user.Password = this.edtPassword.Text;
                }
            }

        }
        private void SaveUser()
        {
            new UserBLL().UpdateUser(this.user);
        }

        private void LoadData()
        {
            LoadSystemOption();
            LoadUser();

        }

        /// <summary>
        /// Relanguage runs before LoadData so captions and the message text are set before values
        /// are shown.
        /// </summary>
        private void SysOptionSetModel_Load(object sender, EventArgs e)
        {
            this.Relanguage();

            dxErrorProvider1.SetIconAlignment(edtUserName, ErrorIconAlignment.MiddleRight);
            dxErrorProvider1.SetIconAlignment(edtPassword, ErrorIconAlignment.MiddleRight);
            bool blView = true;
            this.FrmSysOptionbtnSave.Enabled = blView;
            // The minimum time between punches and the OT levels are kept by the attendance rules
            // and the companies' pay classes.
            FrmSysOptiongrpTransSet.Visible = FrmPeriodGrpOT.Visible = false;

            LoadData();

        }
        
        /// <summary>
        /// Clamps a value typed past the spin edit's maximum when focus leaves.
        /// </summary>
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
        /// <summary>
        /// These handlers keep Reg &lt; OT2 &lt; OT3. With OT2 at 5, setting Reg to 5 makes it 4;
        /// with Reg at 4, lowering OT2 to 3 makes it 5. Each correction raises the event again, but
        /// the condition is then false, so it stops.
        /// </summary>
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

        /// <summary>
        /// Returns true when either the options or the user differ from their baselines. The
        /// serialized bytes are placed in currentOptionSet[0].Data only in memory, and GetUser
        /// pushes the editors into user so the user comparison sees the edits.
        /// </summary>
        public bool changedData()
        {
            // readyData applies the screen's values; the check puts the ones in use back.
            SystemOptionEntity inUse = new SystemOptionEntity() { calendartype = GlobaVaribles.CalendType, dateformat = GlobaVaribles.DateFormatStr, timeformat = GlobaVaribles.TimeFormatStr, deletepunches = GlobaVaribles.DeletePunches };
            SystemOptionEntity model = readyData();
            GlobaVaribles.CalendType = inUse.calendartype;
            GlobaVaribles.DateFormatStr = inUse.dateformat;
            GlobaVaribles.TimeFormatStr = inUse.timeformat;
            GlobaVaribles.DeletePunches = inUse.deletepunches;
            byte[] bytes = SerializationHelper.SerializeToBytes(model);
            currentOptionSet[0].Data = bytes;


            this.GetUser();
            // Relies on the entities' Equals to compare field values against the clones.
            if (cloneOptionSet.Equals(model) && cloneUser.Equals(user))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Both fields are checked without stopping early, so both error icons can show at once;
        /// both use the MsgShouldNumeric text.
        /// </summary>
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

        /// <summary>
        /// readyData has already applied the new values globally before anything is stored, and the
        /// user is saved before the options, so an exception from either is reported in a message
        /// box after the globals have changed.
        /// </summary>
        public void savaData()
        {
            ConfigBLL systemOption = new ConfigBLL();
            SystemOptionEntity model = readyData();
            byte[] bytes = SerializationHelper.SerializeToBytes(model);

            this.GetUser();
            
            try
            {
                this.SaveUser();

                // Updates the first record, then refreshes cloneOptionSet so a later changedData
                // compares against what was just saved.
                if (currentOptionSet.Count > 0)
                {
                    currentOptionSet[0].Data = bytes;
                    systemOption.UpdateConfig(currentOptionSet[0]);
                    
                    cloneOptionSet = (SerializationHelper.CloneObject(model) as SystemOptionEntity);
                }
                else
                {
                    BelviFen.Entities.System.Config cfg = new BelviFen.Entities.System.Config();
                    cfg.ConfigType = (short)ConfigType.SystemOption;
                    cfg.Data = bytes;
                    // After a successful create, reloading picks up the stored record and sets the
                    // clone through setControlValue.
                    if (systemOption.CreateConfig(cfg) == ErrorCode.Success)
                    {
                        this.LoadSystemOption();
                    }
                }
                bool needreset=false;
                // Compared before ChangeLanguage updates the global, so this detects a newly
                // chosen language.
                if (GlobaVarrible.CurrentLanguage != (LanguageType)rgLanguage.SelectedIndex)
                {
                    ChangeLanguage();
                    needreset = true;
                }

                // A language or user change shows the IsRestart message; LoadUser then reloads the
                // user and resets cloneUser to the saved state.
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
