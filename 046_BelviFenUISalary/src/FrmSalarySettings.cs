/*
 * Edits the payroll calculation settings. Each salary item has a formula-or-manual combo and one
 * or two formula text boxes, and there are three application-level options: setting period,
 * payroll day basis and fixed day count. On Load, ReloadLanguage fills the combos, then
 * FillData2Control reads the stored items through SalarySettingsBLL into PayItems and copies them
 * into the controls. The formula buttons share one handler that opens an editor dialog and writes
 * its result back to the matching text box. SaveData writes the options to app settings, merges
 * the controls into the item list, then batch-creates or batch-updates it. ChangedData compares
 * the controls against PayItems to detect unsaved edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using DevExpress.Utils.Drawing;
using BelviFen.Entities.Salary;
using BelviFen.BLL.Salary;
using BelviFen.Global.Utilities;
using BelviFen.UI.Base;
using BelviFen.UI.Interfaces;
using BelviFen.Entities;
using BelviFen.LorriNo;
using SimpleButton = BelviFen.LorriNo.SimpleButton;

namespace BelviFen.UI.Salary
{
    public partial class FrmSalarySettings : ModuleBase, ICheckData
    {
        #region Variables
        /// <summary>
        /// Business-layer object created in the constructor; it reads all items and performs the
        /// batch create or update.
        /// </summary>
        SalarySettingsBLL SSBLL;
        /// <summary>
        /// Snapshot of the stored items; null until FillData2Control runs, so SaveData and
        /// ChangedData need Load to have happened first. An empty list makes SaveData take the
        /// create path, and on the update path SaveData edits these same objects in place.
        /// </summary>
        List<PayrollItems> PayItems;
        /// <summary>
        /// Localized combo entries, empty until ReloadLanguage runs; their position in each combo,
        /// not their text, is what gets stored as calculateType.
        /// </summary>
        string strManual = string.Empty;
        string strFormula = string.Empty;
        /// <summary>
        /// Localized message texts that SaveData shows after the batch call succeeds or fails.
        /// </summary>
        string saveSuccess = string.Empty;
        string saveFailed = string.Empty;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public FrmSalarySettings()
        {
            InitializeComponent();
            SSBLL = new SalarySettingsBLL();
        }

        /// <summary>
        /// Each combo is left with two entries, the localized "formula" text at index 0 and the
        /// localized "manual" text at index 1. SaveData keeps a formula only when
        /// index 0 is selected.
        /// </summary>
        private void ResetComboBoxItems(DevExpress.XtraEditors.ComboBoxEdit cbx)
        {
            // Clearing first keeps a repeated call from stacking extra entries, which would shift
            // the indexes that are stored as calculateType.
            cbx.Properties.Items.Clear();
            cbx.Properties.Items.Add(strFormula);
            cbx.Properties.Items.Add(strManual);
        }

        /// <summary>
        /// Load Language to form
        /// </summary>
        private void ReloadLanguage()
        {
            // The strings must be loaded before the combos are reset, because ResetComboBoxItems
            // adds strFormula and strManual as the entries.
            strManual = crm.GetString("PunchTypeManual");
            strFormula = crm.GetString("FrmSalarySettingsFormula");
            saveSuccess = crm.GetString("SaveSuccuss");
            saveFailed = crm.GetString("SaveFailed");
            ResetComboBoxItems(this.FrmSSCBHRA);
            ResetComboBoxItems(this.FrmSSCBConveyance);
            ResetComboBoxItems(this.FrmSSCBDA);
            ResetComboBoxItems(this.FrmSSCBOT);
            ResetComboBoxItems(this.FrmSSCBPT);
            ResetComboBoxItems(this.FrmSSCBPF);
            ResetComboBoxItems(this.FrmSSCBESIC);
            ResetComboBoxItems(this.FrmSSCBBasic);
            ResetComboBoxItems(this.FrmSSCBTDS);

            // The stored SettingPeriod value is this combo's index (0 Monthly, 1 Yearly), so
            // reordering these entries changes the meaning of saved settings.
            cbSettingPeriod.Properties.Items.Add("Monthly");
            cbSettingPeriod.Properties.Items.Add("Yearly");

            // The index is stored as CalculatePayrollUsing; index 2, Fixed Days, is the one that
            // makes cbCPU_SelectedIndexChanged show the day-count spinner.
            cbCPU.Properties.Items.Add("Working Days");
            cbCPU.Properties.Items.Add("True Month Days");
            cbCPU.Properties.Items.Add("Fixed Days");
        }

        /// <summary>
        /// Get setting data from DB
        /// </summary>
        /// <returns></returns>
        private List<PayrollItems> GetDataFromDB()
        {
            return SSBLL.GetAllItems();
        }

        /// <summary>
        /// Push the settings data to UI
        /// </summary>
        private void FillData2Control()
        {
            // Replaces the snapshot with fresh database contents; ChangedData and SaveData both
            // work against this list afterwards.
            PayItems = GetDataFromDB();

            // Every combo starts at index 0 (formula), so an item with no stored row shows formula
            // mode with an empty text box; with an empty table all nine look that way.
            this.FrmSSCBHRA.SelectedIndex = 0;
            this.FrmSSCBConveyance.SelectedIndex = 0;
            this.FrmSSCBDA.SelectedIndex = 0;
            this.FrmSSCBOT.SelectedIndex = 0;
            this.FrmSSCBPT.SelectedIndex = 0;
            
            this.FrmSSCBTDS.SelectedIndex = 0;
            this.FrmSSCBPF.SelectedIndex = 0;
            this.FrmSSCBESIC.SelectedIndex = 0;
            this.FrmSSCBBasic.SelectedIndex = 0;

            // The app settings hold combo indexes. For example, "2" for CalculatePayrollUsing
            // selects Fixed Days and raises cbCPU_SelectedIndexChanged, which makes spCPU visible.
            cbSettingPeriod.SelectedIndex = Convert.ToInt32(AppSettingHelper.GetAppSetElement("SettingPeriod"));
            cbCPU.SelectedIndex = Convert.ToInt32(AppSettingHelper.GetAppSetElement("CalculatePayrollUsing"));
            spCPU.Value = Convert.ToInt32(AppSettingHelper.GetAppSetElement("FixedDays"));

            // calculateType is used directly as the combo index (0 formula, 1 manual); any code
            // without a case, such as the TotalGross item, is skipped.
            foreach (var singleData in PayItems)
            {
                switch (singleData.itemCode)
                {
                    case ItemCode.BasicCode:
                        this.FrmSSCBBasic.SelectedIndex = singleData.calculateType;
                        this.FrmSSTEBasic.Text = singleData.cmpFormula;
                        break;
                    case ItemCode.HRACode:
                        this.FrmSSCBHRA.SelectedIndex = singleData.calculateType;
                        this.FrmSSTEHRA.Text = singleData.cmpFormula;
                        break;
                    case ItemCode.ConveyanceCode:
                        this.FrmSSCBConveyance.SelectedIndex = singleData.calculateType;
                        this.FrmSSTEConveyance.Text = singleData.cmpFormula;
                        break;
                    case ItemCode.DACode:
                        this.FrmSSCBDA.SelectedIndex = singleData.calculateType;
                        this.FrmSSTEDA.Text = singleData.cmpFormula;
                        break;
                    case ItemCode.OTCode:
                        this.FrmSSCBOT.SelectedIndex = singleData.calculateType;
                        this.FrmSSTEOT.Text = singleData.cmpFormula;
                        break;
                    case ItemCode.PTCode:
                        this.FrmSSCBPT.SelectedIndex = singleData.calculateType;
                        this.FrmSSTEPT.Text = singleData.cmpFormula;
                        break;
                    case ItemCode.TDSCode:
                        this.FrmSSCBTDS.SelectedIndex = singleData.calculateType;
                        this.FrmSSTETDS.Text = singleData.cmpFormula;
                        break;
                    // PF and ESIC each carry two formulas: the company share in cmpFormula and the
                    // employee share in empFormula.
                    case ItemCode.PFCode:
                        this.FrmSSCBPF.SelectedIndex = singleData.calculateType;
                        this.FrmSSTECmpPF.Text = singleData.cmpFormula;
                        this.FrmSSTEEmpPF.Text = singleData.empFormula;
                        break;
                    case ItemCode.ESICCode:
                        this.FrmSSCBESIC.SelectedIndex = singleData.calculateType;
                        this.FrmSSTECmpESIC.Text = singleData.cmpFormula;
                        this.FrmSSTEEmpESIC.Text = singleData.empFormula;
                        break;
                    default:
                        break;
                }
            }
        }

#region ICheckData Member

        /// <summary>
        /// Check there is data change or not
        /// </summary>
        /// <param name="valid">Data valid or not</param>
        /// <returns>True-Data changed; False-Data not change</returns>
        public bool ChangedData(out bool valid)
        {
            // No validation is done here, so valid is always reported true.
            valid = true;
            List<PayrollItems> controlItems = GetControlsEntity();
            // CompareList returns true when the lists differ, which matches this method's
            // "changed" meaning.
            return CompareList(controlItems, PayItems);
        }

        /// <summary>
        /// Save the new data
        /// </summary>
        /// <param name="isNew">Data is new or not new</param>
        /// <returns>null</returns>
        public object SaveNewData(out bool isNew)
        {
            // Always reports existing data; the return value is SaveData's, which is null.
            isNew = false;
            return SaveData();
        }
        #endregion

        /// <summary>
        /// Get setting info from UI
        /// </summary>
        /// <returns></returns>
        private List<PayrollItems> GetControlsEntity()
        {
            // Builds a new list of ten items in code order straight from the controls, unlike
            // SaveData, which blanks the text of manual items. ChangedData uses the whole list,
            // and SaveData takes only the TotalGross entry from it.
            List<PayrollItems> retValue = new List<PayrollItems>();

            PayrollItems item = new PayrollItems();
            item.itemCode = ItemCode.BasicCode;
            item.calculateType = this.FrmSSCBBasic.SelectedIndex;
            item.cmpFormula = this.FrmSSTEBasic.Text;
            retValue.Add(item);

            item = new PayrollItems();
            item.itemCode = ItemCode.HRACode;
            item.calculateType = this.FrmSSCBHRA.SelectedIndex;
            item.cmpFormula = this.FrmSSTEHRA.Text;
            retValue.Add(item);

            item = new PayrollItems();
            item.itemCode = ItemCode.ConveyanceCode;
            item.calculateType = this.FrmSSCBConveyance.SelectedIndex;
            item.cmpFormula = this.FrmSSTEConveyance.Text;
            retValue.Add(item);

            item = new PayrollItems();
            item.itemCode = ItemCode.DACode;
            item.calculateType = this.FrmSSCBDA.SelectedIndex;
            item.cmpFormula = this.FrmSSTEDA.Text;
            retValue.Add(item);

            item = new PayrollItems();
            item.itemCode = ItemCode.OTCode;
            item.calculateType = this.FrmSSCBOT.SelectedIndex;
            item.cmpFormula = this.FrmSSTEOT.Text;
            retValue.Add(item);

            item = new PayrollItems();
            // Code 6 is fixed: SaveData stores it once, with the first save, and never changes it.
            item.itemCode = ItemCode.TotalGross;
            item.calculateType = 0;
            item.cmpFormula = "Basic + HRA + DA + Conveyance";
            retValue.Add(item);

            item = new PayrollItems();
            item.itemCode = ItemCode.PTCode;
            item.calculateType = this.FrmSSCBPT.SelectedIndex;
            item.cmpFormula = this.FrmSSTEPT.Text;
            retValue.Add(item);

            item = new PayrollItems();
            item.itemCode = ItemCode.TDSCode;
            item.calculateType = this.FrmSSCBTDS.SelectedIndex;
            item.cmpFormula = this.FrmSSTETDS.Text;
            retValue.Add(item);

            item = new PayrollItems();
            item.itemCode = ItemCode.PFCode;
            item.calculateType = this.FrmSSCBPF.SelectedIndex;
            item.cmpFormula = this.FrmSSTECmpPF.Text;
            item.empFormula = this.FrmSSTEEmpPF.Text;
            retValue.Add(item);

            item = new PayrollItems();
            item.itemCode = ItemCode.ESICCode;
            item.calculateType = this.FrmSSCBESIC.SelectedIndex;
            item.cmpFormula = this.FrmSSTECmpESIC.Text;
            item.empFormula = this.FrmSSTEEmpESIC.Text;
            retValue.Add(item);

            return retValue;
        }

        /// <summary>
        /// Save Data
        /// </summary>
        /// <returns></returns>
        public object SaveData()
        {
            // Clamps the fixed day count to 31, the same ceiling as the spinner's MaxValue.
            if (spCPU.Value > 31) { spCPU.Value = 31; }
            // The three options are written before any database work and whatever the batch
            // result, so they persist even if the item save fails.
            AppSettingHelper.SetConfigurations("SettingPeriod", cbSettingPeriod.SelectedIndex.ToString());
            AppSettingHelper.SetConfigurations("CalculatePayrollUsing", cbCPU.SelectedIndex.ToString());
            AppSettingHelper.SetConfigurations("FixedDays", spCPU.Value.ToString());

            List<PayrollItems> savedData = new List<PayrollItems>();
            // When items were loaded, savedData is the same list object as PayItems, so every
            // assignment below also changes the snapshot; on first save it is a separate new list.
            if (this.PayItems.Count > 0)
            {
                savedData = this.PayItems;
            }

            // Each item is found by code and, if absent, created and appended with that code, so a
            // table missing some rows gets them added on this save.
            PayrollItems singleControlsdEntity = savedData.Find(a => a.itemCode == ItemCode.BasicCode);
            if (singleControlsdEntity == null)
            {
                singleControlsdEntity = new PayrollItems();
                savedData.Add(singleControlsdEntity);
                singleControlsdEntity.itemCode = ItemCode.BasicCode;
            }
            singleControlsdEntity.calculateType = FrmSSCBBasic.SelectedIndex;
            // A formula is kept only in formula mode (index 0); in manual mode (index 1) the
            // stored text becomes empty, e.g. HRA manual with "Basic*0.4" in the box saves "".
            singleControlsdEntity.cmpFormula = FrmSSCBBasic.SelectedIndex == 0 ? FrmSSTEBasic.Text : string.Empty;

            singleControlsdEntity = savedData.Find(a => a.itemCode == ItemCode.HRACode);
            if (singleControlsdEntity == null)
            {
                singleControlsdEntity = new PayrollItems();
                savedData.Add(singleControlsdEntity);
                singleControlsdEntity.itemCode = ItemCode.HRACode;
            }
            singleControlsdEntity.calculateType = FrmSSCBHRA.SelectedIndex;
            singleControlsdEntity.cmpFormula = FrmSSCBHRA.SelectedIndex == 0 ? FrmSSTEHRA.Text : string.Empty;

            singleControlsdEntity = savedData.Find(a => a.itemCode == ItemCode.ConveyanceCode);
            if (singleControlsdEntity == null)
            {
                singleControlsdEntity = new PayrollItems();
                savedData.Add(singleControlsdEntity);
                singleControlsdEntity.itemCode = ItemCode.ConveyanceCode;
            }
            singleControlsdEntity.calculateType = FrmSSCBConveyance.SelectedIndex;
            singleControlsdEntity.cmpFormula = FrmSSCBConveyance.SelectedIndex == 0 ? FrmSSTEConveyance.Text : string.Empty;

            singleControlsdEntity = savedData.Find(a => a.itemCode == ItemCode.DACode);
            if (singleControlsdEntity == null)
            {
                singleControlsdEntity = new PayrollItems();
                savedData.Add(singleControlsdEntity);
                singleControlsdEntity.itemCode = ItemCode.DACode;
            }
            singleControlsdEntity.calculateType = FrmSSCBDA.SelectedIndex;
            singleControlsdEntity.cmpFormula = FrmSSCBDA.SelectedIndex == 0 ? FrmSSTEDA.Text : string.Empty;

            singleControlsdEntity = savedData.Find(a => a.itemCode == ItemCode.OTCode);
            if (singleControlsdEntity == null)
            {
                singleControlsdEntity = new PayrollItems();
                savedData.Add(singleControlsdEntity);
                singleControlsdEntity.itemCode = ItemCode.OTCode;
            }
            singleControlsdEntity.calculateType = FrmSSCBOT.SelectedIndex;
            singleControlsdEntity.cmpFormula = FrmSSCBOT.SelectedIndex == 0 ? FrmSSTEOT.Text : string.Empty;

            singleControlsdEntity = savedData.Find(a=> a.itemCode == ItemCode.PTCode);
            if (singleControlsdEntity == null)
            {
                singleControlsdEntity = new PayrollItems();
                savedData.Add(singleControlsdEntity);
                singleControlsdEntity.itemCode = ItemCode.PTCode;
            }
            singleControlsdEntity.calculateType = FrmSSCBPT.SelectedIndex;
            singleControlsdEntity.cmpFormula = FrmSSCBPT.SelectedIndex == 0 ? FrmSSTEPT.Text : string.Empty;

            singleControlsdEntity = savedData.Find(a => a.itemCode == ItemCode.TDSCode);
            if (singleControlsdEntity == null)
            {
                singleControlsdEntity = new PayrollItems();
                savedData.Add(singleControlsdEntity);
                singleControlsdEntity.itemCode = ItemCode.TDSCode;
            }
            singleControlsdEntity.calculateType = FrmSSCBTDS.SelectedIndex;
            singleControlsdEntity.cmpFormula = FrmSSCBTDS.SelectedIndex == 0 ? FrmSSTETDS.Text : string.Empty;

            singleControlsdEntity = savedData.Find(A => A.itemCode == ItemCode.PFCode);
            if (singleControlsdEntity == null)
            {
                singleControlsdEntity = new PayrollItems();
                savedData.Add(singleControlsdEntity);
                singleControlsdEntity.itemCode = ItemCode.PFCode;
            }
            singleControlsdEntity.calculateType =  FrmSSCBPF.SelectedIndex;
            singleControlsdEntity.cmpFormula =  FrmSSCBPF.SelectedIndex == 0 ? FrmSSTECmpPF.Text : string.Empty;
            // Both PF formulas follow the same formula-mode rule, so switching PF to manual clears
            // company and employee text together.
            singleControlsdEntity.empFormula =  FrmSSCBPF.SelectedIndex == 0 ? FrmSSTEEmpPF.Text : string.Empty;

            singleControlsdEntity = savedData.Find(a => a.itemCode == ItemCode.ESICCode);
            if (singleControlsdEntity == null)
            {
                singleControlsdEntity = new PayrollItems();
                savedData.Add(singleControlsdEntity);
                singleControlsdEntity.itemCode = ItemCode.ESICCode;
            }
            singleControlsdEntity.calculateType =  FrmSSCBESIC.SelectedIndex;
            singleControlsdEntity.cmpFormula = FrmSSCBESIC.SelectedIndex == 0 ? FrmSSTECmpESIC.Text : string.Empty;
            singleControlsdEntity.empFormula =  FrmSSCBESIC.SelectedIndex == 0 ? FrmSSTEEmpESIC.Text : string.Empty;

            // The formulas name each item by its description (SalaryItemDefs); the first save also
            // stores the fixed TotalGross (code 6) that the PT conditions compare, in code order
            // (an item's formula names the ones before it).
            if (this.PayItems.Count == 0)
            {
                savedData.Add(GetControlsEntity().Find(a => a.itemCode == ItemCode.TotalGross));
                savedData.Sort((a, b) => a.itemCode.CompareTo(b.itemCode));
            }
            // The array is indexed by itemCode, with slot 0 unused, so every item code must be 1
            // to 10 or the lookup below throws.
            string[] descs = { null, ItemDesc.BasicDesc, ItemDesc.HRADesc, ItemDesc.ConveyanceDesc, ItemDesc.DADesc, ItemDesc.OTDesc,
                ItemDesc.TotalGross, ItemDesc.PTDesc, ItemDesc.TDSDesc, ItemDesc.PFDesc, ItemDesc.ESICDesc };
            // Descriptions are set on every item, including ones loaded from the database, so
            // stored descriptions are rewritten on each save.
            savedData.ForEach(i => i.itemDesc = descs[i.itemCode]);

            List<object> list_obj = new List<object>();
            // The batch methods take a list of objects, so the typed items are copied into one.
            savedData.ForEach(i => list_obj.Add(i));
            bool saved = true;

            // A non-empty snapshot means rows exist, so they are updated in place; otherwise they
            // are created.
            if (this.PayItems.Count > 0)
            {
                saved = SSBLL.batchUpdateItems(list_obj);
            }
            else
            {
                saved = SSBLL.batchCreateItems(list_obj);
                if (saved)
                {
                    // Reloading after a successful create makes PayItems non-empty, so the next
                    // save takes the update path; after a failed create it stays empty and the
                    // next save tries to create again.
                    this.PayItems = GetDataFromDB();
                }
            }

            if (saved)
                XtraMessageBoxHelper.Information(saveSuccess);
            else
                XtraMessageBoxHelper.Error(saveFailed);

            // Always null, whatever the outcome; the result is reported only through the message
            // box.
            return null;
        }

        /// <summary>
        /// Compare two list
        /// </summary>
        /// <param name="a">List 1</param>
        /// <param name="b">List 2</param>
        /// <returns>True-Not the same; False-The same</returns>
        private bool CompareList(List<PayrollItems> a, List<PayrollItems> b)
        {
            // Returns true for "different". A count mismatch decides it at once, e.g. an empty
            // snapshot (0) against the ten control items.
            bool retValue = false;
            if (a.Count != b.Count)
            {
                retValue = true;
            }
            else
            {
                PayrollItems match = new PayrollItems();
                foreach (PayrollItems item in a)
                {
                    // With equal counts, each item of a is looked up in b by code and compared
                    // with PayrollItems.Equals; the first mismatch ends the loop.
                    match = b.Find(other => other.itemCode == item.itemCode);
                    if (!match.Equals(item))
                    {
                        retValue = true;
                        break;
                    }
                }
            }
            return retValue;
        }
          

        private void FrmSSBtnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void FrmSSBtnHRA_Click(object sender, EventArgs e)
        {
            // Every formula button shares this handler, and the button's Name picks which dialog
            // opens and which text box receives the result.
            string btnName = (sender as SimpleButton).Name;
            if (btnName == "FrmSSBtnPT")
            {
                // The PT condition dialog is seeded from the saved PT formula in PayItems, not
                // from the current text box, and gets an empty string when no PT row exists.
                PayrollItems item = PayItems.Find(p => p.itemCode == ItemCode.PTCode);
                FrmConditionFormula frm = new FrmConditionFormula(item != null ? item.cmpFormula : string.Empty);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.FrmSSTEPT.Text = frm.ReturnValue;
                }
                // Returning here keeps PT from also opening the general formula builder below.
                return;
            }
            // The builder receives the button name; on OK its FormulaValue goes to the text box
            // matched by name, and on any other result the text is left unchanged.
            FrmFormulaBuilder frmfp = new FrmFormulaBuilder(btnName);
            if (frmfp.ShowDialog() == DialogResult.OK)
            {
                string formula = frmfp.FormulaValue;
                switch (btnName)
                {
                    case "FrmSSBtnBasic":
                        this.FrmSSTEBasic.Text = formula;
                        break;
                    case "FrmSSBtnHRA":
                        this.FrmSSTEHRA.Text = formula;
                        break;
                    case "FrmSSBtnConveyance":
                        this.FrmSSTEConveyance.Text = formula;
                        break;
                    case "FrmSSBtnDA":
                        this.FrmSSTEDA.Text = formula;
                        break;
                    case "FrmSSBtnOT":
                        this.FrmSSTEOT.Text = formula;
                        break;
                    case "FrmSSBtnEmpPF":
                        this.FrmSSTEEmpPF.Text = formula;
                        break;
                    case "FrmSSBtnCmpPF":
                        this.FrmSSTECmpPF.Text = formula;
                        break;
                    case "FrmSSBtnEmpESIC":
                        this.FrmSSTEEmpESIC.Text = formula;
                        break;
                    case "FrmSSBtnCmpESIC":
                        this.FrmSSTECmpESIC.Text = formula;
                        break;
                    case "FrmSSBtnTDS":
                        this.FrmSSTETDS.Text = formula;
                        break;
                    default:
                        break;
                }
            }
        }

        private void FrmSalarySettings_Load(object sender, EventArgs e)
        {
            // Hidden before FillData2Control, because setting cbCPU there raises
            // cbCPU_SelectedIndexChanged, which shows the spinner for Fixed Days; hiding it
            // afterwards would override that.
            spCPU.Visible = false;
            // Must run before FillData2Control, since setting SelectedIndex on a combo needs its
            // entries to exist already.
            this.ReloadLanguage();
            this.FillData2Control();
        }

        private void cbCPU_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 is Fixed Days, the only basis that uses the day count in spCPU.
            if (cbCPU.SelectedIndex == 2)
            {
                spCPU.Visible = true;
            }
            else
            {
                spCPU.Visible = false;
            }
        }
    }
}
