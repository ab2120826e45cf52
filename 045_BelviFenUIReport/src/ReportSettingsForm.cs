/*
 * Edits report settings in a dialog: display options for numbers and time spans, and per-item
 * rounding rules shown in a grid. On Load, LoadText fills captions, combo lists and the
 * confirmation message, then LoadItems copies the current ReportSettings into the controls and a
 * grid list. Selecting a grid row shows that item in the rounding editors, and leaving a row
 * writes the editors back into it. Confirm writes the editors back and saves everything; closing
 * any other way compares against ReportSettings and asks whether to save when something differs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BelviFen.BLL.Report;
using BelviFen.UI.Base;

namespace BelviFen.UI.Report
{
    public partial class ReportSettingsForm : FrmBase
    {
        LabelControl lblMinUnit;
        ComboBoxEdit cmbUnit;
        LabelControl lblRounding;
        RadioGroup rdgRounding;
        BelviFen.LorriNo.SimpleButton btnCancel;
        BelviFen.LorriNo.SimpleButton btnConfirm;
        SpinEdit spinMinValue;
        /// <summary>
        /// Holds the localized confirmation text read by ReportSettings_FormClosing; it is filled
        /// in LoadText, so closing relies on Load having run.
        /// </summary>
        private Dictionary<string, string> messages = new Dictionary<string, string>(1);
        private GroupBox groupBoxRoundingSettings;
        private GroupBox groupBoxDisplaySettings;
        private LabelControl labelControlFractionalDigits;
        private CheckEdit chkDisplayDecimals;
        private SpinEdit spinEditFractionalDigits;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private LabelControl labelControlFormat;
        private ComboBoxEdit comboBoxEditFormat;
        private CheckEdit checkEditEnabledInLocalizedReports;
        /// <summary>
        /// Set by SaveItems so the closing check is skipped once settings are saved, for example
        /// when Confirm calls Close right after saving.
        /// </summary>
        private bool noCheck = false;

        public ReportSettingsForm()
        {
            InitializeComponent();
        }

        void LoadText()
        {
            groupBoxDisplaySettings.Text = crm.GetString("TextDisplaySettings");
            chkDisplayDecimals.Text = crm.GetString("TextDisplayDecimals");
            labelControlFractionalDigits.Text = crm.GetString("TextFractionalDigits");

            groupBoxRoundingSettings.Text = crm.GetString("TextRoundingSettings");
            lblMinUnit.Text = crm.GetString("TextMinUnit");
            lblRounding.Text = crm.GetString("TextRounding");
            rdgRounding.Properties.Items[0].Description = crm.GetString("Rounding_Off");
            rdgRounding.Properties.Items[1].Description = crm.GetString("Rounding_On");
            rdgRounding.Properties.Items[2].Description = crm.GetString("Rounding_RoundUp");
            rdgRounding.Properties.Items[3].Description = crm.GetString("Rounding_RoundDown");

            // The combo index of each unit follows this loop order, and Show and
            // GridView1_BeforeLeaveRow convert between index and Unit by casting, so this order
            // has to match the enum.
            for (Unit i = Unit.Second; i <= Unit.Hour; i++)
            {
                cmbUnit.Properties.Items.Add(crm.GetString("ItemUnit_" + i.ToString()));
            }

            messages.Add("ConfirmIfChange", crm.GetString("ConfirmIfChange"));
            // The selected index, 0 or 1, is what gets stored as DisplaySettings.TimeSpanFormat.
            comboBoxEditFormat.Properties.Items.AddRange(new object[] { "h:m", "h:m:s" });
            labelControlFormat.Text = crm.GetString("TextFormat");
            checkEditEnabledInLocalizedReports.Text = crm.GetString("TextEnabledInLocalizedReports");
        }

        void LoadItems()
        {
            BelviFen.BLL.Report.DisplaySettings displaySettings = ReportSettings.DisplaySettings;
            chkDisplayDecimals.Checked = displaySettings.DisplayDecimals;
            spinEditFractionalDigits.Value = displaySettings.FractionalDigits;
            // Depends on the items added in LoadText; a stored TimeSpanFormat of 5 with two items,
            // or a negative one, selects index 0.
            comboBoxEditFormat.SelectedIndex = displaySettings.TimeSpanFormat < comboBoxEditFormat.Properties.Items.Count && displaySettings.TimeSpanFormat >= 0 ? displaySettings.TimeSpanFormat : 0;
            checkEditEnabledInLocalizedReports.Checked = displaySettings.EnabledInLocalizedReports;
            // Called directly because assigning Checked raises CheckedChanged only when the value
            // changes, so otherwise the enable state could stay as the designer left it.
            ChkDisplayDecimals_CheckedChanged(null, null);

            // Edits go into this list and reach ReportSettings only through SetItem in SaveItems;
            // each name is passed to crm.GetString with the name itself as second argument.
            List<ItemSettings> items = ReportSettings.CloneAllItems(n => crm.GetString(n, n));

            gridColumn1.FieldName = "Description";
            grid.DataSource = items;
            // Selecting the first row lets SelectionChanged fill the rounding editors through
            // Show.
            if (items.Any())
                gridView1.SelectRow(0);
        }

        private void Show(ItemSettings item)
        {
            if (item != null)
            {
                // Enum values are used directly as indexes, matching the item order of cmbUnit and
                // rdgRounding.
                spinMinValue.Value = (decimal)item.MinValue;
                cmbUnit.SelectedIndex = (int)item.Unit;
                rdgRounding.SelectedIndex = (int)item.Rounding;
            }
        }

        private void GridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            Show(gridView1.GetFocusedRow() as ItemSettings);
        }

        /// <summary>
        /// Writes the editors into the focused row; the grid raises this only when focus moves
        /// away, so Confirm and closing call it with null arguments to capture edits to the current
        /// row.
        /// </summary>
        private void GridView1_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            ItemSettings item = gridView1.GetFocusedRow() as ItemSettings;
            if (item != null)
            {
                item.MinValue = (double)spinMinValue.Value;
                item.Unit = (Unit)cmbUnit.SelectedIndex;
                item.Rounding = (Rounding)rdgRounding.SelectedIndex;
            }
        }

        /// <summary>
        /// Replaces DisplaySettings with a new object built from the controls, then pushes every
        /// grid item; setting noCheck stops the FormClosing raised by Close from asking again.
        /// </summary>
        void SaveItems()
        {
            var ds = new BelviFen.BLL.Report.DisplaySettings()
            {
                DisplayDecimals = chkDisplayDecimals.Checked,
                FractionalDigits = (int)spinEditFractionalDigits.Value,
                TimeSpanFormat = comboBoxEditFormat.SelectedIndex,
                EnabledInLocalizedReports = checkEditEnabledInLocalizedReports.Checked
            };
            ReportSettings.DisplaySettings = ds;

            List<ItemSettings> items = grid.DataSource as List<ItemSettings>;
            if (items != null)
            {
                foreach (ItemSettings item in items)
                {
                    ReportSettings.SetItem(item);
                }
            }
            noCheck = true;
        }

        private void BtnConfirm_Click(object sender, EventArgs e)
        {
            // Without this, changes to the still-focused row would be missing from the list that
            // SaveItems stores.
            GridView1_BeforeLeaveRow(null, null);
            SaveItems();
            Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Unless already saved, rebuilds the display settings from the controls and compares them
        /// with the stored ones, and only if they match compares each grid item by name. On a
        /// difference the user is asked once: Yes saves, any other answer lets the form close
        /// unsaved, since e.Cancel is never set.
        /// </summary>
        private void ReportSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (noCheck) return;
            GridView1_BeforeLeaveRow(null, null);
            var ds = new BelviFen.BLL.Report.DisplaySettings()
            {
                DisplayDecimals = chkDisplayDecimals.Checked,
                FractionalDigits = (int)spinEditFractionalDigits.Value,
                TimeSpanFormat = comboBoxEditFormat.SelectedIndex,
                EnabledInLocalizedReports = checkEditEnabledInLocalizedReports.Checked
            };
            if (!ds.Equals(ReportSettings.DisplaySettings))
            {
                if (XtraMessageBoxHelper.Confirm(messages["ConfirmIfChange"]) == DialogResult.Yes)
                    noCheck = true;
            }
            else
            {
                List<ItemSettings> items = grid.DataSource as List<ItemSettings>;

                if (items != null)
                {
                    foreach (ItemSettings item in items)
                    {
                        if (!item.Equals(ReportSettings.GetItem(item.Name)))
                        {
                            if (XtraMessageBoxHelper.Confirm(messages["ConfirmIfChange"]) == DialogResult.Yes)
                                noCheck = true;
                            // After the first differing item the question has been asked, so the
                            // remaining items are not checked.
                            break;
                        }
                    }
                }
            }

            // 不确认 即关闭
            if (noCheck)
            {
                SaveItems();
            }
        }

        private void ReportSettingsForm_Load(object sender, EventArgs e)
        {
            LoadText();
            LoadItems();
        }

        private void ChkDisplayDecimals_CheckedChanged(object sender, EventArgs e)
        {
            // Decimal digits and time format exclude each other: checking Display Decimals enables
            // the digit count and disables the time format, and unchecking does the reverse.
            labelControlFractionalDigits.Enabled = spinEditFractionalDigits.Enabled = chkDisplayDecimals.Checked;
            labelControlFormat.Enabled = comboBoxEditFormat.Enabled = !chkDisplayDecimals.Checked;
        }

        /// <summary>
        /// Clamps negatives to 0 and keeps at most three decimals by cutting the text, not rounding
        /// it. Example: 1.23456 formats as "1.2346", four digits after the point, so Text becomes
        /// "1.234"; 2.5 stays "2.5".
        /// </summary>
        private void SpinMinValue_EditValueChanged(object sender, EventArgs e)
        {
            var value = spinMinValue.Value;
            if (value < 0)
                spinMinValue.Value = 0;
            else
            {
                var sv = value.ToString("0.####");
                var index = sv.LastIndexOf('.');
                if (index >= 0 && sv.Substring(index + 1, sv.Length - index - 1).Length > 3)
                {
                    spinMinValue.Text = sv.Substring(0, index + 3 + 1);
                }
                else
                    spinMinValue.Text = sv;
            }
        }
    }
}
