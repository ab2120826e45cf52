/*
 * Fills the pay-period start combo boxes and turns the form's current choices into a SalarySetting
 * object and a list of selected work codes. The load methods put seven day names into the weekly
 * and biweekly combos, days 1 to 15 and 16 to 31 into the two semimonthly combos, and 1 to 31 into
 * the monthly combo, selecting the first item in each. The rgPaymentScope index decides which of
 * four panels is shown and which combo ConfigureSalaryMode reads. ConfigureWageMode separately
 * collects the rows selected in gridView2.
 */
namespace BelviFen.UI.Payroll
{
    partial class SalarySettingModule
    {
        private void LoadWeeklyAndBiweekly()
        {
            // The Sunday-to-Saturday order matters because ConfigureSalaryMode stores
            // SelectedIndex rather than the text, so Sunday is saved as 0 and Saturday as 6.
            string[] WeekDays = {
                     crm.GetString("Sunday", ""),crm.GetString("Monday", ""),crm.GetString("Tuesday", ""),
                     crm.GetString("Wednesday", ""), crm.GetString("Thursday", ""),crm.GetString("Friday", ""),
                     crm.GetString("Saturday", "")};

            this.cmbW_StartFrom.Properties.Items.AddRange(WeekDays);
            // Both combos share the same names array and start at index 0, so without user changes
            // ConfigureSalaryMode reads 0 (Sunday) for either one.
            this.cmbW_StartFrom.SelectedIndex = 0;
            this.cmbB_StartFrom.Properties.Items.AddRange(WeekDays);
            this.cmbB_StartFrom.SelectedIndex = 0;

        }
        private void LoadSemimonthly()
        {
            int loop;
            string[] FirstOneToFifteen = new string[15];
            for (loop = 0; loop < 15; loop++)
            {
                FirstOneToFifteen[loop] = (loop + 1).ToString();
            }
            // Day 31 is the upper bound: n = 31 - 15 = 16 entries.
            short m = 31;
            short n = System.Convert.ToInt16(m - 15);
            string[] SixteenToMonthDays = new string[n];
            for (loop = 0; loop < n; loop++)
            {
                // Index 0 holds "16" and index 15 holds "31", so this second list picks up where
                // the first one stops.
                SixteenToMonthDays[loop] = (loop + 16).ToString() ;
            }
            // Each list starts at its first entry, so the default semimonthly pair is days 1 and
            // 16.
            this.cmbS_StartFrom_1.Properties.Items.AddRange(FirstOneToFifteen);
            this.cmbS_StartFrom_1.SelectedIndex = 0;
            this.cmbS_StartFrom_2.Properties.Items.AddRange(SixteenToMonthDays);
            this.cmbS_StartFrom_2.SelectedIndex = 0;
        }

        private void LoadMonthly()
        {
            short m = 31;
            // Entry a holds a + 1 ("1" to "31"), which is why ConfigureSalaryMode adds 1 to the
            // selected index.
            string[] MonthDays = new string[m];
            for (int a = 0; a < m; a++)
            {
                MonthDays[a] = (a + 1).ToString();
            }
            this.cmbM_StartFrom.Properties.Items.AddRange(MonthDays);
            this.cmbM_StartFrom.SelectedIndex = 0;
        }

        private void rgPaymentScope_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only the panel that matches the index is shown and docked to fill. Any other index,
            // such as -1 when nothing is selected, hides all four panels.
            switch (this.rgPaymentScope.SelectedIndex)
            {
                case 0: this.pan1.Visible = false;
                    this.pan2.Visible = false;
                    this.pan3.Visible = false;
                    this.pan0.Visible = true;
                    this.pan0.Dock = System.Windows.Forms.DockStyle.Fill;
                    break;
                case 1: this.pan0.Visible = false;
                    this.pan2.Visible = false;
                    this.pan3.Visible = false;
                    this.pan1.Visible = true;
                    this.pan1.Dock = System.Windows.Forms.DockStyle.Fill;
                    break;
                case 2: this.pan1.Visible = false;
                    this.pan0.Visible = false;
                    this.pan3.Visible = false;
                    this.pan2.Visible = true;
                    this.pan2.Dock = System.Windows.Forms.DockStyle.Fill;
                    break;
                case 3: this.pan1.Visible = false;
                    this.pan2.Visible = false;
                    this.pan0.Visible = false;
                    this.pan3.Visible = true;
                    this.pan3.Dock = System.Windows.Forms.DockStyle.Fill;
                    break;
                default: this.pan1.Visible = false;
                    this.pan2.Visible = false;
                    this.pan3.Visible = false;
                    this.pan0.Visible = false;
                    break;
            }
        }
      

