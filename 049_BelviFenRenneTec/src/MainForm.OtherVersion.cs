/*
 * Lets the user pick a source database file and a target SQL Server connection, then sets up a
 * data transfer with progress and result reporting. The constructor loads the logo and localized
 * captions. btnSelectFile_Click fills both file labels, and btnTransfer_Click copies
 * DbDataHelper.sConnectString into the ribbon editor and starts StartToTransfer on a background
 * thread. StartToTransfer immediately re-invokes itself on the UI thread, checks the labels, and
 * wires a DataTransferManager to this form's progress, error and finish handlers.
 * GetDestDBConnection turns the chosen database type, file and connection string into an
 * NHibernate Configuration.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime;
using System.Threading;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BelviFen.Global.Utilities;
using BelviFen.Global.Entities;
using BelviFen.DAL.Base;
using BelviFen.UI.Base;
using NHibernateHelper;

using NHibernate;

using NHibernate.Cfg;

namespace BelviFen.RenneTec
{
    public partial class MainForm : FrmBase
    {
        public MainForm()
        {
            InitializeComponent();
            
            this.picLogo.Image = LanguageManager.GetImage("Global_Images", "Elsafen");
            this.ReLoadLanguage();
        }

        void ReLoadLanguage()
        {
            this.btnCancel.Text = LanguageManager.GetStringByKey("L_btnCancel");
            this.lblReadme.Text = LanguageManager.GetStringByKey("L_PleaseReadMe");

            this.label1.Text = LanguageManager.GetStringByKey("L_Select_Mssql_Db");
            this.label2.Text = LanguageManager.GetStringByKey("L_ChooseSqlServerTd5DbFile");
            this.btnSelectFile.Text = LanguageManager.GetStringByKey("L_btnSelectFile");
            this.btnTransfer.Text = LanguageManager.GetStringByKey("L_btnSelectFile");

            // Keeps the ribbon collapsed, so only its tab captions show until the user expands it.
            this.ribbonControl1.Minimized = true;
            this.ribbonPage1.Text = LanguageManager.GetStringByKey("minidb_ribbonPage1_Text");

            this.ribbonPageGroup1.Text = LanguageManager.GetStringByKey("minidb_ribbonPageGroup1_Text");
            this.btnSelectMssqlDBConnectionString.Caption = LanguageManager.GetStringByKey("minidb_ribbonPageGroup1_btnSelectMssqlDBConnectionString_Caption");
        }

        private string GetConnectString()
        {
            // Throws NullReferenceException if no connection string has been entered, because
            // EditValue is then null.
            return this.btnSelectMssqlDBConnectionString.EditValue.ToString();
        }

        Configuration GetDestDBConnection(string filename)
        {
            // The radio group value must parse as an integer, or int.Parse throws before any
            // helper is built.
            int type = int.Parse(this.rgbDBType.EditValue.ToString());
            DbDataHelper Helper = new DbDataHelper(type,filename,GetConnectString());
            // Passes this form along with the configuration file name.
            Configuration config = Helper.AddToHibernateConfig("DorbeTor000DB.cfg.xml",this);
            return config;
        }

        void StartToTransfer()
        {
            // When called from the thread started by OpenThread this is true, so the body runs on
            // the UI thread and the background thread only waits on Invoke.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(this.StartToTransfer));
                return;
            }
            // Convert.ToString gives an empty string for a null EditValue instead of throwing.
            string filename = Convert.ToString(this.btnSelectMssqlDBConnectionString.EditValue);

            // Both labels receive the same path in btnSelectFile_Click, so after a file is chosen
            // both checks pass together.
            if (lblSourceFile.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show(LanguageManager.GetStringByKey("L_inputDestDbName"));
                return;
            }
            if (lblDestFile.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show(LanguageManager.GetStringByKey("L_inputDestDbName"));
                return;
            }

            DataTransferManager mgr = new DataTransferManager();
            mgr.ProgressBarMaxChanged += new DataTransferManager.SetProgressBarMaxDelegate(this.ProgressBarMaxChanged);
            mgr.ProgressBarIncrement += new DataTransferManager.ProgressBarIncrementDelegate(this.ProgressBarIncrement);
            mgr.Errored += new DataTransferManager.ErroredEventHandler(this.TransferDataOnErrored);
            mgr.Finished += new DataTransferManager.FinishedEventHandler(this.TransferDataOnFinished);
            mgr.Condition = null;
            
            MessageBox.Show("保存时间戳的表（CHECKINOUT）有大量数据库，请耐心等待。。。");

            // Whole minutes between the local clock and the server time, truncated by the cast:
            // local 10:05:50 against server 10:00:00 gives 5.83, then 5. The value is negative
            // when the local clock is behind.
            int rightTime = (int)System.DateTime.Now.Subtract(CommonDataProvider.Instance.DefaultServerDateTime).TotalMinutes;
            MessageBox.Show(rightTime.ToString());
        }

        void OpenThread()
        {
            Thread thread = new Thread(new ThreadStart(this.StartToTransfer));
            // A background thread does not keep the process alive after the form closes.
            thread.IsBackground = true;
            thread.Start();
        }

        private void ProgressBarMaxChanged(int max)
        {
            // Resets the bar to the range 0 to max and moves it back to the start for each new
            // total.
            this.xtraUserControl11.progressBar1.Properties.Minimum = 0;
            this.xtraUserControl11.progressBar1.Properties.Maximum = max;

            this.xtraUserControl11.progressBar1.Position = 0;
        }

        private void ProgressBarIncrement()
        {
        }

        // As in the built copy, the outcome is shown when the transfer reports it, not when it is
        // set up.
        private void TransferDataOnErrored(string msg)
        {
            MessageBox.Show(msg);
        }

        private void TransferDataOnFinished()
        {
            MessageBox.Show(LanguageManager.GetStringByKey("L_MsgTransferSuccess"));
        }

        private void rgbDBType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            int select = int.Parse(this.rgbDBType.EditValue.ToString());
            // A value of 3 limits the dialog to .mdb files; any other value shows .bak files.
            if (select == 3)//msaccess
            {
                dialog.Filter = "msaccess(*.mdb)|*.mdb";
            }
            else//SqlServer
            {
                dialog.Filter = "backup files(*.bak)|*.bak";
            }
            dialog.Multiselect = false;
            dialog.DefaultExt = ".mdb";
            // The default name is 5000.mdb in the current directory, whichever filter is active.
            dialog.FileName = System.IO.Directory.GetCurrentDirectory() +"\\5000.mdb";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.lblSourceFile.Text = dialog.FileName;
                this.lblDestFile.Text = dialog.FileName;
            }
        }

        private void btnTransfer_Click(object sender, EventArgs e)
        {
            // Replaces the editor text with the helper's stored connection string before the
            // transfer thread starts.
            this.btnSelectMssqlDBConnectionString.Text = DbDataHelper.sConnectString;
            OpenThread();
        }



        private void MainForm_Load(object sender, EventArgs e)
        {
            this.Left = this.Left;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
