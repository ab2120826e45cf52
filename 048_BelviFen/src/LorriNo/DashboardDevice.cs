/*
 * Shows three terminal counts (total, offline and online) in a two-column table of caption and
 * value labels under a title. The labels are made once and never replaced. LoadText rewrites only
 * the captions, and LoadData rewrites only the values and the public counts, so either can run
 * without disturbing the other. LoadData may be called from a worker thread and moves itself onto
 * the UI thread.
 */
using System.Drawing;
using System.Windows.Forms;
using BelviFen.UI.Base;

namespace BelviFen.LorriNo
{
    /// <summary>
    /// The dashboard's device card: terminals in all, offline and online.
    /// </summary>
    public class DashboardDevice : ModuleBase
    {
        private readonly Label labTitle = new Label { Dock = DockStyle.Top, Height = 40, Font = new Font("Tahoma", 16), TextAlign = ContentAlignment.MiddleCenter };
        private readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3 };
        private readonly Label[] names = new Label[3];
        private readonly Label[] values = new Label[3];

        public DashboardDevice()
        {
            for (int i = 0; i < 3; i++)
            {
                names[i] = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Font = new Font("Tahoma", 11) };
                // Values read "0" until the first LoadData call.
                values[i] = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight, Font = new Font("Tahoma", 14, FontStyle.Bold), Text = "0" };
                table.Controls.Add(names[i], 0, i);
                table.Controls.Add(values[i], 1, i);
            }
            Controls.Add(table);
            // The title is added last so that, docked Top, it is laid out before the Fill table.
            Controls.Add(labTitle);
            LoadText();
        }

        public int Total { get; private set; }
        public int Offline { get; private set; }
        public int Online { get; private set; }

        public override void LoadText()
        {
            labTitle.Text = crm.GetString("Terminal", "Terminal");
            names[0].Text = crm.GetString("Total", "Total");
            names[1].Text = crm.GetString("Offline", "Offline");
            names[2].Text = crm.GetString("Online", "Online");
        }

        public void RefreshLanguage()
        {
            ReLoadLanguage();
            LoadText();
        }

        /// <summary>
        /// Called from the card's loading thread.
        /// </summary>
        public void LoadData(int total, int offline, int online)
        {
            if (InvokeRequired)
            {
                // Invoke blocks the worker until the UI thread has rerun the same call with the
                // same numbers. The return keeps the worker from touching the labels itself.
                Invoke(new MethodInvoker(() => LoadData(total, offline, online)));
                return;
            }
            Total = total;
            Offline = offline;
            Online = online;
            values[0].Text = total.ToString();
            values[1].Text = offline.ToString();
            values[2].Text = online.ToString();
        }

        /// <summary>
        /// The rows share the card's height.
        /// </summary>
        public void SetControlSize()
        {
            // Clearing first keeps repeated calls from piling up styles; each of the three rows
            // then gets a third, about 33.3%.
            table.RowStyles.Clear();
            for (int i = 0; i < 3; i++)
            {
                table.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / 3));
            }
        }
    }
}
