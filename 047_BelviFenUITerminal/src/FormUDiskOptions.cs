/*
 * Lets the user pick the removable drive used for import and export, and choose the terminal
 * screen type and algorithm, keeping these choices in the ImportExportPara user settings. On load
 * it localizes the texts, scans the logical drives into the combo box and restores the saved radio
 * selections. Changing the drive saves it at once, while closing the form saves the two radio
 * choices. UDiskDriver exposes the chosen drive to the caller.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace BelviFen.UI.Terminal
{
    public partial class FormUDiskOptions : UI.Base.FrmBase
    {
        #region constructor
        public FormUDiskOptions()
        {
            InitializeComponent();
            this.cmbUDiskList.SelectedValueChanged += new EventHandler(cmbUDiskList_SelectedValueChanged);
            this.FormClosing += new FormClosingEventHandler(FormUDiskOptions_FormClosing);
        }
        #endregion

        #region PUBLIC
        /// <summary>
        /// 选择USB盘符
        /// </summary>
        public string UDiskDriver
        {
            // Stays empty when no removable drive was found and none was picked.
            get
            {
                return uDiskDriver;
            }
        }
        #endregion

        #region private

        #region variable
        [DllImport("kernel32.dll ", CharSet = CharSet.Auto)]
        static extern int GetDriveType(string driveinfo);
        /// <summary>
        /// The values line up with System.IO.DriveType, where 2 is Removable, so IsUSBDisk can
        /// compare the two as integers.
        /// </summary>
        enum DriveType
        {
            /// <summary>
            /// 不存在
            /// </summary>
            NotExist = 1,
            /// <summary>
            /// 软驱或闪存盘 
            /// </summary>
            FloppyOrUsb = 2,
            /// <summary>
            /// 固定磁盘
            /// </summary>
            FixedDisk = 3,
            /// <summary>
            /// 网络磁盘 
            /// </summary>
            NetDisk = 4,
            /// <summary>
            /// 光盘
            /// </summary>
            CDRom = 5,
            /// <summary>
            /// 内存虚拟磁盘
            /// </summary>
            RAMDisk = 6,
        }

        string uDiskDriver = string.Empty;
        #endregion

        #region Methods
        void LoadLanguage()
        {
            NotExistsUDisk = this.crm.GetString("NotExistsUDisk");
            foundSomeUDisk = this.crm.GetString("FoundSomeUDisk");

            // Items 0 and 1 are the two items the designer adds to each radio group, and their
            // designer text is replaced here.
            this.rgTerminalScreen.Properties.Items[0].Description = this.crm.GetString("TerminalScreenItem0");//TerminalScreenItem0
            this.rgTerminalScreen.Properties.Items[1].Description = this.crm.GetString("TerminalScreenItem1");//TerminalScreenItem1

            this.rgTerminalAlgorithm.Properties.Items[0].Description = this.crm.GetString("Algorithm9Text");
            this.rgTerminalAlgorithm.Properties.Items[1].Description = this.crm.GetString("Algorithm10Text");
        }

        //初始化下拉列表CMBOBOX内容,刷新USB设备
        void RefreshUDisk()
        {
            // Drives are walked from last to first, so Items[0] is the last removable drive in the
            // list. For C:\, E:\ and F:\ with E and F removable, the combo holds F:\ then E:\.
            bool uDiskExist = false;
            string[] drives = Environment.GetLogicalDrives();
            int i = drives.Length - 1;
            this.cmbUDiskList.Properties.Items.Clear();
            while (i >= 0)
            {
                if (IsUSBDisk(drives[i]))
                {
                    uDiskExist = true;
                    this.cmbUDiskList.Properties.Items.Add(drives[i].ToString());
                }
                i--;
            }

            // With two or more drives the combo is shown with its first entry selected. With
            // exactly one drive it stays hidden, and the label shows the message followed by that
            // drive. With none, uDiskDriver keeps its earlier value.
            if (this.cmbUDiskList.Properties.Items.Count > 1)
            {
                this.cmbUDiskList.Visible = true;
                this.cmbUDiskList.SelectedItem = this.cmbUDiskList.Properties.Items[0];
                this.lblUDisk.Text = foundSomeUDisk;//发现多个USB设备，请选择优盘盘符
                uDiskDriver = this.cmbUDiskList.Text;
            }
            else if (uDiskExist)
            {
                this.cmbUDiskList.Visible = false;
                this.lblUDisk.Text = foundSomeUDisk + this.cmbUDiskList.Properties.Items[0].ToString();
                uDiskDriver = this.cmbUDiskList.Properties.Items[0].ToString();
            }
            else
            {
                this.cmbUDiskList.Visible = false;
                this.lblUDisk.Text = NotExistsUDisk;
            }
        }

        bool IsUSBDisk(string driveInfo)
        {
            // Null and a single space are rejected before DriveInfo is constructed.
            if ((driveInfo == null) || (driveInfo == @" "))
            { return false; }

            // kernel32's GetDriveType is Windows-only: the drive type is read through DriveInfo,
            // and on Linux a U-disk is a volume mounted under /media or /run/media.
            if (driveInfo.StartsWith("/media/") || driveInfo.StartsWith("/run/media/")
                || (int)new DriveInfo(driveInfo).DriveType == (int)DriveType.FloppyOrUsb)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        string NotExistsUDisk = string.Empty;
        string foundSomeUDisk = string.Empty;
        #endregion
        #region Events
        void FormUDiskOptions_Load(object sender, EventArgs e)
        {
            // LoadLanguage must run first, because RefreshUDisk writes the message strings it
            // loads into the label.
            LoadLanguage();
            RefreshUDisk();

            // A new settings instance reads the saved user values. Before anything is saved, both
            // default to 1, which selects the TFT screen item and Algorithm 10.
            var pra = new ImportExportPara();
            this.rgTerminalScreen.SelectedIndex = pra.TerminalScreen;
            this.rgTerminalAlgorithm.SelectedIndex = pra.AlgorithmType;
        }

        void cmbUDiskList_SelectedValueChanged(object sender, EventArgs e)
        {
            // Saved immediately, unlike the radio choices, which are saved only when the form
            // closes.
            uDiskDriver = this.cmbUDiskList.Text;

            var pra = new ImportExportPara();
            pra.USBDeivce = uDiskDriver;
            pra.Save();
        }

        void FormUDiskOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whether by OK or otherwise, so the radio choices are saved
            // either way.
            var pra = new ImportExportPara();
            pra.TerminalScreen = rgTerminalScreen.SelectedIndex;
            pra.AlgorithmType = rgTerminalAlgorithm.SelectedIndex;
            pra.Save();
        }
        #endregion

        #region Button.Click
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
        #endregion
        #endregion


    }
}
