/*
 * Shows a settings dialog for one stored config record of the employee advanced option type. On
 * load it sets the localized caption, then reads the record, turns its byte payload back into an
 * option entity and fills two checkboxes and a text box. Saving builds a new entity from the
 * controls, serializes it, and either updates the loaded record or creates a new one. The form
 * closes with OK after saving, even when saving threw and an error message was shown.
 */
using System;
using System.Windows.Forms;
using BelviFen.Entities.System;
using BelviFen.Global.Utilities;

namespace BelviFen.UI.Systems
{
    using BelviFen.BLL.System;
    using BelviFen.Global.Core;
    using BelviFen.UI.Base;

    public class frmEmployeeAdvance : FrmBase
    {
        /// <summary>
        /// Holds the record read at load, or the one created on the first successful save. Null
        /// means none is stored yet, so a save creates one instead of updating.
        /// </summary>
        private BelviFen.Entities.System.Config config;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit txtFieldName;
        private DevExpress.XtraEditors.LabelControl labFieldName;
        private DevExpress.XtraEditors.CheckEdit chkEnable13Pin;
        private DevExpress.XtraEditors.CheckEdit chkRemarkUserinfo;
        private BelviFen.LorriNo.SimpleButton btnSave;

        public frmEmployeeAdvance()
        {
            this.InitializeComponent();
        }

        private void chkRemarkUserinfo_CheckedChanged(object sender, EventArgs e)
        {
            // The field name can be edited only while the custom field option is checked. The
            // designer starts the text box disabled to match the unchecked box.
            this.txtFieldName.Enabled = this.chkRemarkUserinfo.Checked;
        }

        private void ReLoadLanguage()
        {
            this.FormCaption = crm.GetString(base.Name, "Employee Advance Option");
        }

        private void frmEmployeeAdvance_Load(object sender, EventArgs e)
        {
            this.ReLoadLanguage();
            this.LoadData();
        }

        private void LoadData()
        {
            ConfigBLL bll = new ConfigBLL();
            this.config = bll.GetFirstConfig(ConfigType.EmployeeAdvOption);
            if (this.config != null)
            {
                object stored = SerializationHelper.DeserializeFromBytes(this.config.Data);
                // If the payload holds some other type, the controls keep their designer defaults.
                EmployeeOptionEntity entity = stored as EmployeeOptionEntity;
                if (entity != null)
                {
                    // Any stored length other than 13 shows as unchecked, and saving then writes
                    // 9.
                    this.chkEnable13Pin.Checked = entity.PinLength == 13;
                    this.chkRemarkUserinfo.Checked = entity.EnableCustomField;
                    this.txtFieldName.Text = entity.CustomFieldName;
                }
            }
        }

        private BelviFen.Entities.System.EmployeeOptionEntity GetSetting()
        {
            BelviFen.Entities.System.EmployeeOptionEntity entity = new BelviFen.Entities.System.EmployeeOptionEntity {
                CustomFieldName = this.txtFieldName.Text,
                EnableCustomField = this.chkRemarkUserinfo.Checked,
                PinLength = this.chkEnable13Pin.Checked ? ((byte) 13) : ((byte) 9)
            };
            return entity;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ConfigBLL bll = new ConfigBLL();
            BelviFen.Entities.System.EmployeeOptionEntity setting = this.GetSetting();
            byte[] buffer = SerializationHelper.SerializeToBytes(setting);
            try
            {
                if (this.config != null)
                {
                    this.config.Data = buffer;
                    bll.UpdateConfig(this.config);
                }
                else
                {
                    BelviFen.Entities.System.Config config = new BelviFen.Entities.System.Config {
                        ConfigType = (short)ConfigType.EmployeeAdvOption,
                        Data = buffer
                    };
                    // The new record is kept only on success, so after a failed create the next
                    // save tries to create again.
                    if (bll.CreateConfig(config) == ErrorCode.Success)
                    {
                        this.config = config;
                    }
                }
            }
            catch (Exception exception)
            {
                XtraMessageBoxHelper.Error(exception.Message);
            }
            // This runs after a caught exception too, so the dialog closes with OK even when
            // nothing was saved.
            base.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtFieldName = new DevExpress.XtraEditors.TextEdit();
            this.labFieldName = new DevExpress.XtraEditors.LabelControl();
            this.chkEnable13Pin = new DevExpress.XtraEditors.CheckEdit();
            this.chkRemarkUserinfo = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new BelviFen.LorriNo.SimpleButton();
            this.txtFieldName.Properties.BeginInit();
            this.chkEnable13Pin.Properties.BeginInit();
            this.chkRemarkUserinfo.Properties.BeginInit();
            base.SuspendLayout();
            this.txtFieldName.Enabled = false;
            this.txtFieldName.Location = new System.Drawing.Point(0x38, 0x8f);
            this.txtFieldName.Name = "txtFieldName";
            this.txtFieldName.Properties.MaxLength = 0x40;
            this.txtFieldName.Size = new System.Drawing.Size(0xb5, 20);
            this.txtFieldName.TabIndex = 0x17;
            this.labFieldName.Location = new System.Drawing.Point(0x38, 0x7b);
            this.labFieldName.Name = "labFieldName";
            this.labFieldName.Size = new System.Drawing.Size(0x3b, 14);
            this.labFieldName.TabIndex = 0x16;
            this.labFieldName.Text = "Field Name";
            this.chkEnable13Pin.Location = new System.Drawing.Point(40, 70);
            this.chkEnable13Pin.Name = "chkEnable13Pin";
            this.chkEnable13Pin.Properties.AutoWidth = true;
            this.chkEnable13Pin.Properties.Caption = "Enable 13 digits user ID";
            this.chkEnable13Pin.Size = new System.Drawing.Size(0x97, 0x13);
            this.chkEnable13Pin.TabIndex = 0x18;
            this.chkRemarkUserinfo.Location = new System.Drawing.Point(40, 0x5f);
            this.chkRemarkUserinfo.Name = "chkRemarkUserinfo";
            this.chkRemarkUserinfo.Properties.AutoWidth = true;
            this.chkRemarkUserinfo.Properties.Caption = "Remark user information";
            this.chkRemarkUserinfo.Size = new System.Drawing.Size(0x9a, 0x13);
            this.chkRemarkUserinfo.TabIndex = 0x19;
            this.chkRemarkUserinfo.CheckedChanged += new EventHandler(this.chkRemarkUserinfo_CheckedChanged);
            this.btnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.DialogResult = DialogResult.None;
            this.btnSave.Location = new System.Drawing.Point(0xad, 180);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 0x19);
            this.btnSave.TabIndex = 0x34;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            base.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            base.Appearance.Options.UseBackColor = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.ClientSize = new System.Drawing.Size(0x131, 0xe2);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.chkRemarkUserinfo);
            base.Controls.Add(this.chkEnable13Pin);
            base.Controls.Add(this.txtFieldName);
            base.Controls.Add(this.labFieldName);
            base.Name = "frmEmployeeAdvance";
            this.Text = "";
            base.Load += new EventHandler(this.frmEmployeeAdvance_Load);
            base.Controls.SetChildIndex(this.labFieldName, 0);
            base.Controls.SetChildIndex(this.txtFieldName, 0);
            base.Controls.SetChildIndex(this.chkEnable13Pin, 0);
            base.Controls.SetChildIndex(this.chkRemarkUserinfo, 0);
            base.Controls.SetChildIndex(this.btnSave, 0);
            this.txtFieldName.Properties.EndInit();
            this.chkEnable13Pin.Properties.EndInit();
            this.chkRemarkUserinfo.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
