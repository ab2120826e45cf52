/*
 * Lets the user pick a DirectShow video input, preview it live and grab one frame as a still photo
 * that the caller reads through CaptureImage. Load fills the camera list. Connect starts the
 * preview. Capture copies the current frame into the preview picture. Save closes with OK only
 * when a photo exists. The static names cameraName and tempCameraName are shared by every instance
 * of the form. They track which camera is running against which is selected, and they are reset
 * whenever the preview stops.
 */
#region Using Namespace
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;

using AForge.Video.DirectShow;
using AForge.Controls;
using AForge.Video;
using DevExpress.XtraEditors.Controls;
using BelviFen.UI.Base;
using BelviFen.LorriNo;
#endregion

namespace BelviFen.UI.HR
{
    public class FormCapture : FrmBase
    {
        public FormCapture()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stays null when no video input device was found; CameraConn treats null as "no camera".
        /// </summary>
        private FilterInfoCollection videoDevices;
        private VideoCaptureDevice videoSource;
        /// <summary>
        /// Set only after a preview actually starts; tempCameraName holds the combo text last
        /// selected.
        /// </summary>
        private static string cameraName;
        private static string tempCameraName;

        private IContainer components;
        private Panel panelControl1;
        private GroupBox groupBoxPreviewPhoto;
        private BelviFen.LorriNo.SimpleButton btnCancel;
        private BelviFen.LorriNo.SimpleButton btnCameral;
        private BelviFen.LorriNo.SimpleButton btnSave;
        private BelviFen.LorriNo.SimpleButton btnConnect;
        private BelviFen.LorriNo.SimpleButton btnDisconnect;
        private VideoSourcePlayer videoSourcePlayer;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCameras;
        private PictureBox pic_photobox;

        /// <summary>
        /// Returns null until a capture succeeds, so callers should check it after an OK result.
        /// </summary>
        public Image CaptureImage
        {
            get { return this.pic_photobox.Image; }
        }

        /// <summary>
        /// 拍摄
        /// </summary>
        private void btnCapture_Click(object sender, EventArgs e)
        {
            // Clearing first means a failed capture leaves no stale photo for Save to accept.
            this.pic_photobox.Image = null;
            this.StartShoot();
        }

        private void FormCapture_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the preview and waits for it, then clears both static names so the next form
            // starts with no connected camera.
            this.videoSourcePlayer.SignalToStop();
            this.videoSourcePlayer.WaitForStop();
            cameraName = null;
            tempCameraName = null;
        }

        private void FormCapture_Load(object sender, EventArgs e)
        {
            try
            {
                this.videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
                if (this.videoDevices.Count == 0)
                {
                    // An empty device list is routed through the catch below, leaving videoDevices
                    // null.
                    throw new ApplicationException();
                }
                foreach (FilterInfo device in this.videoDevices)
                {
                    this.cmbCameras.Properties.Items.Add(device.Name);
                }
                this.cmbCameras.SelectedIndex = 0;
            }
            catch (ApplicationException)
            {
                this.videoDevices = null;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.pic_photobox.Image != null)
            {
                // When the form is shown with ShowDialog, setting DialogResult closes it and
                // returns OK to the caller.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                XtraMessageBoxHelper.Error(crm.GetString("NoPhotos"));
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.videoSourcePlayer.SignalToStop();
            this.videoSourcePlayer.WaitForStop();
            cameraName = null;
            tempCameraName = null;
            // This also closes the form, so FormClosing runs and stops the player again.
            this.DialogResult = DialogResult.Cancel;
        }
        private void btnConnect_Click(object sender, EventArgs e)
        {
            // Stops the running preview only when the selection differs from the connected camera.
            // For example, with "A" running and "B" selected, "A" is stopped before "B" starts.
            if (tempCameraName != cameraName)
            {
                this.videoSourcePlayer.SignalToStop();
                this.videoSourcePlayer.WaitForStop();
            }
            this.CameraConn();
            // Connect stays enabled after a failed start so the user can retry.
            if (this.videoSourcePlayer.IsRunning)
            {
                this.btnConnect.Enabled = false;
            }
            else
            {
                this.btnConnect.Enabled = true;
            }
        }

        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            this.videoSourcePlayer.SignalToStop();
            this.videoSourcePlayer.WaitForStop();
            this.btnConnect.Enabled = true;
            cameraName = null;
            tempCameraName = null;
        }

