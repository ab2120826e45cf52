using System.Windows.Forms;

namespace BelviFen.UI.Base
{
    /// <summary>
    /// Asks the developer for the access key that CodeAuthorize checks.
    /// </summary>
    public class frmCodeAuthorize : Form
    {
        public TextBox txtBoxLicense = new TextBox { Dock = DockStyle.Top };

        public frmCodeAuthorize()
        {
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Text = "Access Key";
            ClientSize = new System.Drawing.Size(360, 60);
            Controls.Add(txtBoxLicense);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
