using System;
using System.Drawing;
using System.Windows.Forms;
using BelviFen.Global.Utilities;
using BelviFen.UI.Base;
using DevExpress.XtraEditors;

namespace VelleRo
{
    /// <summary>
    /// The licence window: the licence state that GalneLix computes (a licence from cfg.ini, else
    /// the trial counted from the install date) and a box to enter a licence.
    /// </summary>
    public class FrmPermission : FrmBase
    {
        /// <summary>
        /// True after CheckLicense when the trial is over and no licence was entered: the program ends.
        /// </summary>
        public static bool NeedExit = false;

        private LabelControl lblState = new LabelControl();
        private TextEdit txtLicense = new TextEdit();
        private BelviFen.LorriNo.SimpleButton btnActivate = new BelviFen.LorriNo.SimpleButton();

        public FrmPermission()
        {
            this.FormCaption = GetText("License", "License");
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.ClientSize = new Size(420, 130);
            lblState.Location = new Point(20, 18);
            txtLicense.Location = new Point(20, 50);
            txtLicense.Width = 380;
            txtLicense.Text = Ini().GetLicense();
            btnActivate.Text = GetText("TerminalMngActive", "Activate");
            btnActivate.BackColor = SystemColor.MainColor;
            btnActivate.Location = new Point(150, 86);
            btnActivate.Size = new Size(120, 30);
            btnActivate.Click += btnActivate_Click;
            this.Controls.AddRange(new Control[] { lblState, txtLicense, btnActivate });
            ShowState();
        }

        private static INIHelper Ini()
        {
            return new INIHelper(Application.StartupPath + "/cfg.ini");
        }

        /// <summary>
        /// Computes the licence state at start. When the trial is over and there is no licence, the
        /// window asks for one; NeedExit tells whether the program must end.
        /// </summary>
        public static void CheckLicense(bool needExit)
        {
            NeedExit = needExit;
            INIHelper ini = Ini();
            Check(ini.GetLicense(), false);
            if (Expired())
            {
                using (FrmPermission form = new FrmPermission())
                {
                    form.ShowDialog();
                }
                NeedExit = Expired();
            }
        }

        private static bool Expired()
        {
            return GalneLix.licenseType == LicenseType.DEMO && GalneLix.RemainDays < 0;
        }

        /// <summary>
        /// Asks GalneLix about the licence (an entered licence is the product's main licence) and
        /// hands the result to the program's globals.
        /// </summary>
        private static void Check(string license, bool again)
        {
            DateTime installDate = ObjectExtend.ToDateTime(Ini().GetInstallDate());
            EventHandler<GalneLix.ModeEventArgs> mainLicense = (sender, e) => e.mode = 2;
            if (again)
            {
                GalneLix.ReCheckLicense(license, installDate, string.Empty, mainLicense);
            }
            else
            {
                GalneLix.CheckLicense(license, installDate, string.Empty, mainLicense);
            }
            BelviFen.Global.Core.GlobaVaribles.licenseType = (BelviFen.Global.Core.LicenseType)(int)GalneLix.licenseType;
            BelviFen.Global.Core.GlobaVaribles.LicenseStr = license;
        }

        private void ShowState()
        {
            lblState.Text = GalneLix.licenseType == LicenseType.DEMO
                ? string.Format("{0}: {1}", GetText("BelviFenDemoVersion", "Demo"), Math.Max(GalneLix.RemainDays, 0))
                : string.Format("{0} - {1}: {2}, {3}: {4}", GalneLix.licenseType, GetText("LicenseUsersLimit", "Users"), GalneLix.limitUsers, GetText("LicenseDevicesLimit", "Devices"), GalneLix.limitDevices);
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            string license = txtLicense.Text.Trim();
            Check(license, true);
            if (GalneLix.licenseType == LicenseType.DEMO)
            {
                ShowError(GetText("LicenseNotValid", "The licence is not valid."));
                Check(Ini().GetLicense(), true);
            }
            else
            {
                Ini().SetLicense(license);
                this.DialogResult = DialogResult.OK;
            }
            ShowState();
        }
    }
}
