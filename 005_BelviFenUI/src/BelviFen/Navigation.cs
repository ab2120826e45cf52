/*
 * Shows a fixed diagram of six icon buttons (timetable, shifts, schedule, exception, calculate,
 * report), each with a caption panel under it and arrow images between them. On Load it fills the
 * captions from resource strings and enables each button only when the logged-in user has the
 * "Select" right for it. Clicking a button reads the "first,second" menu pair stored in its
 * ToolTipTitle and raises LoadMenu. Moving the mouse onto or off a button or its caption recolors
 * that caption.
 */
using System.ComponentModel;
using System.Data;
using BelviFen.BLL.HR;
using BelviFen.BLL.System;
using BelviFen.Entities.System;
using BelviFen.Language;
using BelviFen.UI.Base;
using BelviFen.UI.Interfaces;
using DevExpress.Utils;
using System.Drawing;
using System.Windows.Forms;
using System;
using BelviFen.Global.Core;

namespace BelviFen
{
    public class Navigation : ModuleBase
    {

        /// <summary>
        /// Handlers receive the two halves of the clicked button's ToolTipTitle, split at the
        /// comma.
        /// </summary>
        public delegate void LoadMenuEvent(string firstMenu, string secondMenu);
        /// <summary>
        /// A subscriber must be attached before any button is clicked, because picSecondMenu_Click
        /// invokes this event without checking it.
        /// </summary>
        public event LoadMenuEvent LoadMenu;


        private BelviFen.Entities.System.Menu menu = new BelviFen.Entities.System.Menu();

        /// <summary>
        /// Owns imageCollection1, which is built with this container, and is disposed in Dispose.
        /// </summary>
        private IContainer components = null;

        #region UI

        private global::System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.LabelControl lblNavTimetable;
        private global::System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LabelControl lblNavShift;
        private global::System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.LabelControl lblNavSchedule;
        private global::System.Windows.Forms.Panel panel7;
        private DevExpress.XtraEditors.LabelControl lblNavException;
        private global::System.Windows.Forms.Panel panel8;
        private DevExpress.XtraEditors.LabelControl lblNavCalculate;
        private global::System.Windows.Forms.Panel panel9;
        private DevExpress.XtraEditors.LabelControl lblNavReport;
        private DevExpress.Utils.ImageCollection imageCollection1;

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl btnTimetable;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.LabelControl btnShift;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LabelControl btnSchedule;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.LabelControl btnException;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.LabelControl btnNavCalculate;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.LabelControl btnReport;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl20;

        public Navigation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Splits the title on commas, so "Attendance,Shifts" gives firstMenu "Attendance" and
        /// secondMenu "Shifts". Segments after the second are ignored, and a title with no comma
        /// makes menus[1] throw IndexOutOfRangeException.
        /// </summary>
        private void picSecondMenu_Click(object sender, EventArgs e)
        {
            string[] menus = ((DevExpress.XtraEditors.LabelControl)sender).ToolTipTitle.Split(new char[] { ',' });
            string firstMenu = menus[0];
            string secondMenu = menus[1];
            LoadMenu(firstMenu, secondMenu);
        }

        /// <summary>
        /// Captions are looked up by EnumSecondMenu names, except the report caption, which uses
        /// the literal key "Reports" while its privilege check uses AttReport.
        /// </summary>
        public void ReloadLanguage()
        {
            lblNavTimetable.Text = crm.GetString(EnumSecondMenu.Timetable.ToString(), "");
            lblNavShift.Text = crm.GetString(EnumSecondMenu.Shifts.ToString(), "");
            lblNavSchedule.Text = crm.GetString(EnumSecondMenu.Schedule.ToString(), "");
            lblNavException.Text = crm.GetString(EnumSecondMenu.ExceptionAssign.ToString(), "");
            lblNavCalculate.Text = crm.GetString(EnumSecondMenu.Calculate.ToString(), "");
            lblNavReport.Text = crm.GetString("Reports", "");
        }

