/*
 * Edits one day-type record through a form with name, export-code and report-sign fields, and uses
 * DayTypeBLL to check names and store records. LoadData copies the given record into a private
 * working copy and fills the fields. AppendNewData starts a blank record and keeps the previous
 * one, so that a cancelled add through DeleteData can reload it. SaveData calls Save, which
 * validates the form and writes it into the working copy, then SaveNewData creates or updates the
 * record depending on whether its id is 0. ChangedData snapshots the working copy before Save and
 * compares the two to detect unsaved edits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BelviFen.BLL.Attendance;
using BelviFen.Entities.Attendance;
using BelviFen.UI.Base;
using BelviFen.UI.Interfaces;
using BelviFen.UI.HR;
using BelviFen.BLL.System;
using BelviFen.Global.Utilities;
using BelviFen.Global.Core;

namespace BelviFen.UI.Attendance
{
    public class DayTypeModule : ModuleBase, IActionBase, ICheckData
    {
        /// <summary>
        /// Default messages, replaced by localized text when LoadText runs on form load.
        /// </summary>
        private string shouldInput = "Must input a value";
        private string invalidValue = "Invalid Value";
        private int oldCode = 0;
        private string NameRepeat = string.Empty;
        /// <summary>
        /// Name as last loaded or saved; ValidateInputData only queries for duplicates when the
        /// typed name differs from this.
        /// </summary>
        private string oldDesc = string.Empty;
        private DayType _daytype;
        private DayTypeBLL daytypeBLL = new DayTypeBLL();

        /// <summary>
        /// Record that was shown before AppendNewData, reloaded by DeleteData when the add is
        /// cancelled.
        /// </summary>
        private DayType historydaytype = null;

        /// <summary>
        /// Snapshot taken by ChangedData before Save overwrites the working copy with form values.
        /// </summary>
        private DayType cloneDaytype = null;

        public DayTypeModule()
        {
            InitializeComponent();
        }

        private void DayTypeModule_Load(object sender, EventArgs e)
        {
            LoadText();
        }

        #region override

        /// <summary>
        /// Language
        /// </summary>
        public override void LoadText()
        {
            shouldInput = crm.GetString("MsgShouldInput", "");
            invalidValue = crm.GetString("MsgInvalidValue", "");

            NameRepeat = crm.GetString("MsgNameRepeat", "");
        }
        #endregion

        #region interface

        public bool LoadData(object obj)
        {
            // Clearing first means a null argument leaves an empty form.
            CleanTextEditValue();
            if (null == obj)
            {
                return false;
            }
            // The screen edits its own copy: the change check writes the form into it, and a
            // change not saved on leaving the row stays out of the list's record.
            _daytype = SerializationHelper.DeepClone(obj) as DayType;
            if (this.txtDayTypeName != null)
            {
                this.txtDayTypeName.Text = _daytype.item_Text;
                this.txtDayTypeExportCode.Text = _daytype.export_code;
                this.edtSign.Text = _daytype.sign;
                this.oldDesc = _daytype.dt_desc;

                // The name is locked for an existing record because Save writes dt_desc only when
                // id is 0.
                this.txtDayTypeName.Enabled = false;
                this.txtDayTypeExportCode.Focus();
            }
            return false;
        }

        public bool AppendNewData()
        {
            historydaytype = _daytype;
            _daytype = new DayType();
            CleanTextEditValue();
            SetDefaultData();
            this.txtDayTypeName.Focus();
            // An empty oldDesc means any non-empty name on a new record gets the duplicate check.
            oldCode = 0;
            oldDesc = string.Empty;
            return true;
        }

        private void SetDefaultData()
        {
            this.txtDayTypeName.Enabled = true;
        }
       
        /// <summary>
        /// UI数据保存 UI->数据实体
        /// </summary>
        /// <returns>true：UI数据OK  false：UI数据存在问题</returns>
        private bool Save()
        {

            if (null == _daytype)
            {
                _daytype = new DayType();
            }

            if (ValidateInputData())
            {
                // An id of 0 marks a record not yet stored, so only a new record takes its dt_desc
                // from the name box.
                if (_daytype.id.Equals(0))
                {
                    _daytype.dt_desc = this.txtDayTypeName.Text;
                }
                _daytype.export_code = this.txtDayTypeExportCode.Text;
                _daytype.sign = this.edtSign.Text;

                return true;
            }
            return false;
        }

        /// <summary>
        /// 编辑 保存
        /// </summary>
        /// <param name="isNew"></param>
        /// <returns></returns>
        public object SaveData(out bool isNew)
        {
            isNew = false;
            if (Save())
            {
                // SaveNewData returns the stored record, or null when the business call does not
                // report success.
                return SaveNewData(out isNew);
            }
            return null;
        }

        /// <summary>
        /// 确认关闭时,检查是否有未保存的数据
        /// </summary>
        /// <returns></returns>
        public bool ChangedData(out bool valid)
        {
            valid = true;
            if (null == _daytype)
            {
                return false;
            }

            // Example: the record was loaded with export code "A1" and the user typed "B2". Save
            // writes "B2" into _daytype while the clone keeps "A1", so the compare fails and true
            // is returned. The result depends on how DayType.Equals compares.
            cloneDaytype = SerializationHelper.DeepClone(_daytype) as DayType;

            if (Save())
            {
                if (cloneDaytype.Equals(_daytype))
                {
                    return false;
                }
            }
            else
            {
                // A form that fails validation still counts as changed, with valid set to false.
                valid = false;
            }

            return true;
        }

        public bool DeleteByActionMethod
        {
            get;
            set;
        }

        public bool DeleteData(bool cancel = false)
        {
            bool success = false;

            this.CleanTextEditValue();

            if (cancel)
            {
                // A cancelled add goes back to the record shown before it, if there was one.
                if (null != historydaytype)
                {
                    LoadData(historydaytype);
                }
                else
                {
                    // With no earlier record there is nothing to show, so the working copy is
                    // dropped and deleting is disabled.
                    _daytype = null;
                    CCurrentRecord.AllowDelete = false;
                }
            }

            return success;
        }

        /// <summary>
        /// Save new data
        /// </summary>
        /// <returns></returns>
        public object SaveNewData(out bool isNew)
        {
            isNew = false;
            // The id decides the business call: 0 creates the record, any other value updates it.
            if (_daytype.id.Equals(0))
            {
                isNew = true;
                if (daytypeBLL.CreateDayType(_daytype) == ErrorCode.Success)
                {
                    // After a successful store, oldDesc tracks the saved name so re-saving the
                    // same name skips the duplicate query.
                    oldCode = _daytype.dt_code;
                    oldDesc = _daytype.dt_desc;

                    LogBLL.CreateLog("Paycode", "Create", string.Format(crm.GetString("logAddPaycode", ""), _daytype.dt_desc));
                    return _daytype;
                }
            }
            else
            {
                if (daytypeBLL.UpdatePaycode(_daytype) == ErrorCode.Success)
                {
                    oldCode = _daytype.dt_code;
                    oldDesc = _daytype.dt_desc;

                    LogBLL.CreateLog("Paycode", "Update", string.Format(crm.GetString("logUpdatePaycode", ""), _daytype.dt_desc));
                    return _daytype;
                }
            }
            return null;
        }

        /// <summary>
        /// 数据校验
        /// </summary>
        /// <returns></returns>
        private bool ValidateInputData()
        {
            errorProvider.Clear();
            // The name is required; whitespace alone counts as empty.
            if (this.txtDayTypeName.Text.Trim() == string.Empty)
            {
                errorProvider.SetError(this.txtDayTypeName, shouldInput);
                return false;
            }

            // Example: oldDesc "Holiday" and typed " Holiday " trim to equal values, so no lookup
            // is made.
            if (this.oldDesc != this.txtDayTypeName.Text.Trim())
            {
                if (daytypeBLL.IsNameExist(this.txtDayTypeName.Text.Trim(), _daytype.id))
                {
                    errorProvider.SetError(this.txtDayTypeName, NameRepeat);
                    return false;
                }
            }
            return true;
        }

        private void CleanTextEditValue()
        {
            // Also clears error marks left by a previous validation.
            errorProvider.Clear();
            this.txtDayTypeName.Text = string.Empty;
            this.txtDayTypeExportCode.Text = string.Empty;
            this.edtSign.Text = string.Empty;
        }

        #endregion interface

        #region 窗体设计代码

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the ErrorProvider, so disposing it releases that provider as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblDTName = new DevExpress.XtraEditors.LabelControl();
            this.txtDayTypeName = new DevExpress.XtraEditors.TextEdit();
            this.edtSign = new DevExpress.XtraEditors.TextEdit();
            this.lblDTSign = new DevExpress.XtraEditors.LabelControl();
            this.txtDayTypeExportCode = new DevExpress.XtraEditors.TextEdit();
            this.lblDTExportCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtDayTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDayTypeExportCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDTName
            // 
            this.lblDTName.Location = new System.Drawing.Point(52, 50);
            this.lblDTName.Name = "lblDTName";
            this.lblDTName.Size = new System.Drawing.Size(31, 14);
            this.lblDTName.TabIndex = 3;
            this.lblDTName.Text = "Name";
            // 
            // txtDayTypeName
            // 
            this.txtDayTypeName.Location = new System.Drawing.Point(175, 47);
            this.txtDayTypeName.Name = "txtDayTypeName";
            this.txtDayTypeName.Properties.MaxLength = 64;
            this.txtDayTypeName.Size = new System.Drawing.Size(175, 20);
            this.txtDayTypeName.TabIndex = 4;
            // 
            // edtSign
            // 
            this.edtSign.Location = new System.Drawing.Point(175, 163);
            this.edtSign.Name = "edtSign";
            this.edtSign.Properties.MaxLength = 2;
            this.edtSign.Size = new System.Drawing.Size(175, 20);
            this.edtSign.TabIndex = 11;
            // 
            // lblDTSign
            // 
            this.lblDTSign.Location = new System.Drawing.Point(52, 167);
            this.lblDTSign.Name = "lblDTSign";
            this.lblDTSign.Size = new System.Drawing.Size(64, 14);
            this.lblDTSign.TabIndex = 10;
            this.lblDTSign.Text = "Report Sign";
            // 
            // txtDayTypeExportCode
            // 
            this.txtDayTypeExportCode.Location = new System.Drawing.Point(175, 105);
            this.txtDayTypeExportCode.Name = "txtDayTypeExportCode";
            this.txtDayTypeExportCode.Properties.MaxLength = 64;
            this.txtDayTypeExportCode.Size = new System.Drawing.Size(175, 20);
            this.txtDayTypeExportCode.TabIndex = 9;
            // 
            // lblDTExportCode
            // 
            this.lblDTExportCode.Location = new System.Drawing.Point(52, 108);
            this.lblDTExportCode.Name = "lblDTExportCode";
            this.lblDTExportCode.Size = new System.Drawing.Size(68, 14);
            this.lblDTExportCode.TabIndex = 8;
            this.lblDTExportCode.Text = "Export Code";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(362, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "*";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtSign);
            this.Controls.Add(this.lblDTSign);
            this.Controls.Add(this.txtDayTypeExportCode);
            this.Controls.Add(this.lblDTExportCode);
            this.Controls.Add(this.txtDayTypeName);
            this.Controls.Add(this.lblDTName);
            this.Name = "DayTypeModule";
            this.Size = new System.Drawing.Size(821, 659);
            this.Load += new System.EventHandler(this.DayTypeModule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDayTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDayTypeExportCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IContainer components;

        private DevExpress.XtraEditors.LabelControl lblDTName;
        private DevExpress.XtraEditors.TextEdit txtDayTypeName;
        /// <summary>
        /// Report sign, limited to two characters by MaxLength in InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit edtSign;
        private DevExpress.XtraEditors.LabelControl lblDTSign;
        private DevExpress.XtraEditors.TextEdit txtDayTypeExportCode;
        private DevExpress.XtraEditors.LabelControl lblDTExportCode;
        /// <summary>
        /// Red asterisk placed beside the name box to mark it as required.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ErrorProvider errorProvider;
        #endregion
    }
}
