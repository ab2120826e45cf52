#pragma warning disable
namespace BelviFen
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.pnlFirstMenu = new System.Windows.Forms.Panel();
            this.panelControlBox = new System.Windows.Forms.FlowLayoutPanel();
            this.picHome = new DevExpress.XtraEditors.PictureEdit();
            this.picSet = new DevExpress.XtraEditors.PictureEdit();
            this.picHelp = new DevExpress.XtraEditors.PictureEdit();
            this.picMin = new DevExpress.XtraEditors.PictureEdit();
            this.picMax = new DevExpress.XtraEditors.PictureEdit();
            this.picClose = new DevExpress.XtraEditors.PictureEdit();
            this.pnlSecondMenu = new System.Windows.Forms.Panel();
            this.ConnectZenlalorStatusImage = new DevExpress.XtraEditors.LabelControl();
            this.pnlTopBordor = new System.Windows.Forms.Panel();
            this.pnlBottomBordor = new System.Windows.Forms.Panel();
            this.pnlLeftBordor = new System.Windows.Forms.Panel();
            this.pnlRightBordor = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMainDetail = new DevExpress.XtraEditors.PanelControl();
            this.pnlFunction = new System.Windows.Forms.Panel();
            this.pnlLeftList = new System.Windows.Forms.Panel();
            this.pnlLeftLine = new System.Windows.Forms.Panel();
            this.pnlSplite = new DevExpress.XtraEditors.PanelControl();
            this.pnlStatus = new DevExpress.XtraEditors.PanelControl();
            this.picFrmMianWDMSStatus = new System.Windows.Forms.PictureBox();
            this.FrmMainlblWDMSStatus = new System.Windows.Forms.Label();
            this.panelButtomIcons = new System.Windows.Forms.Panel();
            this.picEmployee = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.picReport = new DevExpress.XtraEditors.LabelControl();
            this.picTerminal = new DevExpress.XtraEditors.LabelControl();
            this.picAttCalculation = new DevExpress.XtraEditors.LabelControl();
            this.picGrid = new DevExpress.XtraEditors.LabelControl();
            this.pnlBottomLine = new DevExpress.XtraEditors.PanelControl();
            this.lblLoginUser = new DevExpress.XtraEditors.LabelControl();
            this.lblRecords = new DevExpress.XtraEditors.LabelControl();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.mainFormContent = new System.Windows.Forms.Panel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.licenseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.configuratToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.FeedbackMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuUpdateHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlFirstMenu.SuspendLayout();
            this.panelControlBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose.Properties)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainDetail)).BeginInit();
            this.pnlLeftList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSplite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatus)).BeginInit();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFrmMianWDMSStatus)).BeginInit();
            this.panelButtomIcons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.mainFormContent.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFirstMenu
            // 
            this.pnlFirstMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(67)))));
            this.pnlFirstMenu.Controls.Add(this.panelControlBox);
            this.pnlFirstMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFirstMenu.Location = new System.Drawing.Point(0, 1);
            this.pnlFirstMenu.Name = "pnlFirstMenu";
            this.pnlFirstMenu.Size = new System.Drawing.Size(1024, 50);
            this.pnlFirstMenu.TabIndex = 1;
            this.pnlFirstMenu.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlFirstMenu_MouseDoubleClick);
            this.pnlFirstMenu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseDown);
            this.pnlFirstMenu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseMove);
            this.pnlFirstMenu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseUp);
            // 
            // panelControlBox
            // 
            this.panelControlBox.BackColor = System.Drawing.Color.Transparent;
            this.panelControlBox.Controls.Add(this.picHome);
            this.panelControlBox.Controls.Add(this.picSet);
            this.panelControlBox.Controls.Add(this.picHelp);
            this.panelControlBox.Controls.Add(this.picMin);
            this.panelControlBox.Controls.Add(this.picMax);
            this.panelControlBox.Controls.Add(this.picClose);
            this.panelControlBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControlBox.Location = new System.Drawing.Point(836, 0);
            this.panelControlBox.Name = "panelControlBox";
            this.panelControlBox.Size = new System.Drawing.Size(188, 50);
            this.panelControlBox.TabIndex = 0;
            this.panelControlBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseDown);
            this.panelControlBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseMove);
            this.panelControlBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseUp);
            // 
            // picHome
            // 
            this.picHome.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.picHome.EditValue = global::BelviFen.Properties.Resources.Home;
            this.picHome.Location = new System.Drawing.Point(3, 10);
            this.picHome.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.picHome.Name = "picHome";
            this.picHome.Properties.AllowFocused = false;
            this.picHome.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picHome.Properties.Appearance.Options.UseBackColor = true;
            this.picHome.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picHome.Properties.ShowMenu = false;
            this.picHome.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picHome.Size = new System.Drawing.Size(25, 25);
            this.picHome.TabIndex = 5;
            this.picHome.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picHome_MouseClick);
            this.picHome.MouseEnter += new System.EventHandler(this.picHome_MouseEnter);
            this.picHome.MouseLeave += new System.EventHandler(this.picHome_MouseLeave);
            // 
            // picSet
            // 
            this.picSet.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.picSet.EditValue = global::BelviFen.Properties.Resources.Set;
            this.picSet.Location = new System.Drawing.Point(34, 10);
            this.picSet.Name = "picSet";
            this.picSet.Properties.AllowFocused = false;
            this.picSet.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picSet.Properties.Appearance.Options.UseBackColor = true;
            this.picSet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picSet.Properties.ShowMenu = false;
            this.picSet.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picSet.Size = new System.Drawing.Size(25, 25);
            this.picSet.TabIndex = 4;
            this.picSet.Click += new System.EventHandler(this.picSet_Click);
            this.picSet.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picSet_MouseClick);
            this.picSet.MouseEnter += new System.EventHandler(this.picSet_MouseEnter);
            this.picSet.MouseLeave += new System.EventHandler(this.picSet_MouseLeave);
            // 
            // picHelp
            // 
            this.picHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.picHelp.EditValue = global::BelviFen.Properties.Resources.Help;
            this.picHelp.Location = new System.Drawing.Point(65, 10);
            this.picHelp.Name = "picHelp";
            this.picHelp.Properties.AllowFocused = false;
            this.picHelp.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picHelp.Properties.Appearance.Options.UseBackColor = true;
            this.picHelp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picHelp.Properties.ShowMenu = false;
            this.picHelp.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picHelp.Size = new System.Drawing.Size(25, 25);
            this.picHelp.TabIndex = 3;
            this.picHelp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picHelp_MouseClick);
            this.picHelp.MouseEnter += new System.EventHandler(this.picHelp_MouseEnter);
            this.picHelp.MouseLeave += new System.EventHandler(this.picHelp_MouseLeave);
            // 
            // picMin
            // 
            this.picMin.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.picMin.EditValue = global::BelviFen.Properties.Resources.Min;
            this.picMin.Location = new System.Drawing.Point(96, 10);
            this.picMin.Name = "picMin";
            this.picMin.Properties.AllowFocused = false;
            this.picMin.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picMin.Properties.Appearance.Options.UseBackColor = true;
            this.picMin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picMin.Properties.ShowMenu = false;
            this.picMin.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picMin.Size = new System.Drawing.Size(25, 25);
            this.picMin.TabIndex = 2;
            this.picMin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picMin_MouseClick);
            this.picMin.MouseEnter += new System.EventHandler(this.picMin_MouseEnter);
            this.picMin.MouseLeave += new System.EventHandler(this.picMin_MouseLeave);
            // 
            // picMax
            // 
            this.picMax.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.picMax.EditValue = global::BelviFen.Properties.Resources.Max;
            this.picMax.Location = new System.Drawing.Point(127, 10);
            this.picMax.Name = "picMax";
            this.picMax.Properties.AllowFocused = false;
            this.picMax.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picMax.Properties.Appearance.Options.UseBackColor = true;
            this.picMax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picMax.Properties.ShowMenu = false;
            this.picMax.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picMax.Size = new System.Drawing.Size(25, 25);
            this.picMax.TabIndex = 6;
            this.picMax.Tag = "0";
            this.picMax.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picMax_MouseClick);
            this.picMax.MouseEnter += new System.EventHandler(this.picMax_MouseEnter);
            this.picMax.MouseLeave += new System.EventHandler(this.picMax_MouseLeave);
            // 
            // picClose
            // 
            this.picClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.picClose.EditValue = global::BelviFen.Properties.Resources.Close;
            this.picClose.Location = new System.Drawing.Point(158, 10);
            this.picClose.Name = "picClose";
            this.picClose.Properties.AllowFocused = false;
            this.picClose.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Properties.Appearance.Options.UseBackColor = true;
            this.picClose.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picClose.Properties.ShowMenu = false;
            this.picClose.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.picClose.Size = new System.Drawing.Size(25, 25);
            this.picClose.TabIndex = 1;
            this.picClose.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseClick);
            this.picClose.MouseEnter += new System.EventHandler(this.picClose_MouseEnter);
            this.picClose.MouseLeave += new System.EventHandler(this.picClose_MouseLeave);
            // 
            // pnlSecondMenu
            // 
            this.pnlSecondMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSecondMenu.Location = new System.Drawing.Point(0, 0);
            this.pnlSecondMenu.Name = "pnlSecondMenu";
            this.pnlSecondMenu.Size = new System.Drawing.Size(1022, 65);
            this.pnlSecondMenu.TabIndex = 2;
            // 
            // ConnectZenlalorStatusImage
            // 
            this.ConnectZenlalorStatusImage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.ConnectZenlalorStatusImage.Location = new System.Drawing.Point(199, 9);
            this.ConnectZenlalorStatusImage.Name = "ConnectZenlalorStatusImage";
            this.ConnectZenlalorStatusImage.Size = new System.Drawing.Size(16, 16);
            this.ConnectZenlalorStatusImage.TabIndex = 8;
            this.ConnectZenlalorStatusImage.Text = "                         ";
            this.ConnectZenlalorStatusImage.Click += new System.EventHandler(this.ShowPopNotify_Click);
            // 
            // pnlTopBordor
            // 
            this.pnlTopBordor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(67)))));
            this.pnlTopBordor.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopBordor.Location = new System.Drawing.Point(0, 0);
            this.pnlTopBordor.Name = "pnlTopBordor";
            this.pnlTopBordor.Size = new System.Drawing.Size(1024, 1);
            this.pnlTopBordor.TabIndex = 3;
            // 
            // pnlBottomBordor
            // 
            this.pnlBottomBordor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(67)))));
            this.pnlBottomBordor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomBordor.Location = new System.Drawing.Point(0, 727);
            this.pnlBottomBordor.Name = "pnlBottomBordor";
            this.pnlBottomBordor.Size = new System.Drawing.Size(1024, 1);
            this.pnlBottomBordor.TabIndex = 4;
            // 
            // pnlLeftBordor
            // 
            this.pnlLeftBordor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(193)))), ((int)(((byte)(67)))));
            this.pnlLeftBordor.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftBordor.Location = new System.Drawing.Point(0, 51);
            this.pnlLeftBordor.Name = "pnlLeftBordor";
            this.pnlLeftBordor.Size = new System.Drawing.Size(1, 676);
            this.pnlLeftBordor.TabIndex = 5;
            // 
            // pnlRightBordor
            // 
            this.pnlRightBordor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.pnlRightBordor.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRightBordor.Location = new System.Drawing.Point(1023, 51);
            this.pnlRightBordor.Name = "pnlRightBordor";
            this.pnlRightBordor.Size = new System.Drawing.Size(1, 676);
            this.pnlRightBordor.TabIndex = 6;
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.Controls.Add(this.pnlMainDetail);
            this.pnlMain.Controls.Add(this.pnlFunction);
            this.pnlMain.Controls.Add(this.pnlLeftList);
            this.pnlMain.Controls.Add(this.pnlSplite);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 65);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1022, 575);
            this.pnlMain.TabIndex = 8;
            // 
            // pnlMainDetail
            // 
            this.pnlMainDetail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pnlMainDetail.Appearance.Options.UseBackColor = true;
            this.pnlMainDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlMainDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainDetail.Location = new System.Drawing.Point(200, 40);
            this.pnlMainDetail.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMainDetail.Name = "pnlMainDetail";
            this.pnlMainDetail.Size = new System.Drawing.Size(822, 535);
            this.pnlMainDetail.TabIndex = 14;
            // 
            // pnlFunction
            // 
            this.pnlFunction.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFunction.Location = new System.Drawing.Point(200, 1);
            this.pnlFunction.Margin = new System.Windows.Forms.Padding(0);
            this.pnlFunction.Name = "pnlFunction";
            this.pnlFunction.Size = new System.Drawing.Size(822, 39);
            this.pnlFunction.TabIndex = 13;
            // 
            // pnlLeftList
            // 
            this.pnlLeftList.BackColor = System.Drawing.Color.Transparent;
            this.pnlLeftList.Controls.Add(this.pnlLeftLine);
            this.pnlLeftList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftList.Location = new System.Drawing.Point(0, 1);
            this.pnlLeftList.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLeftList.Name = "pnlLeftList";
            this.pnlLeftList.Size = new System.Drawing.Size(200, 574);
            this.pnlLeftList.TabIndex = 11;
            this.pnlLeftList.Visible = false;
            // 
            // pnlLeftLine
            // 
            this.pnlLeftLine.BackColor = System.Drawing.Color.LightGray;
            this.pnlLeftLine.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLeftLine.Location = new System.Drawing.Point(199, 0);
            this.pnlLeftLine.Name = "pnlLeftLine";
            this.pnlLeftLine.Size = new System.Drawing.Size(1, 574);
            this.pnlLeftLine.TabIndex = 0;
            // 
            // pnlSplite
            // 
            this.pnlSplite.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.pnlSplite.Appearance.Options.UseBackColor = true;
            this.pnlSplite.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSplite.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSplite.Location = new System.Drawing.Point(0, 0);
            this.pnlSplite.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSplite.Name = "pnlSplite";
            this.pnlSplite.Size = new System.Drawing.Size(1022, 1);
            this.pnlSplite.TabIndex = 0;
            // 
            // pnlStatus
            // 
            this.pnlStatus.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlStatus.Controls.Add(this.picFrmMianWDMSStatus);
            this.pnlStatus.Controls.Add(this.FrmMainlblWDMSStatus);
            this.pnlStatus.Controls.Add(this.ConnectZenlalorStatusImage);
            this.pnlStatus.Controls.Add(this.panelButtomIcons);
            this.pnlStatus.Controls.Add(this.pnlBottomLine);
            this.pnlStatus.Controls.Add(this.lblLoginUser);
            this.pnlStatus.Controls.Add(this.lblRecords);
            this.pnlStatus.Controls.Add(this.progressBar);
            this.pnlStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlStatus.Location = new System.Drawing.Point(0, 640);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Size = new System.Drawing.Size(1022, 36);
            this.pnlStatus.TabIndex = 1;
            // 
            // picFrmMianWDMSStatus
            // 
            this.picFrmMianWDMSStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picFrmMianWDMSStatus.Image = global::BelviFen.Properties.Resources.statusgreen;
            this.picFrmMianWDMSStatus.Location = new System.Drawing.Point(736, 7);
            this.picFrmMianWDMSStatus.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.picFrmMianWDMSStatus.Name = "picFrmMianWDMSStatus";
            this.picFrmMianWDMSStatus.Size = new System.Drawing.Size(25, 25);
            this.picFrmMianWDMSStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picFrmMianWDMSStatus.TabIndex = 52;
            this.picFrmMianWDMSStatus.TabStop = false;
            this.picFrmMianWDMSStatus.Visible = false;
            // 
            // FrmMainlblWDMSStatus
            // 
            this.FrmMainlblWDMSStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FrmMainlblWDMSStatus.AutoSize = true;
            this.FrmMainlblWDMSStatus.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FrmMainlblWDMSStatus.Location = new System.Drawing.Point(560, 12);
            this.FrmMainlblWDMSStatus.Name = "FrmMainlblWDMSStatus";
            this.FrmMainlblWDMSStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FrmMainlblWDMSStatus.Size = new System.Drawing.Size(137, 14);
            this.FrmMainlblWDMSStatus.TabIndex = 51;
            this.FrmMainlblWDMSStatus.Text = "WDMS DataSync Status";
            this.FrmMainlblWDMSStatus.Visible = false;
            // 
            // panelButtomIcons
            // 
            this.panelButtomIcons.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.panelButtomIcons.Controls.Add(this.picEmployee);
            this.panelButtomIcons.Controls.Add(this.picReport);
            this.panelButtomIcons.Controls.Add(this.picTerminal);
            this.panelButtomIcons.Controls.Add(this.picAttCalculation);
            this.panelButtomIcons.Controls.Add(this.picGrid);
            this.panelButtomIcons.Location = new System.Drawing.Point(402, 2);
            this.panelButtomIcons.Name = "panelButtomIcons";
            this.panelButtomIcons.Size = new System.Drawing.Size(134, 31);
            this.panelButtomIcons.TabIndex = 50;
            // 
            // picEmployee
            // 
            this.picEmployee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picEmployee.Appearance.HoverImageIndex = 1;
            this.picEmployee.Appearance.ImageIndex = 0;
            this.picEmployee.Appearance.ImageList = this.imageCollection1;
            this.picEmployee.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.picEmployee.Location = new System.Drawing.Point(8, 0);
            this.picEmployee.Name = "picEmployee";
            this.picEmployee.Size = new System.Drawing.Size(30, 30);
            this.picEmployee.TabIndex = 46;
            this.picEmployee.ToolTip = "Capture";
            this.picEmployee.Click += new System.EventHandler(this.picEmployee_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(28, 28);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "EmployeeCard.png");
            this.imageCollection1.Images.SetKeyName(1, "EmployeeCardM.png");
            this.imageCollection1.Images.SetKeyName(2, "TerminalCard.png");
            this.imageCollection1.Images.SetKeyName(3, "TerminalCardM.png");
            this.imageCollection1.Images.SetKeyName(4, "ReportCard.png");
            this.imageCollection1.Images.SetKeyName(5, "ReportCardM.png");
            this.imageCollection1.Images.SetKeyName(6, "Grid.png");
            this.imageCollection1.Images.SetKeyName(7, "GridM.png");
            this.imageCollection1.Images.SetKeyName(8, "Pie_.png");
            this.imageCollection1.Images.SetKeyName(9, "Pie_M.png");
            // 
            // picReport
            // 
            this.picReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picReport.Appearance.HoverImageIndex = 5;
            this.picReport.Appearance.ImageIndex = 4;
            this.picReport.Appearance.ImageList = this.imageCollection1;
            this.picReport.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.picReport.Location = new System.Drawing.Point(68, 1);
            this.picReport.Name = "picReport";
            this.picReport.Size = new System.Drawing.Size(30, 30);
            this.picReport.TabIndex = 48;
            this.picReport.ToolTip = "Capture";
            this.picReport.Click += new System.EventHandler(this.picReport_Click);
            // 
            // picTerminal
            // 
            this.picTerminal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picTerminal.Appearance.HoverImageIndex = 3;
            this.picTerminal.Appearance.ImageIndex = 2;
            this.picTerminal.Appearance.ImageList = this.imageCollection1;
            this.picTerminal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.picTerminal.Location = new System.Drawing.Point(38, 1);
            this.picTerminal.Name = "picTerminal";
            this.picTerminal.Size = new System.Drawing.Size(30, 30);
            this.picTerminal.TabIndex = 47;
            this.picTerminal.ToolTip = "Capture";
            this.picTerminal.Click += new System.EventHandler(this.picTerminal_Click);
            // 
            // picAttCalculation
            // 
            this.picAttCalculation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picAttCalculation.Appearance.HoverImageIndex = 9;
            this.picAttCalculation.Appearance.ImageIndex = 8;
            this.picAttCalculation.Appearance.ImageList = this.imageCollection1;
            this.picAttCalculation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.picAttCalculation.Location = new System.Drawing.Point(97, 1);
            this.picAttCalculation.Name = "picAttCalculation";
            this.picAttCalculation.Size = new System.Drawing.Size(30, 30);
            this.picAttCalculation.TabIndex = 50;
            this.picAttCalculation.ToolTip = "Capture";
            this.picAttCalculation.Click += new System.EventHandler(this.picAttCalculation_Click);
            // 
            // picGrid
            // 
            this.picGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picGrid.Appearance.HoverImageIndex = 7;
            this.picGrid.Appearance.ImageIndex = 6;
            this.picGrid.Appearance.ImageList = this.imageCollection1;
            this.picGrid.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.picGrid.Location = new System.Drawing.Point(38, 1);
            this.picGrid.Name = "picGrid";
            this.picGrid.Size = new System.Drawing.Size(30, 30);
            this.picGrid.TabIndex = 49;
            this.picGrid.ToolTip = "Capture";
            this.picGrid.Visible = false;
            this.picGrid.Click += new System.EventHandler(this.picGrid_Click);
            // 
            // pnlBottomLine
            // 
            this.pnlBottomLine.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.pnlBottomLine.Appearance.Options.UseBackColor = true;
            this.pnlBottomLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottomLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBottomLine.Location = new System.Drawing.Point(0, 0);
            this.pnlBottomLine.Name = "pnlBottomLine";
            this.pnlBottomLine.Size = new System.Drawing.Size(1022, 1);
            this.pnlBottomLine.TabIndex = 10;
            // 
            // lblLoginUser
            // 
            this.lblLoginUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLoginUser.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblLoginUser.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblLoginUser.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.lblLoginUser.Location = new System.Drawing.Point(810, 12);
            this.lblLoginUser.Name = "lblLoginUser";
            this.lblLoginUser.Size = new System.Drawing.Size(200, 14);
            this.lblLoginUser.TabIndex = 9;
            // 
            // lblRecords
            // 
            this.lblRecords.Location = new System.Drawing.Point(11, 11);
            this.lblRecords.Name = "lblRecords";
            this.lblRecords.Size = new System.Drawing.Size(100, 14);
            this.lblRecords.TabIndex = 8;
            this.lblRecords.Text = "                         ";
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.progressBar.Location = new System.Drawing.Point(633, 37);
            this.progressBar.Name = "progressBar";
            this.progressBar.Properties.ShowTitle = true;
            this.progressBar.Size = new System.Drawing.Size(153, 13);
            this.progressBar.TabIndex = 2;
            this.progressBar.Visible = false;
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "BelviFen";
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // mainFormContent
            // 
            this.mainFormContent.Controls.Add(this.pnlMain);
            this.mainFormContent.Controls.Add(this.pnlStatus);
            this.mainFormContent.Controls.Add(this.pnlSecondMenu);
            this.mainFormContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainFormContent.Location = new System.Drawing.Point(1, 51);
            this.mainFormContent.Name = "mainFormContent";
            this.mainFormContent.Size = new System.Drawing.Size(1022, 676);
            this.mainFormContent.TabIndex = 9;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.licenseToolStripMenuItem,
            this.toolStripSeparator2,
            this.configuratToolStripMenuItem,
            this.checkUpdateToolStripMenuItem,
            this.toolStripSeparator1,
            this.languageToolStripMenuItem,
            this.toolStripMenuItem1,
            this.FeedbackMenuItem,
            this.aboutToolStripMenuItem,
            this.tsMenuUpdateHistory});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(154, 176);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // licenseToolStripMenuItem
            // 
            this.licenseToolStripMenuItem.Name = "licenseToolStripMenuItem";
            this.licenseToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.licenseToolStripMenuItem.Text = "License";
            this.licenseToolStripMenuItem.Click += new System.EventHandler(this.licenseToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(150, 6);
            // 
            // configuratToolStripMenuItem
            // 
            this.configuratToolStripMenuItem.Name = "configuratToolStripMenuItem";
            this.configuratToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.configuratToolStripMenuItem.Text = "Configuration";
            this.configuratToolStripMenuItem.Click += new System.EventHandler(this.configuratToolStripMenuItem_Click);
            // 
            // checkUpdateToolStripMenuItem
            // 
            this.checkUpdateToolStripMenuItem.Name = "checkUpdateToolStripMenuItem";
            this.checkUpdateToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.checkUpdateToolStripMenuItem.Text = "CheckUpdate";
            this.checkUpdateToolStripMenuItem.Click += new System.EventHandler(this.checkUpdateToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(150, 6);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.languageToolStripMenuItem.Text = "Language";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(150, 6);
            this.toolStripMenuItem1.Visible = false;
            // 
            // FeedbackMenuItem
            // 
            this.FeedbackMenuItem.Name = "FeedbackMenuItem";
            this.FeedbackMenuItem.Size = new System.Drawing.Size(153, 22);
            this.FeedbackMenuItem.Text = "Feedback";
            this.FeedbackMenuItem.Click += new System.EventHandler(this.FeedbackMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // tsMenuUpdateHistory
            // 
            this.tsMenuUpdateHistory.Name = "tsMenuUpdateHistory";
            this.tsMenuUpdateHistory.Size = new System.Drawing.Size(153, 22);
            this.tsMenuUpdateHistory.Text = "Update History";
            this.tsMenuUpdateHistory.Click += new System.EventHandler(this.tsMenuUpdateHistory_Click);
            // 
            // MainForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 728);
            this.Controls.Add(this.mainFormContent);
            this.Controls.Add(this.pnlRightBordor);
            this.Controls.Add(this.pnlLeftBordor);
            this.Controls.Add(this.pnlBottomBordor);
            this.Controls.Add(this.pnlFirstMenu);
            this.Controls.Add(this.pnlTopBordor);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm2_FormClosing);
            this.Load += new System.EventHandler(this.MainForm2_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.pnlFirstMenu.ResumeLayout(false);
            this.panelControlBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picHome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose.Properties)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainDetail)).EndInit();
            this.pnlLeftList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSplite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlStatus)).EndInit();
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFrmMianWDMSStatus)).EndInit();
            this.panelButtomIcons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.mainFormContent.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnlFirstMenu;
        private System.Windows.Forms.Panel pnlSecondMenu;
        private System.Windows.Forms.Panel pnlTopBordor;
        private System.Windows.Forms.Panel pnlBottomBordor;
        private System.Windows.Forms.Panel pnlLeftBordor;
        private System.Windows.Forms.Panel pnlRightBordor;
        private System.Windows.Forms.Panel pnlMain;
        private DevExpress.XtraEditors.PictureEdit picMax;
        private DevExpress.XtraEditors.PictureEdit picHome;
        private DevExpress.XtraEditors.PictureEdit picSet;
        private DevExpress.XtraEditors.PictureEdit picHelp;
        private DevExpress.XtraEditors.PictureEdit picMin;
        private DevExpress.XtraEditors.PictureEdit picClose;
        public System.Windows.Forms.NotifyIcon notifyIcon;
        private DevExpress.XtraEditors.PanelControl pnlSplite;
        private System.Windows.Forms.Panel pnlFunction;
        private System.Windows.Forms.Panel pnlLeftList;
        private DevExpress.XtraEditors.PanelControl pnlStatus;
        private System.Windows.Forms.Panel mainFormContent;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem licenseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configuratToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem FeedbackMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private DevExpress.XtraEditors.LabelControl lblRecords;
        private System.Windows.Forms.Panel pnlLeftLine;
        private DevExpress.XtraEditors.LabelControl lblLoginUser;
        private DevExpress.XtraEditors.PanelControl pnlBottomLine;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl picEmployee;
        private DevExpress.XtraEditors.LabelControl picReport;
        private DevExpress.XtraEditors.LabelControl picTerminal;
        private DevExpress.XtraEditors.LabelControl picGrid;
        private DevExpress.XtraEditors.LabelControl picAttCalculation;
        private System.Windows.Forms.Panel panelButtomIcons;
        public DevExpress.XtraEditors.PanelControl pnlMainDetail;
        private DevExpress.XtraEditors.LabelControl ConnectZenlalorStatusImage;
        private System.Windows.Forms.PictureBox picFrmMianWDMSStatus;
        private System.Windows.Forms.Label FrmMainlblWDMSStatus;
        private System.Windows.Forms.FlowLayoutPanel panelControlBox;
        private System.Windows.Forms.ToolStripMenuItem tsMenuUpdateHistory;
    }
}
