/*
 * Fills DevExpress combo boxes for report search forms and reads back the chosen value. Each
 * filled list starts with a placeholder whose value is "0". GetComboBoxValue turns that
 * placeholder, an empty selection or an item that is not a ComboxData into an empty string, so
 * callers get either a real key or nothing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BelviFen.Global;
using BelviFen.Language;
using BelviFen.DAL.Base;

namespace BelviFen.UI.Modules.Report
{
    public class SearchControlManagement
    {
        public static string GetComboBoxValue(ComboBoxEdit cbb)
        {
            string result = string.Empty;
            var item = cbb.SelectedItem as ComboxData;
            if (item != null)
            {
                // A genuine item whose value is also "0" reads the same as the placeholder.
                if (!item.Value.Equals("0"))
                {
                    result = item.Value;
                }
            }
            return result;
        }

        private static ComboxData ComboxDataItemALL()
        {
            return new ComboxData()
            {
                Text = "  -- ALL --  ",
                Value = "0"
            };
        }

        private static ComboxData ComboxDataItemNone()
        {
            return new ComboxData()
            {
                Text = "  -- None --  ",
                Value = "0"
            };
        }

        /// <summary>
        /// Reads the employee list once and adds the same entries to every combo passed in,
        /// appending to what each list already holds. An employee with pin 12 shows as "12 - "
        /// followed by the full name, with value "12".
        /// </summary>
        public static void InitEmployeeComboBox(ComboBoxEdit[] cbbs)
        {
            var employees = new BelviFen.BLL.HR.EmployeeBLL().GetAllEmployee(false);

            foreach (var cbb in cbbs)
            {
                // BeginUpdate and EndUpdate bracket the adds so each combo redraws once rather
                // than per item.
                cbb.Properties.Items.BeginUpdate();
                cbb.Properties.Items.Add(ComboxDataItemALL());

                foreach (var item in employees)
                {
                    var text = string.Format("{0} - {1}", item.emp_pin.ToString(), item.emp_Name.Fullname);
                    var data = new ComboxData()
                    {
                        Text = text,
                        Value = item.emp_pin.ToString()
                    };

                    cbb.Properties.Items.Add(data);
                }

                cbb.Properties.Items.EndUpdate();
            }
        }

        /// <summary>
        /// Loads every T entity and finds the two properties by exact name, public or not, on the
        /// runtime type of the first entity. If there are no entities, or either name is not found,
        /// it returns before adding anything, not even the ALL entry. Each entry shows "actual -
        /// display"; for example, 5 and Sales give "5 - Sales" with value "5".
        /// </summary>
        public static void InitComboBoxControl<T>(ComboBoxEdit cbb, string dispalyField, string acturlField)
            where T : class
        {
            var types = NHibernateDaoHelper.GetEntityAll<T>();
            if (types.Count <= 0)
            {
                return;
            }
            T item = types[0];
            Type t = item.GetType();
            PropertyInfo[] PropertyList = t.GetProperties(
              BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            var displayFields = new List<PropertyInfo>(PropertyList.Where(P => P.Name == dispalyField));
            var actualFields = new List<PropertyInfo>(PropertyList.Where(P => P.Name == acturlField));
            if (displayFields.Count < 1 | actualFields.Count < 1)
            {
                return;
            }
            cbb.Properties.Items.BeginUpdate();
            cbb.Properties.Items.Add(ComboxDataItemALL());
            object dispalyValue = null, acturlValue = null;
            foreach (var it in types)
            {
                dispalyValue = displayFields[0].GetValue(it, null);
                acturlValue = actualFields[0].GetValue(it, null);
                string text = string.Format("{0} - {1}", acturlValue.ToString(), dispalyValue.ToString());

                cbb.Properties.Items.Add(new ComboxData()
                {
                    Text = text,
                    Value = acturlValue.ToString()
                });
            }
            cbb.Properties.Items.EndUpdate();
        }

        /// <summary>
        /// The values are dotted property paths under the alias a rather than keys, and the None
        /// entry reads back as empty.
        /// </summary>
        public static void InitEmployeeOrderbyComboBox(ComboBoxEdit cbb)
        {
            cbb.Properties.Items.BeginUpdate();
            cbb.Properties.Items.Add(ComboxDataItemNone());
            cbb.Properties.Items.Add(new ComboxData()
            {
                Text = "Code",
                Value = "a.emp_code"
            }
            );

            cbb.Properties.Items.Add(new ComboxData()
            {
                Text = "Lastname",
                Value = "a.emp_Name.emp_lastname"
            }
            );
            cbb.Properties.Items.EndUpdate();
        }
    }
}
