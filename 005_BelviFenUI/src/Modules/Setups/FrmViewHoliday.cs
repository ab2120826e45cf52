/*
 * Shows a read-only grid of the holidays passed in through the HolidayDetails property, which has
 * only a setter; the rows are sorted by start date and reduced to type name, start, end and hours.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BelviFen.DomainModel.Entities;

namespace BelviFen.UI.Modules.Setups
{
    /// <summary>
    /// All holidays of the calendar in one list: type, first and last day, hours.
    /// </summary>
    public class FrmViewHoliday : FrmBase
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public FrmViewHoliday()
        {
            Size = new System.Drawing.Size(520, 400);
            StartPosition = FormStartPosition.CenterParent;
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Controls.Add(grid);
            FormCaption = crm.GetString("FrmHolidayViewAll", "Holidays");
        }

        public List<HolidayDetails> HolidayDetails
        {
            set
            {
                // Binding a list of anonymous objects makes the grid generate its columns from the
                // property names Type, From, To and Hours; a holiday with no type shows an empty
                // type.
                grid.DataSource = value.OrderBy(h => h.hod_startdate).Select(h => new
                {
                    Type = h.holiday_type == null ? string.Empty : h.holiday_type.hor_name,
                    From = h.hod_startdate,
                    To = h.hod_enddate,
                    Hours = h.hod_hours
                }).ToList();
            }
        }
    }
}
