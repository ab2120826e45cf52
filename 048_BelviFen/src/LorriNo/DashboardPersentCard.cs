/*
 * A 640 by 480 dialog that lists the employees behind a chart slice in a read-only grid. The plain
 * ShowData sets the title and binds the table. The biometric overload first adds an image column
 * holding each employee's photo, then passes the same table on to it.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BelviFen.Global.Core;
using BelviFen.UI.Base;

namespace BelviFen.LorriNo
{
    /// <summary>
    /// The employees behind a slice of a dashboard chart (present, absent, an exception).
    /// </summary>
    public class DashboardPersentCard : FrmBase
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };

        public DashboardPersentCard()
        {
            Width = 640;
            Height = 480;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(grid);
        }

        public void ShowData(string title, DataTable table)
        {
            Text = title;
            grid.DataSource = table;
        }

        /// <summary>
        /// A biometric card's employees; for the photo kinds with their photos (PIN to file).
        /// </summary>
        public void ShowData(string title, DataTable table, SoftwareSupportVerifyTypes bioType, bool isIn, Dictionary<string, string> empPhotoList)
        {
            // Photos are added only for the present list, when a non-empty photo map was passed
            // and the table has an emp_pin column; otherwise the table is shown unchanged.
            if (isIn && empPhotoList != null && empPhotoList.Count > 0 && table != null && table.Columns.Contains("emp_pin"))
            {
                table.Columns.Add("Photo", typeof(Image));
                foreach (DataRow row in table.Rows)
                {
                    string path;
                    // A row gets a photo only when its PIN is in the map and that file exists on
                    // disk; other rows keep an empty cell.
                    if (empPhotoList.TryGetValue(row["emp_pin"].ToString(), out path) && File.Exists(path))
                    {
                        row["Photo"] = Image.FromFile(path);
                    }
                }
            }
            ShowData(title, table);
        }
    }
}
