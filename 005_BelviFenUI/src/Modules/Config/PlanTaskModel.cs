/*
 * Edits one schedule record stored as a serialized config entry of the CollectionData type. On
 * load the module checks the user's Update right, localizes captions and calls LoadData, which
 * reads the first matching record and fills the weekday boxes, start time, repeat flag and
 * interval from it. Saving reverses the path: readyData copies the controls into a new entity,
 * which is serialized to bytes and either written over the existing record or created as a new
 * one. After a save, other modules are told to refresh through the observer message
 * "RefreshTaskPlan".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BelviFen.BLL.System;
using BelviFen.Entities.System;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.UI.Utility;

namespace BelviFen.UI.Modules.Config
{
    public partial class PlanTaskModel : BaseModule
    {
        /// <summary>
        /// All config rows whose ConfigType is CollectionData. Only the element at index 0 is read
        /// and written, and an empty list means no record exists yet.
        /// </summary>
        IList<BelviFen.Entities.System.Config> currentCollectionData;
        /// <summary>
        /// Raw bytes of the record as last loaded by setControlValue.
        /// </summary>
        byte[] previousCollectionData;

        public PlanTaskModel()
        {
            InitializeComponent();
        }

        private void LoadData()
        {
            // Every config row is fetched, and the filtering happens in memory.
            currentCollectionData = new ConfigBLL().GetAllConfig().FindAll(c => c.ConfigType == (short)ConfigType.CollectionData);
            if (currentCollectionData.Count > 0)
            {
                setControlValue();
            }
            else
            {
                // With no stored record the checkbox stays unchecked, so disabling the panel keeps
                // it in step with chkEnabledCollectionData.
                panelEnabledCollectionData.Enabled = false;
            }
            
        }

        private void PlanTaskModel_Load(object sender, EventArgs e)
        {
            // Save is only enabled when the logged-in user holds the Update right on the current
            // menu; the other controls stay editable either way.
            bool isAccess = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, BelviFen.Entities.System.Menu.CurrentMenu.MenuFlag, "Update");
            this.btnSave.Enabled = isAccess;
            // Both time editors use the shared global format in place of the designer's "hh:mm tt"
            // mask.
            this.teStartat.Properties.EditMask = GlobaVaribles.TimeFormatStr;
            this.teStartat2.Properties.EditMask = GlobaVaribles.TimeFormatStr;

            InitLanguage();
            // With eighty spaces as the caption, each group box leaves a wide gap in its top
            // border, and the checkbox placed on that border line is drawn there.
            string blank = "".PadLeft(80, ' ');
            this.groupBox1.Text = blank;
            this.group2.Text = blank;
            // LoadData runs last, so stored values are written into controls whose masks and
            // captions are already set.
            LoadData();
            
        }

        private void InitLanguage()
        {
            this.btnSave.Text = crm.GetString("btnSave_Text");
            this.chkAsmr.Text = crm.GetString("chkAsmr_Text");
            this.chkCalculate.Text = crm.GetString("chkCalculate_Text");
            this.chkEnabledCollectionData.Text = crm.GetString("chkEnabledCollectionData_Text");
            this.chkFirday.Text = crm.GetString("chkFirday_Text");
            this.chkMonday.Text = crm.GetString("chkMonday_Text");
            this.chkSaturday.Text = crm.GetString("chkSaturday_Text");
            this.chkSunday.Text = crm.GetString("chkSunday_Text");
            this.chkThursday.Text = crm.GetString("chkThursday_Text");
            this.chkTuesday.Text = crm.GetString("chkTuesday_Text");
            this.chkWednesday.Text = crm.GetString("chkWednesday_Text");
            this.lblStartAt.Text = crm.GetString("lblStartAt_Text");
        }

        private void setControlValue()
        {
            // If the bytes do not deserialize to a CollectionDataEntity, every control keeps its
            // designer default: midnight, interval 5, all boxes unchecked.
            object o = SerializationHelper.DeserializeFromBytes(currentCollectionData[0].Data);
            previousCollectionData = currentCollectionData[0].Data;

            if (o is CollectionDataEntity)
            {
                CollectionDataEntity collectionDate = o as CollectionDataEntity;
                {
                    this.chkEnabledCollectionData.Checked = collectionDate.enabledCollectionData;
                    // Setting Checked to false on a box that is already unchecked raises no
                    // CheckedChanged event, so the panel has to be disabled explicitly here.
                    if (!collectionDate.enabledCollectionData)
                    {
                        this.panelEnabledCollectionData.Enabled = false;
                    }
                    this.chkFirday.Checked = collectionDate.isFriday;
                    this.chkMonday.Checked = collectionDate.isMonday;
                    this.chkSaturday.Checked = collectionDate.isSaturday;
                    this.chkSunday.Checked = collectionDate.isSunday;
                    this.chkThursday.Checked = collectionDate.isThursday;
                    this.chkTuesday.Checked = collectionDate.isTuesday;
                    this.chkWednesday.Checked = collectionDate.isWednesday;
                    this.chkAsmr.Checked = collectionDate.isRepeat;
                    this.teStartat.Time = collectionDate.startAt;
                    this.seInterval.Value = collectionDate.Interval;
                }
            }
        }

        /// <summary>
        /// Builds a fresh entity from the visible group's controls only; the hidden second group's
        /// controls are not read.
        /// </summary>
        private CollectionDataEntity readyData()
        {
            CollectionDataEntity collectionDate = new CollectionDataEntity();
            {
                collectionDate.enabledCollectionData = this.chkEnabledCollectionData.Checked;
                collectionDate.isFriday = this.chkFirday.Checked;
                collectionDate.isMonday = this.chkMonday.Checked;
                collectionDate.isSaturday = this.chkSaturday.Checked;
                collectionDate.isSunday = this.chkSunday.Checked;
                collectionDate.isThursday = this.chkThursday.Checked;
                collectionDate.isTuesday = this.chkTuesday.Checked;
                collectionDate.isWednesday = this.chkWednesday.Checked;
                collectionDate.startAt = this.teStartat.Time;
                // Without repeating, the download runs once a day at that time.
                collectionDate.collectTimes = this.teStartat.Time.ToString("HH:mm");
                collectionDate.Interval = this.seInterval.Value;
                collectionDate.isRepeat = this.chkAsmr.Checked;
            }
            return collectionDate;
        }

        private void chkEnabledCollectionData_CheckedChanged(object sender, EventArgs e)
        {
            this.panelEnabledCollectionData.Enabled = this.chkEnabledCollectionData.Checked;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ConfigBLL task = new ConfigBLL();

            CollectionDataEntity sourceData = readyData();
            byte[] source = SerializationHelper.SerializeToBytes(sourceData);

            try
            {
                // An existing record is overwritten in place by replacing its Data bytes.
                if (currentCollectionData.Count > 0)
                {
                    currentCollectionData[0].Data = source;
                    task.UpdateConfig(currentCollectionData[0]);
                }
                else
                {
                    BelviFen.Entities.System.Config para = new BelviFen.Entities.System.Config();
                    para.ConfigType = (short)ConfigType.CollectionData;
                    para.Data = source;

                    // After a successful create, LoadData refetches the rows, so
                    // currentCollectionData holds the new row and the next save updates it instead
                    // of creating a duplicate. A failed create returns without showing any
                    // message.
                    if (task.CreateConfig(para) == ErrorCode.Success)
                    {
                        LoadData();
                    }
                    else
                    {
                        return;
                    }
                }
                XtraMessageBoxHelper.Information(crm.GetString("MsgSaveSucceed"));
                // Exceptions from update or create go to the catch and are shown in an error box,
                // and in that case no refresh message is sent.
                ObserverMidModule.SendMessage(this, "RefreshTaskPlan");                
            }
            catch (Exception ep)
            {

                XtraMessageBoxHelper.Error(ep.Message);
            }

        }
        private void chkCalculate_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles the panel inside group2, which the designer hides along with chkCalculate.
            this.panelControl1.Enabled = this.chkCalculate.Checked;
        }

        private void seInterval_Leave(object sender, EventArgs e)
        {
            // Clamps typed values above the spin editor's maximum: with MaxValue 480, entering 999
            // leaves 480.
            if (this.seInterval.Value > this.seInterval.Properties.MaxValue)
            {
                this.seInterval.Value = this.seInterval.Properties.MaxValue;
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            UI.Utility.HelperManagement.ShowHelp();
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            pictureBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
        }
    }
}
