/*
 * Edits one pay code record: editors are filled from a Paycode, validated, copied back, and stored
 * through the data access object's Create, Update or Delete. currentPaycode is the record on
 * screen, clonePaycode a deep copy taken when a record is loaded, started or updated that
 * ChangedData compares against, and HistoryPaycode the record shown before a new one was started,
 * restored if that new one is dropped. Records with pc_type 0 are read-only: code and description
 * are disabled, deletion is disallowed and saving skips the Update call. The prize type list is
 * filled from localized strings when the control loads.
 */
using BelviFen.UI.Interfaces;
using System;
using System.Data;
using System.Windows.Forms;
using BelviFen.Global;
using BelviFen.Global.Utilities;
using BelviFen.UI.Utility;
using DevExpress.XtraEditors;
using BelviFen.DAL.DLL.Setups;
using BelviFen.DomainModel.Entities;

namespace BelviFen.UI.Modules.Setups
{
	public partial class PayCodeModel : BaseModule, IActionBase
	{
        /// <summary>
        /// Code of the record as loaded or last updated, 0 for a new one; the duplicate-code lookup
        /// is skipped while the entered code equals it, so a record never collides with itself.
        /// </summary>
        private int OldCode;
        /// <summary>
        /// Default messages; ReloadLangue replaces all three, and CodeRepeat stays empty until it
        /// runs.
        /// </summary>
        private string shouldInput = "Must input a value";
        private string invalidValue = "Invalid Value";
        private string CodeRepeat = string.Empty;

        /// <summary>
        /// Plays the same role as OldCode for the duplicate-description lookup.
        /// </summary>
        private string oldDescription = string.Empty;

        private BelviFen.DAL.DLL.Setups.PayCode paycode = new BelviFen.DAL.DLL.Setups.PayCode();

        /// <summary>
        /// Baseline for ChangedData; while it is null SaveNewData never prompts.
        /// </summary>
        private Paycode clonePaycode;
        private Paycode HistoryPaycode;
        private Paycode currentPaycode;
        
        #region Construct Function

