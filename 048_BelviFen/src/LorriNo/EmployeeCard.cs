/*
 * A 230 by 94 card showing one employee: a framed photo on the left, with a bold name and a
 * four-line info label on the right. SetEmployee fills all three from an Employee and can be
 * called again for another one.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BelviFen.Entities.HR;
using BelviFen.Global.Utilities;

namespace BelviFen.LorriNo
{
    /// <summary>
    /// One employee on the card list: photo, name, PIN, department, the working hours of the day
    /// and today's punches (the list fills onDutyTime/offDutyTime and punchesList).
    /// </summary>
    public class EmployeeCard : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly PictureBox picPhoto = new PictureBox { Bounds = new Rectangle(6, 6, 64, 80), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
        private readonly Label lblName = new Label { Bounds = new Rectangle(78, 6, 146, 18), Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        private readonly Label lblInfo = new Label { Bounds = new Rectangle(78, 26, 146, 64) };

        public EmployeeCard()
        {
            Size = new Size(230, 94);
            BackColor = Color.White;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.AddRange(new Control[] { picPhoto, lblName, lblInfo });
        }

        public void SetEmployee(Employee emp)
        {
            lblName.Text = emp.emp_Name == null ? string.Empty : emp.emp_Name.Fullname;
            // Hours appear only when both duty times are set, as in 09:00-18:00; if either is
            // missing, the line is empty.
            string hours = emp.onDutyTime.HasValue && emp.offDutyTime.HasValue
                ? emp.onDutyTime.Value.ToString("HH:mm") + "-" + emp.offDutyTime.Value.ToString("HH:mm") : string.Empty;
            // Punch times are joined by spaces, as in 08:58 12:01 17:59, and are empty when there
            // is no list.
            string punches = emp.punchesList == null ? string.Empty : string.Join(" ", emp.punchesList.Select(p => p.punch_time.ToString("HH:mm")));
            // The lines are PIN, department name, hours and punches; an empty value still keeps
            // its line.
            lblInfo.Text = string.Join("\n", emp.emp_pin, emp.department == null ? string.Empty : emp.department.dept_name, hours, punches);
            picPhoto.Image = ImageConvertor.FromBytes(ImageConvertor.GetEmployeePhoto(emp.emp_pin, emp.emp_photo));
        }
    }
}
