/*
 * Shows a borderless, centred window with a stretched picture and, docked along its bottom, a
 * status line and a hidden progress bar. Callers set Status and drive the bar. ShowProgressBar
 * sets the bar's range and resets it before ProgressBarIncrement steps it. Every change repaints
 * the window at once.
 */
using System.Drawing;
using System.Windows.Forms;
using BelviFen.UI.Base;

namespace BelviFen
{
    /// <summary>
    /// The window shown while the main window loads: the splash picture, what is being done, and a
    /// progress bar while the database is filled or upgraded.
    /// </summary>
    public class Splash : Form
    {
        private Label lblStatus = new Label();
        private ProgressBar progressBar = new ProgressBar();

        public Splash()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(480, 300);
            this.BackColor = SystemColor.MainColor;
            this.BackgroundImage = Properties.Resources.Splash;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            lblStatus.Dock = DockStyle.Bottom;
            lblStatus.Height = 24;
            lblStatus.ForeColor = Color.White;
            lblStatus.BackColor = Color.Transparent;
            progressBar.Dock = DockStyle.Bottom;
            progressBar.Height = 12;
            progressBar.Visible = false;
            this.Controls.Add(lblStatus);
            this.Controls.Add(progressBar);
        }

        /// <summary>
        /// What the program is doing now.
        /// </summary>
        public string Status
        {
            get { return lblStatus.Text; }
            set
            {
                lblStatus.Text = value;
                // Refresh repaints at once, so the new text shows even while the caller keeps the
                // UI thread busy and no messages are pumped.
                this.Refresh();
            }
        }

        public void ShowProgressBar(bool visible, int maximum)
        {
            progressBar.Maximum = maximum;
            // The bar restarts at zero on every call, so a second job does not continue from the
            // first job's fill.
            progressBar.Value = 0;
            progressBar.Visible = visible;
            this.Refresh();
        }

        public void ProgressBarIncrement(int step)
        {
            // Clamped to Maximum, because ProgressBar.Value throws above it. With Maximum 11,
            // Value 10 and step 3, the bar stops at 11, not 13.
            progressBar.Value = System.Math.Min(progressBar.Maximum, progressBar.Value + step);
            this.Refresh();
        }
    }
}
