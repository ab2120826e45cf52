/*
 * Lists the USB drives found among the system's drives and lets the user choose one. On OK, an
 * existing attlog.dat is deleted from the root of the chosen drive and the drive name is exposed
 * through UDiskDriver. Loading applies the localized texts and then fills the list.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelviFen.Utils;
using BelviFen.UI.Base;


namespace BelviFen.UI.Terminal
{
    public partial class FormUDiskOptions : FrmBase
    {
         
        /// <summary>
        /// 操作优盘
        /// </summary>
        public FormUDiskOptions()
        {
            InitializeComponent(); 
        }

        /// <summary>
        /// 设置控件的界面语言
        /// </summary>
        private void LoadLanguage()
        {
            this.PostMessageToControl(lblMessage1, 63);
            this.PostMessageToControl(lblMessage2, 69);
            this.PostMessageToControl(btnOK, 8);
            this.PostMessageToControl(btnCancel, 20);
        }
        /// <summary>
        /// 加载并刷新界面数据
        /// </summary>
        private void FormUDiskOptions_Load(object sender, EventArgs e)
        {
            this.LoadLanguage();
            this.RefreshUDisk();
        }

        private void cmbUDiskList_SelectedValueChanged(object sender, EventArgs e)
        {
            // OK is usable only while a drive is selected in the list.
            this.btnOK.Enabled = (this.cmbUDiskList.SelectedIndex >= 0);
        }

        private void FormUDiskOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            // Runs on every close, whether the dialog ended with OK or not.
            this.MessageLogic.Refresh();
            
            
        }
        /// <summary>
        /// 刷新U盘列表
        /// </summary>
        private void RefreshUDisk()
        {
                // selectedIndex stays -1 when no USB drive is found, which leaves nothing selected and
                // disables the list and OK. Otherwise the first drive is selected.
                DriveInfo[] drives = DriveInfo.GetDrives();
                this.cmbUDiskList.Items.Clear();
                int selectedIndex = -1;
                foreach (DriveInfo driveInfo in drives)
                {
                    if (this.IsUSBDisk(driveInfo.Name))
                    {
                        this.cmbUDiskList.Items.Add(driveInfo.Name);
                        selectedIndex = 0;
                    }
                }
                this.cmbUDiskList.SelectedIndex = selectedIndex;
                this.cmbUDiskList.Enabled = (selectedIndex == 0);
                this.btnOK.Enabled = (selectedIndex == 0);
                // The format argument becomes "7" when the list holds exactly eight drives and "8"
                // otherwise.
                this.lblMessage3.Text = string.Format(this.PostMessage(70, AtendConstant.String_NotDetect, -1), new object[]
                {
                    (8 != this.cmbUDiskList.Items.Count) ? "8" : "7"
                });
        }
        /// <summary>
        /// 判断驱动器是否为U盘
        /// </summary>
        private bool IsUSBDisk(string driveInfo)
        {
            // Keeps the text up to and including the first colon, for example "E:\" becomes "E:",
            // because that is the form looked up among the keys of Win32Api.GetUsbDriver().
            int colonIndex = driveInfo.IndexOf(':');
            string name = driveInfo.Substring(0, colonIndex + 1);
            return Win32Api.GetUsbDriver().ContainsKey(name);
        }
        /// <summary>
        /// 确定保存界面数据，设置选择的U盘驱动器临时文件目录
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.cmbUDiskList.SelectedItem != null)
                {
                    // The file sits at the root of the selected drive, because the combo text is
                    // the drive name, for example "E:\".
                    string attLogPath = Path.Combine(this.cmbUDiskList.Text, "attlog.dat");
                    if (FileUtil.Exists(attLogPath))
                    {
                        FileUtil.Delete(attLogPath);
                    }
                    // Set only after the delete succeeds; if an exception is logged, DialogResult
                    // stays unset and the dialog remains open.
                    this.UDiskDriver = this.cmbUDiskList.Text;
                    base.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                Sys.Log.Error(ex);
            }
        }
        /// <summary>
        /// 驱动器目录
        /// </summary>
        public string UDiskDriver
        {
            get;
            private set;
        }
    }
}
