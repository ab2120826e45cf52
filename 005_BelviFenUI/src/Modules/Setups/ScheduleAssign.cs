/*
 * Lists all departments, then all employees, in a checked list where each item carries its entity.
 * An item starts ticked when its schedule is CurSch, compared by id. On OK, Save walks the items
 * in order and writes only those whose tick differs from that state, setting the schedule to
 * CurSch or clearing it. Fill runs on Load, so CurSch must be set before the form is shown.
 */
using System.Linq;
using System.Windows.Forms;
using DepartmentDAL = BelviFen.DAL.DLL.Employee.Department;
using EmployeeDAL = BelviFen.DAL.DLL.Employee.Employee;
using BelviFen.DomainModel.Entities;
using BelviFen.Global;

namespace BelviFen.UI.Modules.Setups
{
    /// <summary>
    /// Gives a schedule (CurSch) to the departments and employees ticked in the list; those
    /// already on it come ticked, and unticking one takes the schedule from it.
    /// </summary>
    public class ScheduleAssign : FrmBase
    {
        private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly Button btnOK = new Button { Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };

        public ScheduleAssign()
        {
            Size = new System.Drawing.Size(400, 460);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Controls.Add(list);
            panelControl1.Controls.Add(btnOK);
            btnOK.Text = crm.GetString("btnOK.Text", "OK");
            btnOK.Click += (s, e) => Save();
            Load += (s, e) => Fill();
        }

        public Schedule CurSch { get; set; }

        private void Fill()
        {
            foreach (Department dept in new DepartmentDAL().FindAll())
            {
                // Department texts are bracketed to set them apart from employee lines, which show
                // the PIN and the full name.
                list.Items.Add(new ComboxDataExtension { Text = "[" + dept.dept_name + "]", Value = dept }, IsOn(dept.schedule));
            }
            foreach (Employee emp in new EmployeeDAL().FindAll())
            {
                list.Items.Add(new ComboxDataExtension { Text = emp.emp_pin + " " + emp.emp_Name.Fullname, Value = emp }, IsOn(emp.schedule));
            }
        }

        private bool IsOn(Schedule schedule)
        {
            // Matching is by id, so a different instance of the same schedule still counts as on.
            return schedule != null && schedule.id == CurSch.id;
        }

        private void Save()
        {
            for (int i = 0; i < list.Items.Count; i++)
            {
                object item = ((ComboxDataExtension)list.Items[i]).Value;
                bool on = list.GetItemChecked(i);
                Department dept = item as Department;
                Employee emp = item as Employee;
                Schedule old = dept != null ? dept.schedule : emp.schedule;
                // Worked case: an employee on another schedule starts unticked. Left unticked, on
                // and IsOn are both false and the item is skipped, so its own schedule is kept;
                // ticking it replaces that schedule with CurSch.
                if (on == IsOn(old))
                {
                    continue;
                }
                if (dept != null)
                {
                    // Unticking clears the schedule to null rather than restoring any earlier one.
                    dept.schedule = on ? CurSch : null;
                    new DepartmentDAL().Update(dept);
                }
                else
                {
                    emp.schedule = on ? CurSch : null;
                    new EmployeeDAL().Update(emp);
                }
            }
        }
    }
}
