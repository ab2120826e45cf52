/*
 * Lists and downloads photos for a set of terminals, which come from DataService.Devices unless a
 * list is passed in. Both the search and the download buttons fetch entities through
 * PhotoService.GetPhotoEntity. Only when more than one terminal is involved are the entities
 * narrowed to the date range built from the radio group and the two date editors. Search fills the
 * grid after a counting pass inside ThreadEx.Run that drives the progress bar. Download asks for a
 * folder and hands the entities to PhotoService.DownloadPhoto while the form status shows
 * Processing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BelviFen.Entities.Terminals;
using BelviFen.UI.Base;
using BelviFen.UI.Terminal.AttPhotoManage;
using BelviFen.Utils;

namespace BelviFen.UI.Terminal
{
    public partial class FormDownloadPhoto : FrmBase
    {
        public NotifyIcon notifyIcon { get; set; }

        private List<Entities.Terminals.Terminal> Terminals { get; set; }
        
        public FormDownloadPhoto()
            
        {
            InitializeComponent();
            this.Terminals = null;
            this.Terminals = new List<Entities.Terminals.Terminal>();
            this.Terminals = DataService.Devices;
        }

        /// <summary>
        /// Runs the default constructor first, so InitializeComponent is called, and then replaces
        /// the device list with the given terminals.
        /// </summary>
        public FormDownloadPhoto(List<Entities.Terminals.Terminal> terminals)
            : this()
        {
            this.Terminals = terminals;
        }

        /// <summary>
        /// Radio value "0" yields a DataType with only the flag. Any other value also carries the
        /// date parts of both editors, which FilterPhotoEntity uses as an inclusive range.
        /// </summary>
        private DataType GetDataType()
        {
            if (radioGrpFilter.EditValue.ToString() == "0")
            {
                return new DataType { iFlag = Convert.ToInt32(radioGrpFilter.EditValue) };
            }

            return new DataType
            {
                iFlag = Convert.ToInt32(radioGrpFilter.EditValue),
                start = (Convert.ToDateTime(dateEditStart.EditValue)).Date,
                end = (Convert.ToDateTime(dateEditEnd.EditValue)).Date
            };
        }

        private void SetLanguage()
        {
            this.labelControl1.Text = this.PostMessage("Error", 38);
            this.labelControl3.Text = this.PostMessage("Duration", 7);
            this.radioGrpFilter.Properties.Items[0].Description = this.PostMessage("AllPhotos", 3);
            this.radioGrpFilter.Properties.Items[1].Description = this.PostMessage("CustomTime", 4);
            this.radioGrpFilter.Properties.Items[2].Description = this.PostMessage("HistoryTime", 5);
            this.btnSearchPhoto.Text = this.PostMessage("Search", 9);
            this.btnDownloadPhoto.Text = this.PostMessage("Download", 8);
            this.btnCancel.Text = this.PostMessage("Cancel", 20);
            this.gridView1.Columns["Sensor_ZKName"].Caption = this.PostMessage("Name_2", 32);
            this.gridView1.Columns["Time_Second"].Caption = this.PostMessage("Time", 33);
            // The localized header is used as a format string, with AtendConstant.Version_Name
            // placed at its first placeholder.
            this.Text = string.Format(this.PostMessage("HeaderDownloadPhoto", 40), new object[]{AtendConstant.Version_Name
});
        }

        private void btnDownloadPhoto_Click(object sender, EventArgs e)
        {
            List<PhotoEntity> entities = PhotoService.GetPhotoEntity(this.Terminals);

            // With a single terminal, every photo it holds is downloaded and the date filter is
            // ignored.
            if (this.Terminals.Count > 1)
            {
                DataType dataType = GetDataType();

                entities = FilterPhotoEntity(entities, dataType);
            }

            if (entities == null || entities.Count == 0)
            {
                FrmBase.Global.ShowErrorTips(this.PostMessage("NoRecord", 10));
                return;
            }

            log.Debug("btnDownloadPhoto_Click      entities.count=" + entities.Count);

            string saveFolder = WinUtility.SelectFolder();
            // An empty folder path skips the download and leaves the form unchanged.
            if (saveFolder.Length > 0)
            {
                try
                {
                    base.Status = FrmBase.BaseFormStatus.Processing;
                    PhotoService.DownloadPhoto(entities, saveFolder);
                    
                }
                catch (Exception ecp)
                {
                    Sys.Log.Error(ecp);
                    FrmBase.Global.ShowErrorTips(ecp.Message);
                }
                finally
                {
                    // Runs whether the download succeeds or throws, so the form never stays in the
                    // Processing state.
                    base.Status = FrmBase.BaseFormStatus.Ready;
                }

            }
        }

        private void OnFinished()
        {
            this.progressBar.Hide();
            string photoDownloadPath = SystemConfig.GetConfigValue("PhotoDownloadPath");
            this.LogText(0, this.PostMessage("DownloadSucceed", -1)+" -> " + photoDownloadPath);
            using (FormInfoTips infoTips = new FormInfoTips(FormInfoTips.DiplayTime.T3S))
            {
                infoTips.Show(this.PostMessage("DownloadSucceed"),FormInfoTips.InfoType.CHECKED);
            }
            FileUtil.OpenFolder(photoDownloadPath);
        }

        private void OnErrored(string message)
        {
            this.progressBar.Hide();
            Sys.Log.Error( this.PostMessage("HeadTip",-1)+" " + (string.IsNullOrEmpty(message) ? "" : message));
        }

        private void showErrorMessage(string message)
        {
            lbMessage.Text = message;
            lbMessage.Visible = true;
            lbTip.Visible = true;
            lbMessage.ForeColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Returns the input unchanged when it is null or the flag is 0. Otherwise it keeps photos
        /// whose Time_Second date lies between start and end inclusive. Only the date part is
        /// compared, so a photo taken at 23:59 on the end day is kept.
        /// </summary>
        private List<PhotoEntity> FilterPhotoEntity(List<PhotoEntity> entities, DataType dataType)
        {
            if (entities == null || dataType.iFlag == 0)
            {
                return entities;
            }

            return entities.Where(photo => Convert.ToDateTime(photo.Time_Second).Date >= dataType.start
                && Convert.ToDateTime(photo.Time_Second).Date <= dataType.end).ToList();
        }


        private void btnSearchPhoto_Click(object sender, EventArgs e)
        {
           
            this.gridControl1.DataSource = null;
            // Checked before fetching, so an empty or null terminal list shows the error tip and
            // never reaches PhotoService.
            if (this.Terminals == null || this.Terminals.Count == 0)
            {
                FrmBase.Global.ShowErrorTips(this.PostMessage("NoRecord", 10));
                return;
            }

            List<PhotoEntity> entities = PhotoService.GetPhotoEntity(this.Terminals);
            if (this.Terminals.Count > 1)
            {
                DataType dataType = GetDataType();
                

                entities = FilterPhotoEntity(entities, dataType);

                // Shows the error tip only on the filtered path; the single-terminal case falls
                // through to the inline message below.
                if (entities == null || entities.Count == 0)
                {
                    FrmBase.Global.ShowErrorTips(this.PostMessage("NoRecord", 10));
                    return;
                }
                
                log.Debug("btnSearchPhoto_Click   entities.count=" + entities.Count);

            }

            // Reached when one terminal yields no photos, and shows the red inline message instead
            // of a tip.
            if (entities == null || entities.Count == 0)
            {
                showErrorMessage("No photos!");
                return;
            }

            this.lbTip.Visible = true;
            this.lbMessage.Visible = true;
            this.gridControl1.DataSource = null;
            this.lbMessage.Text = string.Concat(new object[]
			{
				this.PostMessage("Total",-1),
				" ",
				entities.Count.ToString(),
				" "+this.PostMessage("records",-1)+"!"
			});
            // Both buttons stay disabled until the background pass finishes, so a second search or
            // a download cannot start over a half-filled grid.
            this.btnDownloadPhoto.Enabled = false;
            this.btnSearchPhoto.Enabled = false;
            this.progressBar.Minimum = 0;
            this.progressBar.Maximum = entities.Count;
            this.progressBar.Show();
            ThreadEx.Run(delegate
            {
                int counted = 0;
                // The predicate keeps every photo and serves only to advance the progress bar once
                // per entity. ToList forces it to run on all of them.
                entities = entities.Where(delegate (PhotoEntity photo)
                {
                    counted++;
                    // Copies the counter into a fresh local, so each queued update shows its own
                    // step rather than the final count.
                    int current = counted;
                    base.BeginInvoke(new Action(delegate { this.progressBar.Value = current; }));
                    return true;
                }).ToList<PhotoEntity>();
                // When the delegate is running off the UI thread, the grid and control updates are
                // posted to it; otherwise they are applied directly below.
                if (base.InvokeRequired)
                {
                    base.BeginInvoke(new Action(delegate
                    {
                        this.gridControl1.DataSource = entities;
                        this.lbTip.Visible = false;
                        this.lbMessage.Visible = false;
                        this.btnDownloadPhoto.Enabled = true;
                        this.btnSearchPhoto.Enabled = true;
                        this.progressBar.Hide();
                        // Columns are rebuilt from the data only for the multi-terminal case; the
                        // single-terminal grid keeps its designed columns.
                        if (this.Terminals.Count > 1)
                        {
                            this.gridControl1.MainView.PopulateColumns();
                        }
                    }));
                    return;
                }
                this.gridControl1.DataSource = entities;
                this.lbTip.Visible = false;
                this.lbMessage.Visible = false;
                this.btnDownloadPhoto.Enabled = true;
                this.btnSearchPhoto.Enabled = true;
                this.progressBar.Hide();
                if (this.Terminals.Count > 1)
                {
                    this.gridControl1.MainView.PopulateColumns();
                }
            });
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        private void FormDownloadPhoto_Load(object sender, EventArgs e)
        {
            SetLanguage();
        }

        private void radioGrpFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetTimePeriod(radioGrpFilter.SelectedIndex);
            // Downloading is allowed only for the custom and history periods. Index 0, all photos,
            // disables it until a search re-enables the button.
            this.btnDownloadPhoto.Enabled = (radioGrpFilter.SelectedIndex > 0);
        }

        /// <summary>
        /// Index 1 sets both editors to today, and index 2 sets a one-year range ending today.
        /// Index 0 and any other value disable both editors without changing their values.
        /// </summary>
        private void SetTimePeriod(int iIndex)
        {
            switch (iIndex)
            {
                case 0:
                    this.dateEditStart.Enabled = false;
                    this.dateEditEnd.Enabled = false;
                    return;
                case 1:
                    this.dateEditStart.Enabled = true;
                    this.dateEditEnd.Enabled = true;
                    this.dateEditEnd.EditValue = (this.dateEditStart.EditValue = DateTime.Now.Date);
                    return;
                case 2:
                    this.dateEditStart.Enabled = true;
                    this.dateEditEnd.Enabled = true;
                    this.dateEditEnd.EditValue = DateTime.Now.Date;
                    this.dateEditStart.EditValue = DateTime.Now.AddYears(-1).Date;
                    return;
                default:
                    this.dateEditStart.Enabled = false;
                    this.dateEditEnd.Enabled = false;
	                return;
            }
        }


        /// <summary>
        /// Filter settings passed from GetDataType to FilterPhotoEntity: iFlag 0 means no
        /// filtering, and start and end are inclusive dates.
        /// </summary>
        public class DataType
        {
            public int iFlag { get; set; }
            public DateTime start { get; set; }
            public DateTime end { get; set; }
        }


        
    }
}
