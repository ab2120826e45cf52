/*
 * Releases designer components on dispose and keeps chained numeric ranges ordered as the user
 * edits them. Each "from" change raises the minimum of its paired "to", and each "to" change
 * raises the minimum of the next band's "from". Two checkboxes enable or disable their option
 * panels.
 */
using System;
using BelviFen.UI.Base;

namespace BelviFen.UI.Payroll
{
    public partial class SalarySettingModule : ModuleBase
    {
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose and only if any were
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void numFrom12_ValueChanged(object sender, EventArgs e)
        {
            // If the band starts at 5, its end must be at least 5.1, so the end stays strictly
            // above the start.
            numTo12.Minimum = numFrom12.Value + (decimal)0.1;
        }

        private void numTo12_ValueChanged(object sender, EventArgs e)
        {
            // The next band may begin exactly where this band ends, so no offset is added.
            numFrom13.Minimum = numTo12.Value;
        }

        private void numFrom13_ValueChanged(object sender, EventArgs e)
        {
            numTo13.Minimum = numFrom13.Value + (decimal)0.1;
        }

        private void chkRoundHour_CheckedChanged(object sender, EventArgs e)
        {
            panRoundHour.Enabled = chkBoxRoundHour.Checked;
        }

        private void numFrom21_ValueChanged(object sender, EventArgs e)
        {
            // Unlike bands 12, 13, 22 and 23, this band's end may equal its start.
            numTo21.Minimum = numFrom21.Value;
        }

        private void numTo21_ValueChanged(object sender, EventArgs e)
        {
            numFrom22.Minimum = numTo21.Value;
        }

        private void numFrom22_ValueChanged(object sender, EventArgs e)
        {
            numTo22.Minimum = numFrom22.Value + (decimal)0.1;
        }

        private void numTo22_ValueChanged(object sender, EventArgs e)
        {
            numFrom23.Minimum = numTo22.Value;
        }

        private void numFrom23_ValueChanged(object sender, EventArgs e)
        {
            numTo23.Minimum = numFrom23.Value + (decimal)0.1;
        }

        private void chkBoxRoundHourly_CheckedChanged(object sender, EventArgs e)
        {
            panRoundHourly.Enabled = chkBoxRoundHourly.Checked;
        }
    }
}
