using System.Drawing;
using System.Windows.Forms;
using BelviFen.UI.Base;

namespace BelviFen
{
    /// <summary>
    /// The message window the main window shows at its lower right while terminals are read or
    /// written: one line per message (time, text). Closing it only hides it.
    /// </summary>
    public class FormPopupNotify : FrmBase
    {
        private ListView listView = new ListView() { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HeaderStyle = ColumnHeaderStyle.None };

        public FormPopupNotify()
        {
            this.FormCaption = GetText("TerminalMonitor", "Messages");
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Size = new Size(400, 240);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            this.Location = new Point(area.Right - this.Width, area.Bottom - this.Height);
            listView.Columns.Add(string.Empty, 70);
            listView.Columns.Add(string.Empty, 310);
            this.Controls.Add(listView);
        }

        /// <summary>
        /// Adds a message line and shows it.
        /// </summary>
        public void AddItems(ListViewItem item)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => AddItems(item)));
                return;
            }
            listView.Items.Add(item);
            item.EnsureVisible();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
                BelviFen.Global.Core.GlobaVaribles.FrmPopupNotifyShowed = false;
            }
            base.OnFormClosing(e);
        }
    }
}