        private void cmbOperationMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Disables Connect when the selected camera is the one already running.
            tempCameraName = this.cmbCameras.Text.ToString();
            if (tempCameraName != cameraName)
            {
                this.btnConnect.Enabled = true;
            }
            else
            {
                this.btnConnect.Enabled = false;
            }
        }

        private void StartShoot()
        {
            try
            {
                if (this.videoSourcePlayer.IsRunning)
                {
                    Bitmap bitmap = this.videoSourcePlayer.GetCurrentVideoFrame();
                    // Re-encoding the frame as JPEG gives the picture box its own image,
                    // independent of the bitmap disposed below. The stream is left open because an
                    // Image made by FromStream reads from its stream for as long as it lives.
                    MemoryStream ms = new MemoryStream();
                    bitmap.Save(ms, ImageFormat.Jpeg);
                    Image img = Image.FromStream(ms);
                    this.pic_photobox.Image = img;
                    bitmap.Dispose();
                }
                else
                //请连接摄像设备！
                {
                    XtraMessageBoxHelper.Error(crm.GetString("ConnectCameraDevice"));
                }
            }
            catch (Exception)
            {
                //摄像头异常，请重新启动相机！
                XtraMessageBoxHelper.Error(crm.GetString("CameraAnomaly"));
            }
        }

        private void CameraConn()
        {
            try
            {
                if (this.videoDevices != null)
                {
                    // Relies on the combo items being added in the same order as videoDevices, so
                    // the index maps directly.
                    VideoCaptureDevice captureDevice = new VideoCaptureDevice(this.videoDevices[this.cmbCameras.SelectedIndex].MonikerString);
                    captureDevice.DesiredFrameSize = new Size(320, 240);
                    // Requests a 320x240 frame at one frame per second.
                    captureDevice.DesiredFrameRate = 1;
                    this.videoSourcePlayer.VideoSource = captureDevice;
                    this.videoSourcePlayer.Start();
                    if (this.videoSourcePlayer.IsRunning)
                    {
                        cameraName = this.cmbCameras.Text.ToString();
                    }
                }
                else
                {
                    // With no devices, Capture and Save are disabled for the life of the form.
                    this.btnCameral.Enabled = false;
                    this.btnSave.Enabled = false;
                    //没有找到摄像设备！
                    XtraMessageBoxHelper.Error(crm.GetString("NoCamera"));
                }
            }
            catch (Exception)
            {
                //摄像头异常，请重新启动相机！
                XtraMessageBoxHelper.Error(crm.GetString("CameraAnomaly"));
                // On any failure, the preview is stopped and the names are cleared, so the next
                // Connect starts fresh.
                this.videoSourcePlayer.SignalToStop();
                this.videoSourcePlayer.WaitForStop();
                cameraName = null;
                tempCameraName = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a camera combo and two connection buttons on top, a live player on
        /// the left and the still preview on the right. Capture, Save and Cancel sit along the
        /// bottom, with each event wired to its handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new Panel();
            this.cmbCameras = new DevExpress.XtraEditors.ComboBoxEdit();
            this.videoSourcePlayer = new VideoSourcePlayer();
            this.btnConnect = new BelviFen.LorriNo.SimpleButton();
            this.btnDisconnect = new BelviFen.LorriNo.SimpleButton();
            this.btnCancel = new BelviFen.LorriNo.SimpleButton();
            this.btnCameral = new BelviFen.LorriNo.SimpleButton();
            this.btnSave = new BelviFen.LorriNo.SimpleButton();
            this.groupBoxPreviewPhoto = new GroupBox();
            this.pic_photobox = new PictureBox();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)this.cmbCameras.Properties).BeginInit();
            this.groupBoxPreviewPhoto.SuspendLayout();
            ((ISupportInitialize)this.pic_photobox).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cmbCameras);
            this.panelControl1.Controls.Add(this.videoSourcePlayer);
            this.panelControl1.Controls.Add(this.btnConnect);
            this.panelControl1.Controls.Add(this.btnDisconnect);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnCameral);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.groupBoxPreviewPhoto);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(3, 33);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(477, 269);
            this.panelControl1.TabIndex = 11;
            // 
            // cmbCameras
            // 
            this.cmbCameras.Location = new Point(9, 13);
            this.cmbCameras.Name = "cmbCameras";
            this.cmbCameras.Properties.Appearance.BackColor = Color.FromArgb(243, 245, 240);
            this.cmbCameras.Properties.Appearance.Options.UseBackColor = true;
            this.cmbCameras.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbCameras.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbCameras.Size = new Size(198, 20);
            this.cmbCameras.TabIndex = 26;
            this.cmbCameras.SelectedIndexChanged += new EventHandler(this.cmbOperationMode_SelectedIndexChanged);
            // 
            // videoSourcePlayer
            // 
            this.videoSourcePlayer.Location = new Point(9, 46);
            this.videoSourcePlayer.Name = "videoSourcePlayer";
            this.videoSourcePlayer.Size = new Size(250, 169);
            this.videoSourcePlayer.TabIndex = 25;
            this.videoSourcePlayer.Text = "videoSourcePlayer";
            this.videoSourcePlayer.VideoSource = null;
            // 
            // btnConnect
            // 
            this.btnConnect.Appearance.BackColor = Color.Transparent;
            this.btnConnect.Appearance.Options.UseBackColor = true;
            this.btnConnect.DialogResult = DialogResult.None;
            this.btnConnect.Location = new Point(213, 8);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new Size(125, 25);
            this.btnConnect.TabIndex = 9;
            this.btnConnect.Click += new EventHandler(this.btnConnect_Click);
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Appearance.BackColor = Color.Transparent;
            this.btnDisconnect.Appearance.Options.UseBackColor = true;
            this.btnDisconnect.DialogResult = DialogResult.None;
            this.btnDisconnect.Location = new Point(344, 8);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new Size(125, 25);
            this.btnDisconnect.TabIndex = 8;
            this.btnDisconnect.Click += new EventHandler(this.btnDisconnect_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = Color.Transparent;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.DialogResult = DialogResult.None;
            this.btnCancel.Location = new Point(344, 236);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(125, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnCameral
            // 
            this.btnCameral.Appearance.BackColor = Color.Transparent;
            this.btnCameral.Appearance.Options.UseBackColor = true;
            this.btnCameral.DialogResult = DialogResult.None;
            this.btnCameral.Location = new Point(9, 236);
            this.btnCameral.Name = "btnCameral";
            this.btnCameral.Size = new Size(125, 25);
            this.btnCameral.TabIndex = 1;
            this.btnCameral.Click += new EventHandler(this.btnCapture_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = Color.Transparent;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.DialogResult = DialogResult.None;
            this.btnSave.Location = new Point(213, 236);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(125, 25);
            this.btnSave.TabIndex = 1;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // groupBoxPreviewPhoto
            // 
            this.groupBoxPreviewPhoto.Controls.Add(this.pic_photobox);
            this.groupBoxPreviewPhoto.Location = new Point(269, 31);
            this.groupBoxPreviewPhoto.Name = "groupBoxPreviewPhoto";
            this.groupBoxPreviewPhoto.Size = new Size(200, 190);
            this.groupBoxPreviewPhoto.TabIndex = 6;
            this.groupBoxPreviewPhoto.TabStop = false;
            this.groupBoxPreviewPhoto.Text = "Preview";
            // 
            // pic_photobox
            // 
            this.pic_photobox.BackColor = Color.Transparent;
            this.pic_photobox.Location = new Point(6, 21);
            this.pic_photobox.Name = "pic_photobox";
            this.pic_photobox.Size = new Size(188, 163);
            this.pic_photobox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_photobox.TabIndex = 15;
            this.pic_photobox.TabStop = false;
            // 
            // FormCapture
            // 
            this.Appearance.BackColor = Color.FromArgb(243, 245, 240);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(483, 305);
            this.Controls.Add(this.panelControl1);
            this.DoubleBuffered = true;
            this.Name = "FormCapture";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new FormClosingEventHandler(this.FormCapture_FormClosing);
            this.Load += new EventHandler(this.FormCapture_Load);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)this.cmbCameras.Properties).EndInit();
            this.groupBoxPreviewPhoto.ResumeLayout(false);
            ((ISupportInitialize)this.pic_photobox).EndInit();
            this.ResumeLayout(false);
        }
    }
}
