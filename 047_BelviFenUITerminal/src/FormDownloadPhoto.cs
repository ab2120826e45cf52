/*
 * Lets the user list, filter, download and view attendance photos for a set of terminals.
 * GetDataType turns the filter radio group and the date and time editors into a DataType. The
 * search path hands that range to FilterPhotoEntity over the photos AttPhotoManager returns, then
 * binds the result to the grid. The download path starts a DownloadAttPhotoes job on a background
 * thread; its finish or error callback is marshalled back to the UI thread, clears the shared busy
 * flag and, on success, reruns the search. Clicking a grid cell loads that row's image file into
 * the picture box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using BelviFen.LorriNo;
using BelviFen.UI.Base;
using BelviFen.Language;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.Log;
using BelviFen.UI.Terminal.AttPhotoManage;

namespace BelviFen.UI.Terminal
{
    public class FormDownloadPhoto : FrmBase
    {
        /// <summary>
        /// Time filter passed between the UI and the download and search code; iFlag 0 means no
        /// time limit, and then start and end stay at DateTime.MinValue.
        /// </summary>
        public class DataType
        {
            public int iFlag { get; set; }
            public DateTime start { get; set; }
            public DateTime end { get; set; }
        }

        public FormDownloadPhoto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays null when the parameterless constructor is used, and then both buttons pass null
        /// on to the photo and download code.
        /// </summary>
        List<Entities.Terminals.Terminal> Terminals { get; set; }

        public NotifyIcon notifyIcon { get; set; }

        /// <summary>
        /// Binding an empty list of the entity type lets the grid build its columns before
        /// Columns[3] and Columns[4] are indexed below. The custom-period defaults are written into
        /// the editors before the filter settles on the first option.
        /// </summary>
        public FormDownloadPhoto(List<Entities.Terminals.Terminal> terminals)
        {
            this.Terminals = terminals;
            InitializeComponent();

            List<PhotoEntity> entities = new List<PhotoEntity>();
            this.gridControl1.DataSource = entities;
            this.gridControl1.Refresh();

            this.gridView1.Columns[4].Visible = false;
            this.gridView1.Columns[3].DisplayFormat.FormatString = string.Format("{0} {1}", GlobaVaribles.DateFormatStr, GlobaVaribles.TimeFormatStr);
            SetTimePeriod(3);
            radioGrpFilter.SelectedIndex = 0;
        }

        /// <summary>
        /// Index 1 is the previous calendar month. Example: if now is in month 3, today moves into
        /// month 2, start is the 1st of month 2 at 00:00:01, and end is the 1st of month 3 minus
        /// one day, the last day of month 2, at 23:59:59. Only year and month are read after
        /// AddMonths, so day clamping has no effect. Index 3 joins each date editor's date with its
        /// time editor's time.
        /// </summary>
        private DataType GetDataType()
        {
            DataType dataType = new DataType();
            DateTime today = DateTime.Now;

            dataType.iFlag = radioGrpFilter.SelectedIndex == 0 ? 0 : 1;

            if (radioGrpFilter.SelectedIndex == 1)//Last Month
            {
                today = today.AddMonths(-1);
                dataType.start = new DateTime(today.Year, today.Month, 1, 0, 0, 1);
                dataType.end = dataType.start.AddMonths(1).AddDays(-1);
                dataType.end = new DateTime(dataType.end.Year, dataType.end.Month, dataType.end.Day, 23, 59, 59);
            }
            else if (radioGrpFilter.SelectedIndex == 2)//Current Month
            {
                dataType.start = new DateTime(today.Year, today.Month, 1, 0, 0, 1);
                dataType.end = dataType.start.AddMonths(1).AddDays(-1);
                dataType.end = new DateTime(dataType.end.Year, dataType.end.Month, dataType.end.Day, 23, 59, 59);
            }
            else if (radioGrpFilter.SelectedIndex == 3)//Customization Period
            {
                DateTime startTime = dateEditStart.DateTime;
                DateTime startHourMiniter = timeEditStart.Time;
                dataType.start = new DateTime(startTime.Year, startTime.Month, startTime.Day, startHourMiniter.Hour, startHourMiniter.Minute, startHourMiniter.Second);

                DateTime endTime = dateEditEnd.DateTime;
                DateTime endHourMiniter = timeEditEnd.Time;
                dataType.end = new DateTime(endTime.Year, endTime.Month, endTime.Day, endHourMiniter.Hour, endHourMiniter.Minute, endHourMiniter.Second);
            }

            return dataType;
        }

        private string deviceIsWorking = string.Empty;
        private string reachedMaxConnection = string.Empty;
        private string unSupportedPlatform = string.Empty;
        private string unPushSDLPhoto = string.Empty;
        /// <summary>
        /// The last four strings are message templates for the download job, and three of them
        /// carry a {0} placeholder.
        /// </summary>
        private void SetLanguage()
        {
            this.gridView1.Columns[0].Caption = crm.GetString("Terminal", "");
            this.gridView1.Columns[1].Caption = crm.GetString("lblEmpNumber.Text", "");
            this.gridView1.Columns[2].Caption = crm.GetString("EmployeeName", "");
            this.gridView1.Columns[3].Caption = crm.GetString("CapturedTime", "");

            this.radioGrpFilter.Properties.Items[0].Description = crm.GetString("AllPhotoes", "");
            this.radioGrpFilter.Properties.Items[1].Description = crm.GetString("LastMonth", "");
            this.radioGrpFilter.Properties.Items[2].Description = crm.GetString("CurrentMonth", "");
            this.radioGrpFilter.Properties.Items[3].Description = crm.GetString("UserCustomization", "");

            this.lblStartTime.Text = crm.GetString("colRoundFrom", "");
            this.lblEndTime.Text = crm.GetString("colRoundTo", "");

            this.deviceIsWorking = crm.GetString("DeviceIsWorking", "'{0}'It is communication,please wait a moment...");
            this.reachedMaxConnection = crm.GetString("reachedMaxConnection", "Can not connect to '{0}',over the max connection of the machin");
            this.unSupportedPlatform = crm.GetString("UnSupportedPlatform", "UnSupported Platform");
            this.unPushSDLPhoto = crm.GetString("IsPushConnection", "Push Device does not support this feature");
        }

        /// <summary>
        /// Static, so the flag is shared by every open instance of this form: only one download job
        /// runs at a time. Only OnFinished and OnErrored clear it, on the UI thread, or directly
        /// when the form's handle is gone.
        /// </summary>
        private static bool isDownloading = false;
        /// <summary>
        /// A click while a job is running starts nothing new but still shows the balloon. Dates go
        /// to the job as 14-digit yyyyMMddHHmmss strings, and deletePhoto is passed false.
        /// notifyIcon must be assigned before the button is clicked.
        /// </summary>
        private void btnDownloadPhoto_Click(object sender, EventArgs e)
        {
            DataType dataType = GetDataType();
            bool deleted = false;
            this.Cursor = Cursors.WaitCursor;
            if (!FormDownloadPhoto.isDownloading)
            {
                FormDownloadPhoto.isDownloading = true;
                DownloadAttPhotoes downloader = new DownloadAttPhotoes();
                downloader.terminalList = this.Terminals;
                downloader.iFlag = dataType.iFlag;
                downloader.start = dataType.start.ToString("yyyyMMddHHmmss");
                downloader.end = dataType.end.ToString("yyyyMMddHHmmss");
                downloader.deviceIsWorking = this.deviceIsWorking;
                downloader.reachedMaxConnection = this.reachedMaxConnection;
                downloader.unSupportedPlatform = this.unSupportedPlatform;
                downloader.unPushSDLPhoto = this.unPushSDLPhoto;
                downloader.deletePhoto = deleted;
                downloader.OnFinished += new DownloadAttPhotoes.FinishedEventHandle(OnFinished);
                downloader.OnError += new DownloadAttPhotoes.ErrorEventHandle(OnErrored);

                // A background thread does not keep the process alive if the form's application
                // exits mid-download.
                Thread job = new Thread(new ThreadStart(downloader.BeginDownload)) { IsBackground = true };
                job.Start();
            }

            notifyIcon.BalloonTipText = crm.GetString("DownloadingAttPhotoes", "");
            notifyIcon.BalloonTipTitle = crm.GetString("ProductName", "");
            notifyIcon.BalloonTipIcon = ToolTipIcon.Info;
            notifyIcon.ShowBalloonTip(3000);//限时显示Baloon tips
        }

        /// <summary>
        /// Raised on the worker thread. BeginInvoke queues the reset and the grid refresh onto the
        /// UI thread. Passing a null EventArgs is fine because btnSearchPhoto_Click never reads it.
        /// </summary>
        private void OnFinished()
        {
            try
            {
                this.BeginInvoke((ThreadStart)(() =>
                {
                    isDownloading = false;
                    this.Cursor = Cursors.Arrow;
                    btnSearchPhoto_Click(btnSearchPhoto, null);
                }));
            }
            catch { isDownloading = false; }
        }

        /// <summary>
        /// Same marshalling as OnFinished, but it shows the job's message instead of refreshing the
        /// grid.
        /// </summary>
        private void OnErrored(string message)
        {
            try
            {
                this.BeginInvoke((ThreadStart)(() =>
                {
                    isDownloading = false;
                    this.Cursor = Cursors.Arrow;
                    this.showErrorMessage(message);
                }));
            }
            catch { isDownloading = false; }
        }

        private void showErrorMessage(string message)
        {
            XtraMessageBoxHelper.Error(message);
        }

        /// <summary>
        /// When iFlag is 0 the input list itself is returned, not a copy. Otherwise both ends of
        /// the range are inclusive.
        /// </summary>
        private List<PhotoEntity> FilterPhotoEntity(List<PhotoEntity> entities, DataType dataType)
        {
            List<PhotoEntity> dataEntities = entities;
            if (dataType.iFlag > 0)
            {
                dataEntities = entities.FindAll(photo => photo.CapturedTime >= dataType.start && photo.CapturedTime <= dataType.end);
            }

            return dataEntities;
        }

        /// <summary>
        /// Holds the last filtered result that the grid is bound to.
        /// </summary>
        List<PhotoEntity> photoes = new List<PhotoEntity>();
        /// <summary>
        /// Reads every photo for the terminals, then filters by the current range. An empty result
        /// shows a prompt and leaves the grid unchanged. If called off the UI thread, it re-enters
        /// itself through Invoke, so the binding always happens on the UI thread. Any exception is
        /// only logged, by message.
        /// </summary>
        private void btnSearchPhoto_Click(object sender, EventArgs e)
        {
            try
            {
                DataType dataType = GetDataType();
                List<PhotoEntity> entities = AttPhotoManager.GetPhotos(Terminals);
                photoes = FilterPhotoEntity(entities, dataType);
                if (photoes.Count <= 0)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("PromptNoData", ""));
                }
                else
                {
                    if (this.gridControl1.InvokeRequired)
                    {
                        MethodInvoke method = new MethodInvoke(this.btnSearchPhoto_Click);
                        this.Invoke(method,
                            new object[] { sender, e });
                    }
                    else
                    {
                        this.gridControl1.DataSource = photoes;
                        this.gridControl1.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, null);
            }
        }

        /// <summary>
        /// Matches the click handler's signature so btnSearchPhoto_Click can be invoked through it.
        /// </summary>
        delegate void MethodInvoke(object sender, EventArgs e);

        /// <summary>
        /// The click event carries no position, so the screen mouse position is converted to grid
        /// coordinates and hit-tested. Only clicks on a row cell with a valid focused row load a
        /// picture.
        /// </summary>
        private void gridControl1_Click(object sender, EventArgs e)
        {
            Point pt = this.gridView1.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = this.gridView1.CalcHitInfo(pt);

            if (hi != null && hi.InRowCell && gridView1.FocusedRowHandle >= 0)
            {
                PhotoEntity rowData = this.gridView1.GetFocusedRow() as PhotoEntity;

                try
                {
                    // If the file is missing or unreadable, the exception is logged and the
                    // previous image stays shown. Image.FromFile keeps the file open while the
                    // image is alive.
                    this.attPicture.Image = Image.FromFile(rowData.FilePath);
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message, null);
                }
                this.attPicture.Refresh();
            }
        }

        private void FormDownloadPhoto_Load(object sender, EventArgs e)
        {
            SetLanguage();
        }

        /// <summary>
        /// Only the custom period leaves the editors editable. The other options just display their
        /// preset range there.
        /// </summary>
        private void radioGrpFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelTimePeriod.Enabled = radioGrpFilter.SelectedIndex == 3;
            SetTimePeriod(radioGrpFilter.SelectedIndex);
        }

        /// <summary>
        /// The times are always reset to 00:00:01 and 23:59:59. Index 0 changes no dates, and index
        /// 3 defaults to the seven days up to now.
        /// </summary>
        private void SetTimePeriod(int iIndex)
        {
            DateTime time = DateTime.Now;
            this.timeEditStart.Time = new DateTime(time.Year, time.Month, time.Day, 0, 0, 1);
            this.timeEditEnd.Time = new DateTime(time.Year, time.Month, time.Day, 23, 59, 59);
            if (iIndex == 1)
            {
                time = time.AddMonths(-1);
                this.dateEditStart.DateTime = new DateTime(time.Year, time.Month, 1);
                this.dateEditEnd.DateTime = this.dateEditStart.DateTime.AddMonths(1).AddDays(-1);
            }
            else if (iIndex == 2)
            {
                this.dateEditStart.DateTime = new DateTime(time.Year, time.Month, 1);
                this.dateEditEnd.DateTime = this.dateEditStart.DateTime.AddMonths(1).AddDays(-1);
            }
            else if (iIndex == 3)
            {
                this.dateEditStart.DateTime = time.AddDays(-7);
                this.dateEditEnd.DateTime = DateTime.Now;
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dateEditStart = new DevExpress.XtraEditors.DateEdit();
            this.lblStartTime = new DevExpress.XtraEditors.LabelControl();
            this.lblEndTime = new DevExpress.XtraEditors.LabelControl();
            this.dateEditEnd = new DevExpress.XtraEditors.DateEdit();
            this.timeEditStart = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditEnd = new DevExpress.XtraEditors.TimeEdit();
            this.radioGrpFilter = new DevExpress.XtraEditors.RadioGroup();
            this.panelTimePeriod = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.attPicture = new DevExpress.XtraEditors.PictureEdit();
            this.btnSearchPhoto = new BelviFen.LorriNo.SimpleButton();
            this.btnDownloadPhoto = new BelviFen.LorriNo.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGrpFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTimePeriod)).BeginInit();
            this.panelTimePeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attPicture.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dateEditStart
            // 
            this.dateEditStart.EditValue = null;
            this.dateEditStart.Location = new System.Drawing.Point(101, 12);
            this.dateEditStart.Name = "dateEditStart";
            this.dateEditStart.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.dateEditStart.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStart.Size = new System.Drawing.Size(125, 20);
            this.dateEditStart.TabIndex = 0;
            // 
            // lblStartTime
            // 
            this.lblStartTime.Location = new System.Drawing.Point(3, 13);
            this.lblStartTime.Name = "lblStartTime";
            this.lblStartTime.Size = new System.Drawing.Size(70, 14);
            this.lblStartTime.TabIndex = 1;
            this.lblStartTime.Text = "labelControl1";
            // 
            // lblEndTime
            // 
            this.lblEndTime.Location = new System.Drawing.Point(335, 13);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(70, 14);
            this.lblEndTime.TabIndex = 3;
            this.lblEndTime.Text = "labelControl2";
            // 
            // dateEditEnd
            // 
            this.dateEditEnd.EditValue = null;
            this.dateEditEnd.Location = new System.Drawing.Point(433, 12);
            this.dateEditEnd.Name = "dateEditEnd";
            this.dateEditEnd.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.dateEditEnd.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEnd.Size = new System.Drawing.Size(125, 20);
            this.dateEditEnd.TabIndex = 2;
            // 
            // timeEditStart
            // 
            this.timeEditStart.EditValue = new System.DateTime(2014, 8, 28, 0, 0, 0, 0);
            this.timeEditStart.Location = new System.Drawing.Point(232, 12);
            this.timeEditStart.Name = "timeEditStart";
            this.timeEditStart.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.timeEditStart.Properties.Appearance.Options.UseBackColor = true;
            this.timeEditStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditStart.Size = new System.Drawing.Size(85, 20);
            this.timeEditStart.TabIndex = 4;
            // 
            // timeEditEnd
            // 
            this.timeEditEnd.EditValue = new System.DateTime(2014, 8, 28, 0, 0, 0, 0);
            this.timeEditEnd.Location = new System.Drawing.Point(564, 12);
            this.timeEditEnd.Name = "timeEditEnd";
            this.timeEditEnd.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.timeEditEnd.Properties.Appearance.Options.UseBackColor = true;
            this.timeEditEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditEnd.Size = new System.Drawing.Size(85, 20);
            this.timeEditEnd.TabIndex = 5;
            // 
            // radioGrpFilter
            // 
            this.radioGrpFilter.Location = new System.Drawing.Point(36, 40);
            this.radioGrpFilter.Name = "radioGrpFilter";
            this.radioGrpFilter.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGrpFilter.Properties.Appearance.Options.UseBackColor = true;
            this.radioGrpFilter.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "All Photo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Last Month"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Current Month"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Customization Period")});
            this.radioGrpFilter.Size = new System.Drawing.Size(651, 31);
            this.radioGrpFilter.TabIndex = 8;
            this.radioGrpFilter.SelectedIndexChanged += new System.EventHandler(this.radioGrpFilter_SelectedIndexChanged);
            // 
            // panelTimePeriod
            // 
            this.panelTimePeriod.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTimePeriod.Controls.Add(this.lblStartTime);
            this.panelTimePeriod.Controls.Add(this.dateEditStart);
            this.panelTimePeriod.Controls.Add(this.dateEditEnd);
            this.panelTimePeriod.Controls.Add(this.lblEndTime);
            this.panelTimePeriod.Controls.Add(this.timeEditEnd);
            this.panelTimePeriod.Controls.Add(this.timeEditStart);
            this.panelTimePeriod.Enabled = false;
            this.panelTimePeriod.Location = new System.Drawing.Point(36, 78);
            this.panelTimePeriod.Name = "panelTimePeriod";
            this.panelTimePeriod.Size = new System.Drawing.Size(651, 41);
            this.panelTimePeriod.TabIndex = 9;
            this.panelTimePeriod.UseDisabledStatePainter = false;
            // 
            // gridControl1
            // 
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl1.Location = new System.Drawing.Point(36, 126);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(651, 428);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Click += new System.EventHandler(this.gridControl1_Click);
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // attPicture
            // 
            this.attPicture.Location = new System.Drawing.Point(693, 126);
            this.attPicture.Name = "attPicture";
            this.attPicture.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.attPicture.Properties.Appearance.Options.UseBackColor = true;
            this.attPicture.Properties.ShowMenu = false;
            this.attPicture.Size = new System.Drawing.Size(219, 246);
            this.attPicture.TabIndex = 11;
            // 
            // btnSearchPhoto
            // 
            this.btnSearchPhoto.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchPhoto.Appearance.Options.UseBackColor = true;
            this.btnSearchPhoto.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSearchPhoto.Location = new System.Drawing.Point(693, 46);
            this.btnSearchPhoto.Name = "btnSearchPhoto";
            this.btnSearchPhoto.Size = new System.Drawing.Size(125, 25);
            this.btnSearchPhoto.TabIndex = 12;
            this.btnSearchPhoto.Click += new System.EventHandler(this.btnSearchPhoto_Click);
            // 
            // btnDownloadPhoto
            // 
            this.btnDownloadPhoto.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnDownloadPhoto.Appearance.Options.UseBackColor = true;
            this.btnDownloadPhoto.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDownloadPhoto.Location = new System.Drawing.Point(693, 85);
            this.btnDownloadPhoto.Name = "btnDownloadPhoto";
            this.btnDownloadPhoto.Size = new System.Drawing.Size(125, 25);
            this.btnDownloadPhoto.TabIndex = 12;
            this.btnDownloadPhoto.Click += new System.EventHandler(this.btnDownloadPhoto_Click);
            // 
            // FormDownloadPhoto
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(924, 614);
            this.Controls.Add(this.btnDownloadPhoto);
            this.Controls.Add(this.btnSearchPhoto);
            this.Controls.Add(this.attPicture);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelTimePeriod);
            this.Controls.Add(this.radioGrpFilter);
            this.Name = "FormDownloadPhoto";
            this.Text = "";
            this.Load += new System.EventHandler(this.FormDownloadPhoto_Load);
            this.Controls.SetChildIndex(this.radioGrpFilter, 0);
            this.Controls.SetChildIndex(this.panelTimePeriod, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Controls.SetChildIndex(this.attPicture, 0);
            this.Controls.SetChildIndex(this.btnSearchPhoto, 0);
            this.Controls.SetChildIndex(this.btnDownloadPhoto, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGrpFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTimePeriod)).EndInit();
            this.panelTimePeriod.ResumeLayout(false);
            this.panelTimePeriod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attPicture.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.DateEdit dateEditStart;
        private DevExpress.XtraEditors.LabelControl lblStartTime;
        private DevExpress.XtraEditors.LabelControl lblEndTime;
        private DevExpress.XtraEditors.DateEdit dateEditEnd;
        private DevExpress.XtraEditors.TimeEdit timeEditStart;
        private DevExpress.XtraEditors.TimeEdit timeEditEnd;
        /// <summary>
        /// Item order 0 All, 1 Last Month, 2 Current Month, 3 Customization Period must match the
        /// index checks in GetDataType and SetTimePeriod.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGrpFilter;
        private DevExpress.XtraEditors.PanelControl panelTimePeriod;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PictureEdit attPicture;
        private BelviFen.LorriNo.SimpleButton btnSearchPhoto;
        private BelviFen.LorriNo.SimpleButton btnDownloadPhoto;
    }
}