        /// <summary>
        /// Only the icon buttons are enabled or disabled; their caption labels stay active and
        /// still react to hover.
        /// </summary>
        private void InitPrivilege()
        {
            bool timetableRight = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.Timetable.ToString(), "Select");
            bool shiftRight = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.Shifts.ToString(), "Select");
            bool scheduleRight = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.Schedule.ToString(), "Select");
            bool calculateRight = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.Calculate.ToString(), "Select");
            bool exceptionRight = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.ExceptionAssign.ToString(), "Select");
            bool reportRight = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.AttReport.ToString(), "Select");
            btnTimetable.Enabled = timetableRight;
            btnShift.Enabled = shiftRight;
            btnSchedule.Enabled = scheduleRight;
            btnException.Enabled = exceptionRight;
            btnNavCalculate.Enabled = calculateRight;
            btnReport.Enabled = reportRight;
        }

        /// <summary>
        /// Captions are set first, then rights are applied to the buttons.
        /// </summary>
        private void Navigation_Load(object sender, EventArgs e)
        {
            ReloadLanguage();
            InitPrivilege();
        }

        private void SetFontForeColor(Control control, Color color)
        {
            control.ForeColor = color;
        }

        /// <summary>
        /// Maps a caption label or its icon button, matched by Name, to the same caption, so
        /// hovering either one recolors that caption. A control that matches none of them leaves
        /// label as a new, unparented Control, so the color change has no visible effect.
        /// </summary>
        private void SetLabelForeColor(Control control, Color color)
        {
            Control label = new Control();
            if (control.Name == lblNavTimetable.Name || control.Name == btnTimetable.Name)
            {
                label = lblNavTimetable;
            }
            else if (control.Name == lblNavShift.Name || control.Name == btnShift.Name)
            {
                label = lblNavShift;
            }
            else if (control.Name == lblNavSchedule.Name || control.Name == btnSchedule.Name)
            {
                label = lblNavSchedule;
            }
            else if (control.Name == lblNavException.Name || control.Name == btnException.Name)
            {
                label = lblNavException;
            }
            else if (control.Name == lblNavCalculate.Name || control.Name == btnNavCalculate.Name)
            {
                label = lblNavCalculate;
            }
            else if (control.Name == lblNavReport.Name || control.Name == btnReport.Name)
            {
                label = lblNavReport;
            }
            SetFontForeColor(label, color);
        }

        /// <summary>
        /// Hover color for the caption that belongs to the hovered control.
        /// </summary>
        private void btnCompany_MouseEnter(object sender, EventArgs e)
        {
            SetLabelForeColor(sender as Control, Color.FromArgb(101, 106, 110));
        }

        /// <summary>
        /// After the first leave, the caption shows SystemColor.MainColor instead of the initial
        /// color set in InitializeComponent.
        /// </summary>
        private void btnCompany_MouseLeave(object sender, EventArgs e)
        {
            SetLabelForeColor(sender as Control, SystemColor.MainColor);
        }

        /// <summary>
        /// Disposes components, and with it the image collection, before the base control is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each button's ImageIndex and HoverImageIndex point to an adjacent pair of entries in
        /// imageCollection1, so the icon swaps on hover; for example Timetable uses 8 normally and
        /// 9 on hover. Entry 18 is the arrow shown by the two undecorated labels. These indices
        /// depend on the order of the SetKeyName calls, and each button's ToolTipTitle must keep
        /// the "first,second" format that picSecondMenu_Click expects.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Navigation));
            this.panel3 = new global::System.Windows.Forms.Panel();
            this.lblNavTimetable = new DevExpress.XtraEditors.LabelControl();
            this.panel5 = new global::System.Windows.Forms.Panel();
            this.lblNavShift = new DevExpress.XtraEditors.LabelControl();
            this.panel6 = new global::System.Windows.Forms.Panel();
            this.lblNavSchedule = new DevExpress.XtraEditors.LabelControl();
            this.panel7 = new global::System.Windows.Forms.Panel();
            this.lblNavException = new DevExpress.XtraEditors.LabelControl();
            this.panel8 = new global::System.Windows.Forms.Panel();
            this.lblNavCalculate = new DevExpress.XtraEditors.LabelControl();
            this.panel9 = new global::System.Windows.Forms.Panel();
            this.lblNavReport = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnTimetable = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnShift = new DevExpress.XtraEditors.LabelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.btnSchedule = new DevExpress.XtraEditors.LabelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.btnException = new DevExpress.XtraEditors.LabelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.btnNavCalculate = new DevExpress.XtraEditors.LabelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.btnReport = new DevExpress.XtraEditors.LabelControl();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            ((ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblNavTimetable);
            this.panel3.Location = new Point(231, 172);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(142, 21);
            this.panel3.TabIndex = 1;
            // 
            // lblNavTimetable
            // 
            this.lblNavTimetable.Appearance.ForeColor = Color.FromArgb(122, 193, 67);
            this.lblNavTimetable.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblNavTimetable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNavTimetable.Dock = DockStyle.Fill;
            this.lblNavTimetable.Location = new Point(0, 0);
            this.lblNavTimetable.Name = "lblNavTimetable";
            this.lblNavTimetable.Size = new Size(142, 21);
            this.lblNavTimetable.TabIndex = 0;
            this.lblNavTimetable.Text = "Timetable";
            this.lblNavTimetable.MouseEnter += new EventHandler(this.btnCompany_MouseEnter);
            this.lblNavTimetable.MouseLeave += new EventHandler(this.btnCompany_MouseLeave);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblNavShift);
            this.panel5.Location = new Point(231, 317);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(142, 21);
            this.panel5.TabIndex = 1;
            // 
            // lblNavShift
            // 
            this.lblNavShift.Appearance.ForeColor = Color.FromArgb(122, 193, 67);
            this.lblNavShift.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblNavShift.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNavShift.Dock = DockStyle.Fill;
            this.lblNavShift.Location = new Point(0, 0);
            this.lblNavShift.Name = "lblNavShift";
            this.lblNavShift.Size = new Size(142, 21);
            this.lblNavShift.TabIndex = 0;
            this.lblNavShift.Text = "Shift";
            this.lblNavShift.MouseEnter += new EventHandler(this.btnCompany_MouseEnter);
            this.lblNavShift.MouseLeave += new EventHandler(this.btnCompany_MouseLeave);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblNavSchedule);
            this.panel6.Location = new Point(231, 460);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(142, 21);
            this.panel6.TabIndex = 1;
            // 
            // lblNavSchedule
            // 
            this.lblNavSchedule.Appearance.ForeColor = Color.FromArgb(122, 193, 67);
            this.lblNavSchedule.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblNavSchedule.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNavSchedule.Dock = DockStyle.Fill;
            this.lblNavSchedule.Location = new Point(0, 0);
            this.lblNavSchedule.Name = "lblNavSchedule";
            this.lblNavSchedule.Size = new Size(142, 21);
            this.lblNavSchedule.TabIndex = 0;
            this.lblNavSchedule.Text = "Schedule";
            this.lblNavSchedule.MouseEnter += new EventHandler(this.btnCompany_MouseEnter);
            this.lblNavSchedule.MouseLeave += new EventHandler(this.btnCompany_MouseLeave);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lblNavException);
            this.panel7.Location = new Point(477, 225);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(131, 21);
            this.panel7.TabIndex = 1;
            // 
            // lblNavException
            // 
            this.lblNavException.Appearance.ForeColor = Color.FromArgb(122, 193, 67);
            this.lblNavException.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblNavException.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNavException.Dock = DockStyle.Fill;
            this.lblNavException.Location = new Point(0, 0);
            this.lblNavException.Name = "lblNavException";
            this.lblNavException.Size = new Size(131, 21);
            this.lblNavException.TabIndex = 0;
            this.lblNavException.Text = "Exception";
            this.lblNavException.MouseEnter += new EventHandler(this.btnCompany_MouseEnter);
            this.lblNavException.MouseLeave += new EventHandler(this.btnCompany_MouseLeave);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblNavCalculate);
            this.panel8.Location = new Point(477, 396);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(131, 21);
            this.panel8.TabIndex = 1;
            // 
            // lblNavCalculate
            // 
            this.lblNavCalculate.Appearance.ForeColor = Color.FromArgb(122, 193, 67);
            this.lblNavCalculate.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblNavCalculate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNavCalculate.Dock = DockStyle.Fill;
            this.lblNavCalculate.Location = new Point(0, 0);
            this.lblNavCalculate.Name = "lblNavCalculate";
            this.lblNavCalculate.Size = new Size(131, 21);
            this.lblNavCalculate.TabIndex = 0;
            this.lblNavCalculate.Text = "Calculate";
            this.lblNavCalculate.MouseEnter += new EventHandler(this.btnCompany_MouseEnter);
            this.lblNavCalculate.MouseLeave += new EventHandler(this.btnCompany_MouseLeave);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.lblNavReport);
            this.panel9.Location = new Point(682, 318);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(152, 21);
            this.panel9.TabIndex = 1;
            // 
            // lblNavReport
            // 
            this.lblNavReport.Appearance.ForeColor = Color.FromArgb(122, 193, 67);
            this.lblNavReport.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblNavReport.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNavReport.Dock = DockStyle.Fill;
            this.lblNavReport.Location = new Point(0, 0);
            this.lblNavReport.Name = "lblNavReport";
            this.lblNavReport.Size = new Size(152, 21);
            this.lblNavReport.TabIndex = 0;
            this.lblNavReport.Text = "Report";
            this.lblNavReport.MouseEnter += new EventHandler(this.btnCompany_MouseEnter);
            this.lblNavReport.MouseLeave += new EventHandler(this.btnCompany_MouseLeave);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new Size(92, 92);
            this.imageCollection1.ImageStream = (ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
            this.imageCollection1.Images.SetKeyName(0, "HCompaniesM.png");
            this.imageCollection1.Images.SetKeyName(1, "HCompanies.png");
            this.imageCollection1.Images.SetKeyName(2, "HEmployeesM.png");
            this.imageCollection1.Images.SetKeyName(3, "HEmployees.png");
            this.imageCollection1.Images.SetKeyName(4, "HTerminalM.png");
            this.imageCollection1.Images.SetKeyName(5, "HTerminal.png");
            this.imageCollection1.Images.SetKeyName(6, "HScheduleM.png");
            this.imageCollection1.Images.SetKeyName(7, "HSchedule.png");
            this.imageCollection1.Images.SetKeyName(8, "HTimetableM.png");
            this.imageCollection1.Images.SetKeyName(9, "HTimetable.png");
            this.imageCollection1.Images.SetKeyName(10, "HShiftM.png");
            this.imageCollection1.Images.SetKeyName(11, "HShift.png");
            this.imageCollection1.Images.SetKeyName(12, "HExceptionM.png");
            this.imageCollection1.Images.SetKeyName(13, "HException.png");
            this.imageCollection1.Images.SetKeyName(14, "HCalculateM.png");
            this.imageCollection1.Images.SetKeyName(15, "HCalculate.png");
            this.imageCollection1.Images.SetKeyName(16, "HReportM.png");
            this.imageCollection1.Images.SetKeyName(17, "HReport.png");
            this.imageCollection1.Images.SetKeyName(18, "HArrow.png");
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.btnTimetable);
            this.panelControl4.Location = new Point(258, 78);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new Size(92, 92);
            this.panelControl4.TabIndex = 5;
            // 
            // btnTimetable
            // 
            this.btnTimetable.Appearance.HoverImageIndex = 9;
            this.btnTimetable.Appearance.ImageIndex = 8;
            this.btnTimetable.Appearance.ImageList = this.imageCollection1;
            this.btnTimetable.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnTimetable.Dock = DockStyle.Fill;
            this.btnTimetable.Location = new Point(0, 0);
            this.btnTimetable.Name = "btnTimetable";
            this.btnTimetable.Size = new Size(92, 92);
            this.btnTimetable.TabIndex = 3;
            this.btnTimetable.ToolTipTitle = "Attendance,Timetable";
            this.btnTimetable.Click += new EventHandler(this.picSecondMenu_Click);
            this.btnTimetable.MouseEnter += new EventHandler(this.btnCompany_MouseEnter);
            this.btnTimetable.MouseLeave += new EventHandler(this.btnCompany_MouseLeave);
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.btnShift);
            this.panelControl5.Location = new Point(258, 224);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new Size(92, 92);
            this.panelControl5.TabIndex = 4;
            // 
            // btnShift
            // 
            this.btnShift.Appearance.HoverImageIndex = 11;
            this.btnShift.Appearance.ImageIndex = 10;
            this.btnShift.Appearance.ImageList = this.imageCollection1;
            this.btnShift.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnShift.Dock = DockStyle.Fill;
            this.btnShift.Location = new Point(0, 0);
            this.btnShift.Name = "btnShift";
            this.btnShift.Size = new Size(92, 92);
            this.btnShift.TabIndex = 3;
            this.btnShift.ToolTipTitle = "Attendance,Shifts";
            this.btnShift.Click += new EventHandler(this.picSecondMenu_Click);
            this.btnShift.MouseEnter += new EventHandler(this.btnCompany_MouseEnter);
            this.btnShift.MouseLeave += new EventHandler(this.btnCompany_MouseLeave);
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.btnSchedule);
            this.panelControl6.Location = new Point(258, 367);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new Size(92, 92);
            this.panelControl6.TabIndex = 4;
            // 
            // btnSchedule
            // 
            this.btnSchedule.Appearance.HoverImageIndex = 7;
            this.btnSchedule.Appearance.ImageIndex = 6;
            this.btnSchedule.Appearance.ImageList = this.imageCollection1;
            this.btnSchedule.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnSchedule.Dock = DockStyle.Fill;
            this.btnSchedule.Location = new Point(0, 0);
            this.btnSchedule.Name = "btnSchedule";
            this.btnSchedule.Size = new Size(92, 92);
            this.btnSchedule.TabIndex = 3;
            this.btnSchedule.ToolTipTitle = "Attendance,Schedule";
            this.btnSchedule.Click += new EventHandler(this.picSecondMenu_Click);
            this.btnSchedule.MouseEnter += new EventHandler(this.btnCompany_MouseEnter);
            this.btnSchedule.MouseLeave += new EventHandler(this.btnCompany_MouseLeave);
            // 
            // panelControl7
            // 
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.btnException);
            this.panelControl7.Location = new Point(498, 131);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new Size(92, 92);
            this.panelControl7.TabIndex = 4;
            // 
            // btnException
            // 
            this.btnException.Appearance.HoverImageIndex = 13;
            this.btnException.Appearance.ImageIndex = 12;
            this.btnException.Appearance.ImageList = this.imageCollection1;
            this.btnException.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnException.Dock = DockStyle.Fill;
            this.btnException.Location = new Point(0, 0);
            this.btnException.Name = "btnException";
            this.btnException.Size = new Size(92, 92);
            this.btnException.TabIndex = 3;
            this.btnException.ToolTipTitle = "Attendance,ExceptionAssign";
            this.btnException.Click += new EventHandler(this.picSecondMenu_Click);
            this.btnException.MouseEnter += new EventHandler(this.btnCompany_MouseEnter);
            this.btnException.MouseLeave += new EventHandler(this.btnCompany_MouseLeave);
            // 
            // panelControl8
            // 
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.btnNavCalculate);
            this.panelControl8.Location = new Point(498, 302);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new Size(92, 92);
            this.panelControl8.TabIndex = 4;
            // 
            // btnNavCalculate
            // 
            this.btnNavCalculate.Appearance.HoverImageIndex = 15;
            this.btnNavCalculate.Appearance.ImageIndex = 14;
            this.btnNavCalculate.Appearance.ImageList = this.imageCollection1;
            this.btnNavCalculate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnNavCalculate.Dock = DockStyle.Fill;
            this.btnNavCalculate.Location = new Point(0, 0);
            this.btnNavCalculate.Name = "btnNavCalculate";
            this.btnNavCalculate.Size = new Size(92, 92);
            this.btnNavCalculate.TabIndex = 3;
            this.btnNavCalculate.ToolTipTitle = "Attendance,Calculate";
            this.btnNavCalculate.Click += new EventHandler(this.picSecondMenu_Click);
            this.btnNavCalculate.MouseEnter += new EventHandler(this.btnCompany_MouseEnter);
            this.btnNavCalculate.MouseLeave += new EventHandler(this.btnCompany_MouseLeave);
            // 
            // panelControl9
            // 
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.btnReport);
            this.panelControl9.Location = new Point(712, 225);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new Size(92, 92);
            this.panelControl9.TabIndex = 4;
            // 
            // btnReport
            // 
            this.btnReport.Appearance.HoverImageIndex = 17;
            this.btnReport.Appearance.ImageIndex = 16;
            this.btnReport.Appearance.ImageList = this.imageCollection1;
            this.btnReport.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.btnReport.Dock = DockStyle.Fill;
            this.btnReport.Location = new Point(0, 0);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new Size(92, 92);
            this.btnReport.TabIndex = 3;
            this.btnReport.ToolTipTitle = "Attendance,AttReport";
            this.btnReport.Click += new EventHandler(this.picSecondMenu_Click);
            this.btnReport.MouseEnter += new EventHandler(this.btnCompany_MouseEnter);
            this.btnReport.MouseLeave += new EventHandler(this.btnCompany_MouseLeave);
            // 
            // panelControl10
            // 
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Controls.Add(this.labelControl18);
            this.panelControl10.Location = new Point(379, 225);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new Size(92, 92);
            this.panelControl10.TabIndex = 6;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.ImageIndex = 18;
            this.labelControl18.Appearance.ImageList = this.imageCollection1;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Dock = DockStyle.Fill;
            this.labelControl18.Location = new Point(0, 0);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new Size(92, 92);
            this.labelControl18.TabIndex = 3;
            // 
            // panelControl12
            // 
            this.panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl12.Controls.Add(this.labelControl20);
            this.panelControl12.Location = new Point(614, 224);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new Size(92, 92);
            this.panelControl12.TabIndex = 8;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.ImageIndex = 18;
            this.labelControl20.Appearance.ImageList = this.imageCollection1;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Dock = DockStyle.Fill;
            this.labelControl20.Location = new Point(0, 0);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new Size(92, 92);
            this.labelControl20.TabIndex = 3;
            // 
            // Navigation
            // 
            this.Appearance.BackColor = Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panelControl12);
            this.Controls.Add(this.panelControl9);
            this.Controls.Add(this.panelControl10);
            this.Controls.Add(this.panelControl8);
            this.Controls.Add(this.panelControl7);
            this.Controls.Add(this.panelControl6);
            this.Controls.Add(this.panelControl5);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel3);
            this.Name = "Navigation";
            this.Size = new Size(1062, 569);
            this.Load += new EventHandler(this.Navigation_Load);
            this.panel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            ((ISupportInitialize)(this.imageCollection1)).EndInit();
            ((ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
