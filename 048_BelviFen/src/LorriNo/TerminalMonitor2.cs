/*
 * Shows today's punches from terminals whose category is above 10 in a five-column list that a
 * background thread refreshes. ShowData starts that thread. Every five seconds it reads the day's
 * punches, builds the rows away from the UI thread, and passes them to the UI thread with
 * BeginInvoke, which replaces the list's contents. The loop stops once the form is disposed.
 * Closing the form clears GlobaVaribles.OpenedRealTimeMonitor.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BelviFen.BLL.Terminal;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.UI.Base;

namespace BelviFen.LorriNo
{
    /// <summary>
    /// 实时监控 of the Android terminals: today's punches of Android terminals (category above 10),
    /// newest first, read again every five seconds.
    /// </summary>
    public class TerminalMonitor2 : FrmBase
    {
        private readonly ListView lvPunches = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };

        public TerminalMonitor2()
        {
            Width = 760;
            Height = 480;
            Text = crm.GetString("TerminalMonitor", "Real-time Monitoring");
            foreach (string column in new[] { "Time", "Terminal", "PIN", "Name", "VerifyMode" })
            {
                lvPunches.Columns.Add(crm.GetString(column, column), 140);
            }
            Controls.Add(lvPunches);
            FormClosed += (s, e) => GlobaVaribles.OpenedRealTimeMonitor = false;
        }

        public void ShowData()
        {
            new Thread(() =>
            {
                while (!IsDisposed)
                {
                    // Reverse flips the order the query returns, so the last punch returned
                    // becomes the top row.
                    ListViewItem[] items = new PunchesBLL().GetPunchesByDate(DateTime.Now).Where(p => p.terminal != null && p.terminal.terminal_category > 10).Reverse()
                        .Select(p => new ListViewItem(new[] { p.punch_time.ToString(GlobaVaribles.DateFormatStr + " HH:mm:ss"), p.terminal.terminal_name,
                            p.employee.emp_pin, p.employee.emp_Name.Fullname, p.verifycode })).ToArray();
                    // BeginInvoke needs a window handle, so the thread ends for good if the form
                    // is gone or its handle does not exist yet.
                    if (IsDisposed || !IsHandleCreated)
                    {
                        return;
                    }
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        lvPunches.Items.Clear();
                        lvPunches.Items.AddRange(items);
                    }));
                    Thread.Sleep(5000);
                }
            }) { IsBackground = true }.Start();
        }
    }
}