        private BelviFen.Entities.Payroll.SalarySetting ConfigureSalaryMode()
        {
            BelviFen.Entities.Payroll.SalarySetting ss = new BelviFen.Entities.Payroll.SalarySetting();
            // The raw radio index is stored as the mode. The switch has no default, so for an
            // index outside 0 to 3 none of the start fields is set here.
            ss.salaryMode = (short)this.rgPaymentScope.SelectedIndex;

            switch (this.rgPaymentScope.SelectedIndex)
            {
                // The weekly and biweekly starts are zero-based day indexes (Sunday = 0). Every
                // start field that the chosen mode does not use is set to 1.
                case 0: ss.w_StartFrom = System.Convert.ToInt16(this.cmbW_StartFrom.SelectedIndex);
                    ss.b_StartFrom = 1;
                    ss.s_StartFrom_First = 1;
                    ss.s_StartFrom_Second = 1;
                    ss.m_StartFrom = 1;
                    break;
                case 1: ss.w_StartFrom = 1;
                    ss.b_StartFrom = System.Convert.ToInt16(this.cmbB_StartFrom.SelectedIndex);
                    ss.s_StartFrom_First = 1;
                    ss.s_StartFrom_Second = 1;
                    ss.m_StartFrom = 1;
                    break;
                case 2: ss.w_StartFrom = 1;
                    ss.b_StartFrom = 1;
                    // Semimonthly converts the selected item's text, not its index, so choosing
                    // "16" stores 16 and not 0.
                    ss.s_StartFrom_First = System.Convert.ToInt16(this.cmbS_StartFrom_1.SelectedItem);
                    ss.s_StartFrom_Second = System.Convert.ToInt16(this.cmbS_StartFrom_2.SelectedItem);
                    ss.m_StartFrom = 1;
                    break;
                case 3: ss.w_StartFrom = 1;
                    ss.b_StartFrom = 1;
                    ss.s_StartFrom_First = 1;
                    ss.s_StartFrom_Second = 1;
                    // The monthly start turns the index back into a day number: index 0 gives 1
                    // and index 30 gives 31.
                    ss.m_StartFrom = System.Convert.ToInt16(this.cmbM_StartFrom.SelectedIndex + 1);
                    break;
            }
            // Every band value is copied whether or not the matching round checkbox is checked.
            // The day settings have three from/to/as bands plus an above/as pair, and each hour
            // group has three bands.
            ss.salaryDayRoundEnabled = this.chkBoxRoundDay.Checked;
            ss.salary_day_from1 = numFrom01.Value;
            ss.salary_day_to1 = numTo01.Value;
            ss.salary_day_as1 = numAs01.Value;
            ss.salary_day_from2 = numFrom02.Value;
            ss.salary_day_to2 = numTo02.Value;
            ss.salary_day_as2 = numAs02.Value;
            ss.salary_day_from3 = numFrom03.Value;
            ss.salary_day_to3 = numTo03.Value;
            ss.salary_day_as3 = numAs03.Value;
            ss.salary_day_above = numAbove.Value;
            ss.salary_day_as = numAs04.Value;
            ss.salaryHourRoundEnabled = this.chkBoxRoundHour.Checked;
            ss.salary_hour_from1 = this.numFrom11.Value;
            ss.salary_hour_to1 = this.numTo11.Value;
            ss.salary_hour_as1 = this.numAs11.Value;
            ss.salary_hour_from2 = this.numFrom12.Value;
            ss.salary_hour_to2 = this.numTo12.Value;
            ss.salary_hour_as2 = this.numAs12.Value;
            ss.salary_hour_from3 = this.numFrom13.Value;
            ss.salary_hour_to3 = this.numTo13.Value;
            ss.salary_hour_as3 = this.numAs13.Value;
            ss.wageHourRoundEnabled = this.chkBoxRoundHourly.Checked;
            ss.wage_hour_from1 = this.numFrom21.Value;
            ss.wage_hour_to1 = this.numTo21.Value;
            ss.wage_hour_as1 = this.numAs21.Value;
            ss.wage_hour_from2 = this.numFrom22.Value;
            ss.wage_hour_to2 = this.numTo22.Value;
            ss.wage_hour_as2 = this.numAs22.Value;
            ss.wage_hour_from3 = this.numFrom23.Value;
            ss.wage_hour_to3 = this.numTo23.Value;
            ss.wage_hour_as3 = this.numAs23.Value;

            return ss;
        }

        private System.Collections.Generic.List<BelviFen.Entities.Terminals.Workcode> ConfigureWageMode()
        {
            System.Collections.Generic.List<BelviFen.Entities.Terminals.Workcode> workCodeList = new System.Collections.Generic.List<BelviFen.Entities.Terminals.Workcode>();
            // GetSelectedRows returns row handles, not data, so each handle is resolved with
            // GetRow and cast to Workcode. With no selection, the method returns an empty list
            // rather than null.
            int[] selectedRowHandles = ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gridView2).GetSelectedRows();
            if (selectedRowHandles.Length > 0)
            {
                for (int loop = 0; loop < selectedRowHandles.Length; ++loop)
                {
                    workCodeList.Add((BelviFen.Entities.Terminals.Workcode)
                        ((DevExpress.XtraGrid.Views.Base.BaseView)this.gridView2).GetRow(selectedRowHandles[loop]));
                }
            }

            return workCodeList;
        }
    }
}
