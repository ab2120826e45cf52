/*
 * Edits the punches of EmployeeList on PunchDate in a two-column grid of PIN and HH:mm time. Fill
 * reloads the punches on Load and whenever the date changes, keeping the punches list in the same
 * order as the grid rows. Save relies on that order: it pairs row i with punches[i] and treats
 * rows beyond the list as new punches. Each created or changed punch records the logged-in user
 * and the current time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PunchesDAL = BelviFen.DAL.DLL.Employee.PunchesDAL;
using BelviFen.DomainModel.Entities;

namespace BelviFen.UI.Modules.attendance
{
    /// <summary>
    /// The punches of the chosen employees on a day: a time changed, added (a new row) or cleared
    /// (an emptied time) is saved with OK; the operator is noted on each change.
    /// </summary>
    public class PunchesModify : FrmBase
    {
        private readonly PunchesDAL punchesDAL = new PunchesDAL();
        private readonly DateTimePicker dtDate = new DateTimePicker { Dock = DockStyle.Top, Format = DateTimePickerFormat.Short };
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill };
        private readonly Button btnOK = new Button { Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
        private List<Punches> punches = new List<Punches>();

        public PunchesModify()
        {
            Size = new System.Drawing.Size(460, 420);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Controls.AddRange(new Control[] { grid, dtDate, btnOK });
            grid.Columns.Add("employee", crm.GetString("Employee", "Employee"));
            grid.Columns.Add("time", crm.GetString("Time", "Time"));
            btnOK.Text = crm.GetString("btnOK.Text", "OK");
            btnOK.Click += (s, e) => Save();
            dtDate.ValueChanged += (s, e) => Fill();
            Load += (s, e) => Fill();
        }

        public List<Employee> EmployeeList { get; set; }

        public DateTime PunchDate
        {
            // Only the date part is kept, so Save can add a parsed time of day to it.
            get { return dtDate.Value.Date; }
            set { dtDate.Value = value.Date; }
        }

        private void Fill()
        {
            // Clearing first keeps the grid rows and the punches list the same length and in the
            // same order.
            grid.Rows.Clear();
            // The range runs from midnight to one second before the next midnight, so a punch at
            // 23:59:30 is included; employees are queried one after another, and their punches are
            // appended in that order.
            punches = (EmployeeList ?? new List<Employee>()).SelectMany(e => punchesDAL.GetEmployeePunches(e.id, PunchDate, PunchDate.AddDays(1).AddSeconds(-1))).ToList();
            foreach (Punches punch in punches)
            {
                grid.Rows.Add(punch.employee.emp_pin, punch.punch_time.ToString("HH:mm"));
            }
        }

        private void Save()
        {
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                DataGridViewRow row = grid.Rows[i];
                if (row.IsNewRow)
                {
                    continue;
                }
                // Rows are matched to punches by position; a row at or past the end of the list is
                // a new one.
                Punches punch = i < punches.Count ? punches[i] : null;
                string text = Convert.ToString(row.Cells[1].Value);
                TimeSpan time;
                // Text that does not parse as a time is skipped, except that an emptied time on an
                // existing punch deletes that punch; "8:5x" leaves the punch as it was.
                if (!TimeSpan.TryParse(text, out time))
                {
                    if (punch != null && string.IsNullOrWhiteSpace(text))
                    {
                        punchesDAL.Delete(punch);
                    }
                    continue;
                }
                if (punch == null)
                {
                    // A new row's employee is found by its PIN text; when none matches, the first
                    // employee in the list is used.
                    Employee employee = EmployeeList.Find(e => e.emp_pin.ToString() == Convert.ToString(row.Cells[0].Value)) ?? EmployeeList.First();
                    punch = new Punches { employee = employee, punch_type = "0", workcode = "0", workstate = "0" };
                }
                else if (punch.punch_time == PunchDate + time)
                {
                    continue;
                }
                // For a time of 08:30, the punch time becomes the chosen day at 08:30; an existing
                // punch whose time already equals this was skipped above.
                punch.punch_time = PunchDate + time;
                punch.operators = BelviFen.BLL.System.LoginManagement.CurrentLoginUserName;
                punch.operator_time = DateTime.Now;
                // An id of 0 marks a punch that was never stored, which is how rows added here get
                // created rather than updated.
                if (punch.id == 0)
                {
                    punchesDAL.Create(punch);
                }
                else
                {
                    punchesDAL.Update(punch);
                }
            }
        }
    }
}
