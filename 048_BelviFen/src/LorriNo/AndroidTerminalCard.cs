/*
 * Shows one Android terminal as a small card, with a status picture above a multi-line label. The
 * constructor builds the layout and fills it when it is given a terminal. UpdateInfo can be called
 * again to refresh the same card, and SN keeps the serial of the last terminal shown.
 */
using System.Drawing;
using System.Windows.Forms;
using BelviFen.Entities.Terminals;
using BelviFen.LorriNo.Properties;
using BelviFen.UI.Base;

namespace BelviFen.LorriNo
{
    /// <summary>
    /// One Android terminal of the middleware: name, address, zone and state.
    /// </summary>
    public class AndroidTerminalCard : ModuleBase
    {
        private readonly PictureBox picStatus = new PictureBox { Dock = DockStyle.Top, Height = 80, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly Label labInfo = new Label { Dock = DockStyle.Fill, Font = new Font("Tahoma", 9) };

        public AndroidTerminalCard(AndroidTerminal terminal)
        {
            Size = new Size(195, 210);
            BackColor = Color.FromArgb(243, 245, 240);
            Controls.Add(labInfo);
            // picStatus is added after labInfo so that the Top-docked picture is laid out first
            // and keeps its 80 pixels, leaving the rest to the Fill label.
            Controls.Add(picStatus);
            if (terminal != null)
            {
                UpdateInfo(terminal);
            }
        }

        public long SN { get; private set; }

        public void UpdateInfo(AndroidTerminal terminal)
        {
            SN = terminal.SN;
            picStatus.Image = terminal.Connected ? Resources.Connected : Resources.Disconnect;
            // The label has five lines: name, serial, IP:port, zone, and the translated
            // authorization word.
            labInfo.Text = terminal.Name + "\n" + terminal.SN + "\n" + terminal.IP + ":" + terminal.Port + "\n" + terminal.ZoneName + "\n"
                + crm.GetString(terminal.Authorized ? "Authorized" : "Unauthorized", terminal.Authorized ? "Authorized" : "Unauthorized");
        }
    }
}
