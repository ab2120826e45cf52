using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BelviFen.Properties;
using BelviFen.Language;
using zkemkeeper;
using BelviFen.Global;

namespace BelviFen.UI.Modules
{
    /// <summary>
    /// Display the program v ersion fun 
    /// </summary>
    public partial class FrmAbout : FrmBase
    {
      
        
        
        /// <summary>
        /// display the program version
        /// </summary>
        public FrmAbout()
        {
            InitializeComponent();
           
        }      

        /// <summary>
        /// reset the language
        /// </summary>
        private void ReLanguage()
        {
            // Both stay empty when the SDK cannot report its version, and that label then shows
            // nothing.
            string sdkVersion = string.Empty;
            string str = string.Empty;

            //获取版本信息
            try
            {
                // Creating the COM object throws when the terminal SDK is not registered. The
                // catch below swallows that, so the dialog still opens.
                CZKEM czkem = new CZKEM();
                if (czkem.GetSDKVersion(ref sdkVersion))
                {
                    str = string.Format(crm.GetString("FrmAboutLC3Text", ""), sdkVersion);
                }
            }
            catch
            {

            }

            this.FormCaption = crm.GetString("FrmAbount.Text", "");
            string lblText = string.Empty;
            // Only Demo gets its own wording. Professional, advanced and any other license type share one
            // string.
            switch (VelleRo.GalneLix.licenseType)
            {
                case VelleRo.LicenseType.DEMO:
                    lblText = crm.GetString("BelviFenDemoVersion", "");
                    break;
                case VelleRo.LicenseType.PROFESSIONAL:
                    lblText = crm.GetString("BelviFenVersion", "");
                    break;
                case VelleRo.LicenseType.ADVANCED:
                    lblText = crm.GetString("BelviFenVersion", "");
                    break;
                default:
                    lblText = crm.GetString("BelviFenVersion", "");
                    break;
            }

            this.FrmAboutLC1.Text = string.Format(CultureInfo.InvariantCulture, "{0} {1}", lblText, Application.ProductVersion);
            this.FrmAboutLC3.Text = str;
            // The LimitInfo resource must take {0} as the user limit and {1} as the device limit.
            this.lblLimitInfo.Text = string.Format(crm.GetString("LimitInfo", ""), VelleRo.GalneLix.limitUsers, VelleRo.GalneLix.limitDevices);
        }

        #region event

        /// <summary>
        /// load event
        /// </summary>
        /// <param name="sender">sender is this object</param>
        /// <param name="e">describe</param>
        private void FrmAbout_Load(object sender, EventArgs e)
        {
            this.ReLanguage();
        }

        /// <summary>
        ///the BtnCancel click event for return
        /// </summary>
        /// <param name="sender">sender is this object</param>
        /// <param name="e">describe</param>
        private void FrmAboutBtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }      

        #endregion
    }
}