        public PayCodeModel()
        {
            DeleteByActionMethod = true;
            this.InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Appends eleven prize types in key order PrizeType0 to PrizeType10; the selected index is
        /// what gets stored as PrizeType, so this order is the stored meaning.
        /// </summary>
        private void ReloadLangue()
        {
            shouldInput = crm.GetString("MsgShouldInput");
            CodeRepeat = crm.GetString("MsgCodeRepeat");
            invalidValue = crm.GetString("MsgInvalidValue");
            FrmPaycodeCmbPrizeType.Properties.Items.Add(crm.GetString("PrizeType0"));
            FrmPaycodeCmbPrizeType.Properties.Items.Add(crm.GetString("PrizeType1"));
            FrmPaycodeCmbPrizeType.Properties.Items.Add(crm.GetString("PrizeType2"));
            FrmPaycodeCmbPrizeType.Properties.Items.Add(crm.GetString("PrizeType3"));
            FrmPaycodeCmbPrizeType.Properties.Items.Add(crm.GetString("PrizeType4"));
            FrmPaycodeCmbPrizeType.Properties.Items.Add(crm.GetString("PrizeType5"));
            FrmPaycodeCmbPrizeType.Properties.Items.Add(crm.GetString("PrizeType6"));
            FrmPaycodeCmbPrizeType.Properties.Items.Add(crm.GetString("PrizeType7"));
            FrmPaycodeCmbPrizeType.Properties.Items.Add(crm.GetString("PrizeType8"));
            FrmPaycodeCmbPrizeType.Properties.Items.Add(crm.GetString("PrizeType9"));
            FrmPaycodeCmbPrizeType.Properties.Items.Add(crm.GetString("PrizeType10"));
        }

        #region AppendData ResetData
        /// <summary>
        /// Leaves currentPaycode, OldCode and oldDescription untouched; callers set those
        /// themselves.
        /// </summary>
        private void ResetData()
        {
            this.FrmPaycodeEdtCode.Text =  string.Empty;
            this.FrmPaycodeEdtDesc.Text =  string.Empty;
            this.FrmPaycodeChkPaid.Checked = false;
            this.FrmPaycodeEdtPrice.Value = 0;
            this.FrmPaycodeCmbPrizeType.SelectedIndex = 0;
            
            clonePaycode = null;
            HistoryPaycode = null;
        }
        //Validate Input Data
        private bool ValidateInputData()
        {
            // Checks run in order and the first failure marks its editor and stops, so only one
            // error shows at a time.
            if (this.FrmPaycodeEdtCode.Text.Trim() == "")
            {
                this.errorProvider1.SetError(this.FrmPaycodeEdtCode, shouldInput);
                return false;
            }
            if (!BelviFen.Global.Utilities.RegexMatch.IsCardnumber(this.FrmPaycodeEdtCode.Text.Trim()))
            {
                this.errorProvider1.SetError(this.FrmPaycodeEdtCode, invalidValue);
                return false;
            }
            if (this.FrmPaycodeEdtDesc.Text.Trim() == "")
            {
                this.errorProvider1.SetError(this.FrmPaycodeEdtDesc, shouldInput);
                return false;
            }
            // Queries only when the code changed: a record loaded as 12 and left at 12 skips the
            // lookup, while changing it to 13 fails if any stored row already has 13.
            if (this.OldCode!=Int32.Parse(this.FrmPaycodeEdtCode.Text) && paycode.GetModelByCode(this.FrmPaycodeEdtCode.Text.Trim()).Count > 0)
            {
                this.errorProvider1.SetError(this.FrmPaycodeEdtCode, CodeRepeat);
                return false;
            }
            if (this.oldDescription != this.FrmPaycodeEdtDesc.Text && paycode.GetModelByName(this.FrmPaycodeEdtDesc.Text.Trim()).Count > 0)
            {
                this.errorProvider1.SetError(this.FrmPaycodeEdtDesc, CodeRepeat);
                return false;
            }
            // Earlier errors are cleared only once every check passes.
            errorProvider1.Clear();
            return true;
        }
        #endregion

        #region IActionBase Members
        /// <summary>
        /// Offers to save pending edits first, but the answer does not stop the new record from
        /// being started.
        /// </summary>
        public bool AppendNewData()
        {
            SaveNewData();
            ResetData();
            FrmPaycodeEdtDesc.Enabled = true;
            if (currentPaycode != null)
            {
                // Must come after ResetData, which nulls HistoryPaycode; DeleteData later uses
                // this to go back to the previous record.
                HistoryPaycode = currentPaycode;
            }
            currentPaycode = new Paycode();

            clonePaycode = SerializationHelper.CloneObject(currentPaycode) as Paycode;

            OldCode = 0;
            oldDescription = string.Empty;
            // The new record is offered the code returned by GetMaxCode.
            FrmPaycodeEdtCode.Text = paycode.GetMaxCode().ToString();
            errorProvider1.Clear();
            FrmPaycodeEdtDesc.Focus();
            return true;

        }

        /// <summary>
        /// Copies editor values into tempPaycode after validation; passed by ref so a freshly
        /// created instance reaches the caller's variable, as SaveData relies on for
        /// currentPaycode. The paid flag is stored as "1" or "0".
        /// </summary>
        private bool getData(ref Paycode tempPaycode)
        {
            if (FrmPaycodeEdtCode.Text == string.Empty)
            {
                FrmPaycodeEdtCode.Text = paycode.GetMaxCode().ToString();
            }
            if (!ValidateInputData())
            {
                return false;
            }
            if (tempPaycode == null)
            {
                tempPaycode = new Paycode();
                clonePaycode = SerializationHelper.CloneObject(tempPaycode) as Paycode;
            }
            tempPaycode.pc_code = Int32.Parse(this.FrmPaycodeEdtCode.Text.Trim());
            tempPaycode.pc_desc = this.FrmPaycodeEdtDesc.Text;
            tempPaycode.pc_paid = this.FrmPaycodeChkPaid.Checked ? "1":"0";
            tempPaycode.PrizeType = this.FrmPaycodeCmbPrizeType.SelectedIndex;
            tempPaycode.Price = this.FrmPaycodeEdtPrice.Value;
            if (tempPaycode.id.Equals(0))
            {
                tempPaycode.pc_type = 1;
            }
            return true;
        }
        /// <summary>
        /// isNew is decided before saving, because a successful Create may change the id; null
        /// signals a failed save.
        /// </summary>
        object IActionBase.SaveData(out bool isNew)
        {
            isNew = currentPaycode == null || currentPaycode.id == 0;
            string code;
            return SaveData(out code) ? currentPaycode : null;
        }

        /// <summary>
        /// Cancel only drops the record being added; a stored record shown stays.
        /// </summary>
        bool IActionBase.DeleteData(bool cancel)
        {
            return !(cancel && currentPaycode != null && !currentPaycode.id.Equals(0)) && DeleteData();
        }

        /// <summary>
        /// currentCode is set before validation, so the caller receives the code even when the save
        /// fails.
        /// </summary>
        public bool SaveData(out string currentCode)
        {
            bool result = false;
            if (FrmPaycodeEdtCode.Text == string.Empty)
            {
                FrmPaycodeEdtCode.Text = paycode.GetMaxCode().ToString();
            }
            currentCode = this.FrmPaycodeEdtCode.Text.Trim();
            if (getData(ref currentPaycode))
            {
                if (currentPaycode.id.Equals(0))
                {
                    currentPaycode.pc_type = 1;
                    result = paycode.Create(currentPaycode);
                }
                else
                {
                    // Read-only records are not written, yet the save reports success.
                    if (currentPaycode.pc_type != 0)
                    {
                        result = paycode.Update(currentPaycode);
                    }
                    else
                    {
                        result = true;
                    }
                    if (result)
                    {
                        // Refreshing OldCode and the snapshot here keeps the next ChangedData and
                        // duplicate check relative to what was just stored.
                        this.OldCode = currentPaycode.pc_code;
                        clonePaycode = SerializationHelper.CloneObject(currentPaycode) as Paycode;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// An unsaved new record is dropped without a database call and returns false, showing the
        /// previous record again if there was one; a stored record is cleared from the form only
        /// when Delete succeeds.
        /// </summary>
        public bool DeleteData()
        {
            bool result = false;
            if (currentPaycode != null)
            {
                if (currentPaycode.id.Equals(0))
                {
                    if (HistoryPaycode != null)
                    {
                        LoadData(HistoryPaycode);
                    }
                    else
                    {
                        currentPaycode = null;
                        ResetData();
                    }
                }
                else if (paycode.Delete(currentPaycode))
                {
                    currentPaycode = null;
                    ResetData();
                    result = true;
                }
            }
            errorProvider1.Clear();
            return result;
        }

        /// <summary>
        /// Returns true when the user agrees, whatever SaveData returns; false when nothing changed
        /// or the user declines.
        /// </summary>
        public bool SaveNewData()
        {
            if (clonePaycode != null && ChangedData())
            {
                if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("ConfirmIfChange")) == DialogResult.Yes)
                {
                    string savedCode;
                    SaveData(out savedCode);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// A null model clears the form and returns true; otherwise the result, like AllowDelete,
        /// says whether the record is editable (pc_type not 0).
        /// </summary>
        public bool LoadData(Object model)
        {
            currentPaycode = model as Paycode;
            if (currentPaycode == null)
            {
                ResetData();
                currentPaycode = null;
                return true;
            }
            // Normalizes pc_paid to "1" or "0" before taking the snapshot, so it matches what
            // getData writes and an untouched record does not compare as changed.
            currentPaycode.pc_paid = currentPaycode.pc_paid == "1" ? currentPaycode.pc_paid : "0";
            clonePaycode = SerializationHelper.CloneObject(currentPaycode) as Paycode;
            errorProvider1.Clear();
            FrmPaycodeEdtCode.Text = currentPaycode.pc_code.ToString();
            FrmPaycodeEdtDesc.Text = currentPaycode.pc_desc;
            this.FrmPaycodeChkPaid.Checked = currentPaycode.pc_paid == "1";
            // PrizeType is used directly as an index into the eleven combo entries.
            FrmPaycodeCmbPrizeType.SelectedIndex = currentPaycode.PrizeType;
            FrmPaycodeEdtPrice.Value = currentPaycode.Price;

            FrmPaycodeEdtCode.Enabled = currentPaycode.pc_type != 0;
            FrmPaycodeEdtDesc.Enabled = currentPaycode.pc_type != 0;
            OldCode = currentPaycode.pc_code;
            oldDescription = currentPaycode.pc_desc;
            FrmPaycodeEdtCode.Focus();
            CCurrentRecord.AllowDelete = (currentPaycode.pc_type != 0 ? true : false);
            return (currentPaycode.pc_type != 0 ? true : false);
        }
        #endregion

        /// <summary>
        /// Checking paid enables price even for prize types 1 to 5 until the prize type selection
        /// changes.
        /// </summary>
        private void FrmPaycodeChkPaid_CheckedChanged(object sender, EventArgs e)
        {
            FrmPaycodeCmbPrizeType.Enabled = this.FrmPaycodeChkPaid.Checked;
            this.FrmPaycodeEdtPrice.Enabled = this.FrmPaycodeChkPaid.Checked;
        }

        private void FrmPaycodeCmbPrizeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this.FrmPaycodeChkPaid.Checked)
            {
                return;
            }
            // Prize types 1 to 5 lock the price; 0 and 6 to 10 leave it editable.
            if (this.FrmPaycodeCmbPrizeType.SelectedIndex >= 1 && this.FrmPaycodeCmbPrizeType.SelectedIndex <= 5)
                this.FrmPaycodeEdtPrice.Enabled = false;
            else
                this.FrmPaycodeEdtPrice.Enabled = true;
        }

        private void PayCode_Load(object sender, EventArgs e)
        {
            ReloadLangue();
        }

        private void FrmPaycodeEdtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and backspace (char 8) pass; Enter (char 13) is left as is so it can move to
            // the next control; any other key becomes the null character and is not typed.
            if ((e.KeyChar != '0') && (e.KeyChar != '1') && (e.KeyChar != '2') && (e.KeyChar != '3') && (e.KeyChar != '4') && (e.KeyChar != '5') && (e.KeyChar != '6') && (e.KeyChar != '7') && (e.KeyChar != '8') && (e.KeyChar != '9') && (e.KeyChar != Convert.ToChar(8)))
            {
                if (e.KeyChar == Convert.ToChar(13))
                {
                    return;
                }
                e.KeyChar = Convert.ToChar(0);
            }
        }

        private void FrmPaycodeEdtPrice_Leave(object sender, EventArgs e)
        {
            // Clamps to the 1,000,000 maximum set on the spin editor.
            if (this.FrmPaycodeEdtPrice.Value > this.FrmPaycodeEdtPrice.Properties.MaxValue)
                this.FrmPaycodeEdtPrice.Value = this.FrmPaycodeEdtPrice.Properties.MaxValue;
        }

        #region IActionBase Members

        /// <summary>
        /// Builds a copy of the current record, overlays the editor values via getData and compares
        /// it with the snapshot. Invalid input and read-only records count as unchanged. Because
        /// getData validates, this also sets error marks on the form and may fill an empty code
        /// with GetMaxCode.
        /// </summary>
        public bool ChangedData()
        {
            if (currentPaycode == null)
            {
                return false;
            }

            Paycode temp = SerializationHelper.CloneObject(currentPaycode) as Paycode;
            if (getData(ref temp))
            {
                if (temp.pc_type == 0)
                {
                    return false;
                }
                if (clonePaycode.Equals(temp))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        #endregion
    }
}
