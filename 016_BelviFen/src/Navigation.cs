/*
 * Shows a navigation page of nine icon tiles, each with a caption panel laid out under or beside
 * it, and three arrow images between the groups. When the page loads, the captions are filled from
 * the resource manager crm. Each tile is then enabled or disabled by whether the logged-in user
 * holds the "Select" right for that menu. Clicking a tile splits its ToolTipTitle into a
 * first-level and second-level menu name and raises LoadMenu with both, so the host page opens
 * that menu. Hovering a tile or caption greys the matching caption, and leaving resets it to
 * SystemColor.MainColor.
 */
namespace BelviFen
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using BelviFen.BLL.System;
    using BelviFen.Entities.System;
    using BelviFen.UI.Base;
    using BelviFen.Global.Core;

    public class Navigation : ModuleBase
    {
        private IContainer components;
        private Panel panel1;
        private LabelControl lblNavCompany;
        private Panel panel2;
        private LabelControl lblNavTerminal;
        private Panel panel3;
        private LabelControl lblNavTimetable;
        private Panel panel4;
        private LabelControl lblNavEmployee;
        private Panel panel5;
        private LabelControl lblNavShift;
        private Panel panel6;
        private LabelControl lblNavSchedule;
        private Panel panel7;
        private LabelControl lblNavException;
        private Panel panel8;
        private LabelControl lblNavCalculate;
        private Panel panel9;
        private LabelControl lblNavReport;
        private PanelControl panelControl1;
        /// <summary>
        /// The btn* labels act as buttons: each has an image pair from imageCollection1 and a
        /// ToolTipTitle holding the "first,second" menu pair that the click handler reads.
        /// </summary>
        private LabelControl btnCompany;
        private ImageCollection imageCollection1;
        private PanelControl panelControl2;
        private LabelControl btnEmployee;
        private PanelControl panelControl3;
        private LabelControl btnTerminal;
        private PanelControl panelControl4;
        private LabelControl btnTimetable;
        private PanelControl panelControl5;
        private LabelControl btnShift;
        private PanelControl panelControl6;
        private LabelControl btnSchedule;
        private PanelControl panelControl7;
        private LabelControl btnException;
        private PanelControl panelControl8;
        private LabelControl btnNavCalculate;
        private PanelControl panelControl9;
        private LabelControl btnReport;
        private PanelControl panelControl10;
        /// <summary>
        /// The three labelControl18–20 tiles only show the arrow image at index 18 and have no
        /// event handlers.
        /// </summary>
        private LabelControl labelControl18;
        private PanelControl panelControl11;
        private LabelControl labelControl19;
        private PanelControl panelControl12;
        private LabelControl labelControl20;
        /// <summary>
        /// A subscriber must be attached before any tile is clicked, because picSecondMenu_Click
        /// invokes this event directly.
        /// </summary>
        public event LoadMenuEvent LoadMenu;

        private BelviFen.Entities.System.Menu menu = new BelviFen.Entities.System.Menu();

        public Navigation()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shared by all nine tiles. For example, btnShift's ToolTipTitle "Attendance,Shifts"
        /// splits into firstMenu "Attendance" and secondMenu "Shifts". The sender must be a
        /// LabelControl whose title contains at least one comma.
        /// </summary>
        private void picSecondMenu_Click(object sender, EventArgs e)
        {
            string[] strArray = (sender as LabelControl).ToolTipTitle.Split(new  char[] { ',' });
            string firstMenu = strArray[0];
            string secondMenu = strArray[1];
            this.LoadMenu( firstMenu,  secondMenu);
        }

        /// <summary>
        /// 加载多语言文本
        /// </summary>
        public override void LoadText()
        {
            // Each lookup key is the name of an EnumSecondMenu member, except the report caption,
            // which uses the literal key "Reports".
            lblNavCompany.Text = crm.GetString(EnumSecondMenu.Companys.ToString(), "");
            lblNavEmployee.Text = crm.GetString(EnumSecondMenu.Employees.ToString(), "");
            lblNavTerminal.Text = crm.GetString(EnumSecondMenu.TerminalMgr.ToString(), "");
            lblNavTimetable.Text = crm.GetString(EnumSecondMenu.Timetable.ToString(), "");
            lblNavShift.Text = crm.GetString(EnumSecondMenu.Shifts.ToString(), "");
            lblNavSchedule.Text = crm.GetString(EnumSecondMenu.Schedule.ToString(), "");
            lblNavException.Text = crm.GetString(EnumSecondMenu.Exception.ToString(), "");
            lblNavCalculate.Text = crm.GetString(EnumSecondMenu.Calculate.ToString(), "");
            lblNavReport.Text = crm.GetString("Reports", "");
        }

        /// <summary>
        /// 根据权限设置菜单的可用性（通过把button.Enable）来修改 让鼠标点击“无反应“，并不是把控件Visible=false 
        /// </summary>
        private void InitPrivilege()
        {
            // Every check asks for the "Select" action for LoginManagement.loginUser on the
            // second-level menu named by the enum member. The report tile is checked against
            // AttReport.
            bool functionTimetable = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.Timetable.ToString(), "Select");
            bool functionShift = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.Shifts.ToString(), "Select");
            bool functionSchedule = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.Schedule.ToString(), "Select");
            //人事二级菜单权限
            bool functionCompany = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.Companys.ToString(), "Select");
            bool functionEmployee = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.Employees.ToString(), "Select");
            //考勤二级菜单权限
            bool functionTerminal = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.TerminalMgr.ToString(),     "Select");
            bool functionCalculate = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.Calculate.ToString(), "Select");
            bool functionException = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.Exception.ToString(), "Select");
            //报表菜单权限
            bool functionReport = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.AttReport.ToString(), "Select");

            // Only the tiles are disabled; their captions keep their hover handlers.
            btnCompany.Enabled = functionCompany;
            btnEmployee.Enabled = functionEmployee;
            btnTerminal.Enabled = functionTerminal;
            btnTimetable.Enabled = functionTimetable;
            btnShift.Enabled = functionShift;
            btnSchedule.Enabled = functionSchedule;
            btnException.Enabled = functionException;
            btnNavCalculate.Enabled = functionCalculate;
            btnReport.Enabled = functionReport;

        }

        /// <summary>
        /// LoadText and InitPrivilege each touch different controls, so their order here does not
        /// change the result.
        /// </summary>
        private void Navigation_Load(object sender, EventArgs e)
        {
            this.LoadText();
            this.InitPrivilege();
        }


        private void SetFontForeColor(Control c, Color color)
        {
            c.ForeColor = color;
        }


        /// <summary>
        /// Maps either a caption or its tile to the caption, by comparing control Names. For
        /// example, btnShift or lblNavShift both resolve to lblNavShift. If nothing matches,
        /// lblText stays a new unparented Control, so the colour change is not seen.
        /// </summary>
        private void SetLabelForeColor(Control c, Color color)
        {
            Control lblText = new Control();
            if ((c.Name == lblNavCompany.Name) || (c.Name == btnCompany.Name))
            {
                lblText = lblNavCompany;
            }
            else if ((c.Name == lblNavEmployee.Name) || (c.Name == btnEmployee.Name))
            {
                lblText = lblNavEmployee;
            }
            else if ((c.Name == lblNavTerminal.Name) || (c.Name == btnTerminal.Name))
            {
                lblText = lblNavTerminal;
            }
            else if ((c.Name == lblNavTimetable.Name) || (c.Name == btnTimetable.Name))
            {
                lblText = lblNavTimetable;
            }
            else if ((c.Name == lblNavShift.Name) || (c.Name == btnShift.Name))
            {
                lblText = lblNavShift;
            }
            else if ((c.Name == lblNavSchedule.Name) || (c.Name == btnSchedule.Name))
            {
                lblText = lblNavSchedule;
            }
            else if ((c.Name == lblNavException.Name) || (c.Name == btnException.Name))
            {
                lblText = lblNavException;
            }
            else if ((c.Name == lblNavCalculate.Name) || (c.Name == btnNavCalculate.Name))
            {
                lblText = lblNavCalculate;
            }
            else if ((c.Name == lblNavReport.Name) || (c.Name == btnReport.Name))
            {
                lblText = lblNavReport;
            }
            SetFontForeColor(lblText, color);
        }

        /// <summary>
        /// Wired to every tile and to every caption except lblNavCompany, despite the name. It
        /// greys the paired caption with RGB 101,106,110.
        /// </summary>
        private void btnCompany_MouseEnter(object sender, EventArgs e)
        {
            SetLabelForeColor((sender as Control), Color.FromArgb(101, 106, 110));
        }

        private void btnCompany_MouseLeave(object sender, EventArgs e)
        {
            // Sets the caption to SystemColor.MainColor, not to the 122,193,67 colour the designer
            // gives the captions at start.
            SetLabelForeColor((sender as Control), SystemColor.MainColor);
        }

        /// <summary>
        /// Disposes the designer container, which owns imageCollection1, before the base control is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout at fixed pixel positions, with AutoScaleMode None. Each tile's
        /// ImageIndex is an even slot in imageCollection1 and its HoverImageIndex is the next odd
        /// slot: for example, Company uses 0 and 1, and Schedule uses 6 and 7. Slot 18 is the arrow
        /// image.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Navigation));
            this.panel1 = new Panel();
            this.lblNavCompany = new LabelControl();
            this.panel2 = new Panel();
            this.lblNavTerminal = new LabelControl();
            this.panel3 = new Panel();
            this.lblNavTimetable = new LabelControl();
            this.panel4 = new Panel();
            this.lblNavEmployee = new LabelControl();
            this.panel5 = new Panel();
            this.lblNavShift = new LabelControl();
            this.panel6 = new Panel();
            this.lblNavSchedule = new LabelControl();
            this.panel7 = new Panel();
            this.lblNavException = new LabelControl();
            this.panel8 = new Panel();
            this.lblNavCalculate = new LabelControl();
            this.panel9 = new Panel();
            this.lblNavReport = new LabelControl();
            this.panelControl1 = new PanelControl();
            this.btnCompany = new LabelControl();
            this.imageCollection1 = new ImageCollection(this.components);
            this.panelControl2 = new PanelControl();
            this.btnEmployee = new LabelControl();
            this.panelControl3 = new PanelControl();
            this.btnTerminal = new LabelControl();
            this.panelControl4 = new PanelControl();
            this.btnTimetable = new LabelControl();
            this.panelControl5 = new PanelControl();
            this.btnShift = new LabelControl();
            this.panelControl6 = new PanelControl();
            this.btnSchedule = new LabelControl();
            this.panelControl7 = new PanelControl();
            this.btnException = new LabelControl();
            this.panelControl8 = new PanelControl();
            this.btnNavCalculate = new LabelControl();
            this.panelControl9 = new PanelControl();
            this.btnReport = new LabelControl();
            this.panelControl10 = new PanelControl();
            this.labelControl18 = new LabelControl();
            this.panelControl11 = new PanelControl();
            this.labelControl19 = new LabelControl();
            this.panelControl12 = new PanelControl();
            this.labelControl20 = new LabelControl();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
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
            ((ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblNavCompany);
            this.panel1.Location = new Point(78, 172);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(149, 21);
            this.panel1.TabIndex = 1;
            // 
            // lblNavCompany
            // 
            this.lblNavCompany.Appearance.ForeColor = Color.FromArgb(122, 193, 67);
            this.lblNavCompany.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblNavCompany.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblNavCompany.Dock = DockStyle.Fill;
            this.lblNavCompany.Location = new Point(0, 0);
            this.lblNavCompany.Name = "lblNavCompany";
            this.lblNavCompany.Size = new Size(149, 21);
            this.lblNavCompany.TabIndex = 0;
            this.lblNavCompany.Text = "Company";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblNavTerminal);
            this.panel2.Location = new Point(78, 460);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(149, 21);
            this.panel2.TabIndex = 1;
            // 
            // lblNavTerminal
            // 
            this.lblNavTerminal.Appearance.ForeColor = Color.FromArgb(122, 193, 67);
            this.lblNavTerminal.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblNavTerminal.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblNavTerminal.Dock = DockStyle.Fill;
            this.lblNavTerminal.Location = new Point(0, 0);
            this.lblNavTerminal.Name = "lblNavTerminal";
            this.lblNavTerminal.Size = new Size(149, 21);
            this.lblNavTerminal.TabIndex = 0;
            this.lblNavTerminal.Text = "Equipment";
            this.lblNavTerminal.MouseEnter += new EventHandler(this.btnCompany_MouseEnter);
            this.lblNavTerminal.MouseLeave += new EventHandler(this.btnCompany_MouseLeave);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblNavTimetable);
            this.panel3.Location = new Point(334, 172);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(142, 21);
            this.panel3.TabIndex = 1;
            // 
            // lblNavTimetable
            // 
            this.lblNavTimetable.Appearance.ForeColor = Color.FromArgb(122, 193, 67);
            this.lblNavTimetable.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblNavTimetable.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblNavTimetable.Dock = DockStyle.Fill;
            this.lblNavTimetable.Location = new Point(0, 0);
            this.lblNavTimetable.Name = "lblNavTimetable";
            this.lblNavTimetable.Size = new Size(142, 21);
            this.lblNavTimetable.TabIndex = 0;
            this.lblNavTimetable.Text = "Timetable";
            this.lblNavTimetable.MouseEnter += new EventHandler(this.btnCompany_MouseEnter);
            this.lblNavTimetable.MouseLeave += new EventHandler(this.btnCompany_MouseLeave);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblNavEmployee);
            this.panel4.Location = new Point(78, 318);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(149, 21);
            this.panel4.TabIndex = 1;
            // 
            // lblNavEmployee
            // 
            this.lblNavEmployee.Appearance.ForeColor = Color.FromArgb(122, 193, 67);
            this.lblNavEmployee.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblNavEmployee.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblNavEmployee.Dock = DockStyle.Fill;
            this.lblNavEmployee.Location = new Point(0, 0);
            this.lblNavEmployee.Name = "lblNavEmployee";
            this.lblNavEmployee.Size = new Size(149, 21);
            this.lblNavEmployee.TabIndex = 0;
            this.lblNavEmployee.Text = "Staff";
            this.lblNavEmployee.MouseEnter += new EventHandler(this.btnCompany_MouseEnter);
            this.lblNavEmployee.MouseLeave += new EventHandler(this.btnCompany_MouseLeave);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblNavShift);
            this.panel5.Location = new Point(334, 317);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(142, 21);
            this.panel5.TabIndex = 1;
            // 
            // lblNavShift
            // 
            this.lblNavShift.Appearance.ForeColor = Color.FromArgb(122, 193, 67);
            this.lblNavShift.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblNavShift.AutoSizeMode = LabelAutoSizeMode.None;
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
            this.panel6.Location = new Point(334, 460);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(142, 21);
            this.panel6.TabIndex = 1;
            // 
            // lblNavSchedule
            // 
            this.lblNavSchedule.Appearance.ForeColor = Color.FromArgb(122, 193, 67);
            this.lblNavSchedule.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblNavSchedule.AutoSizeMode = LabelAutoSizeMode.None;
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
            this.panel7.Location = new Point(580, 225);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(131, 21);
            this.panel7.TabIndex = 1;
            // 
            // lblNavException
            // 
            this.lblNavException.Appearance.ForeColor = Color.FromArgb(122, 193, 67);
            this.lblNavException.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblNavException.AutoSizeMode = LabelAutoSizeMode.None;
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
            this.panel8.Location = new Point(580, 396);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(131, 21);
            this.panel8.TabIndex = 1;
            // 
            // lblNavCalculate
            // 
            this.lblNavCalculate.Appearance.ForeColor = Color.FromArgb(122, 193, 67);
            this.lblNavCalculate.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblNavCalculate.AutoSizeMode = LabelAutoSizeMode.None;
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
            this.panel9.Location = new Point(785, 318);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(152, 21);
            this.panel9.TabIndex = 1;
            // 
            // lblNavReport
            // 
            this.lblNavReport.Appearance.ForeColor = Color.FromArgb(122, 193, 67);
            this.lblNavReport.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.lblNavReport.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblNavReport.Dock = DockStyle.Fill;
            this.lblNavReport.Location = new Point(0, 0);
            this.lblNavReport.Name = "lblNavReport";
            this.lblNavReport.Size = new Size(152, 21);
            this.lblNavReport.TabIndex = 0;
            this.lblNavReport.Text = "Report";
            this.lblNavReport.MouseEnter += new EventHandler(this.btnCompany_MouseEnter);
            this.lblNavReport.MouseLeave += new EventHandler(this.btnCompany_MouseLeave);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnCompany);
            this.panelControl1.Location = new Point(104, 78);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(92, 92);
            this.panelControl1.TabIndex = 2;
            // 
            // btnCompany
            // 
            this.btnCompany.Appearance.HoverImageIndex = 1;
            this.btnCompany.Appearance.ImageIndex = 0;
            this.btnCompany.Appearance.ImageList = this.imageCollection1;
            this.btnCompany.AutoSizeMode = LabelAutoSizeMode.None;
            this.btnCompany.Dock = DockStyle.Fill;
            this.btnCompany.Location = new Point(0, 0);
            this.btnCompany.Name = "btnCompany";
            this.btnCompany.Size = new Size(92, 92);
            this.btnCompany.TabIndex = 3;
            this.btnCompany.ToolTipTitle = "Human,Companies";
            this.btnCompany.Click += new EventHandler(this.picSecondMenu_Click);
            this.btnCompany.MouseEnter += new EventHandler(this.btnCompany_MouseEnter);
            this.btnCompany.MouseLeave += new EventHandler(this.btnCompany_MouseLeave);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new Size(92, 92);
            this.imageCollection1.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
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
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnEmployee);
            this.panelControl2.Location = new Point(104, 224);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(92, 92);
            this.panelControl2.TabIndex = 3;
            // 
            // btnEmployee
            // 
            this.btnEmployee.Appearance.HoverImageIndex = 3;
            this.btnEmployee.Appearance.ImageIndex = 2;
            this.btnEmployee.Appearance.ImageList = this.imageCollection1;
            this.btnEmployee.AutoSizeMode = LabelAutoSizeMode.None;
            this.btnEmployee.Dock = DockStyle.Fill;
            this.btnEmployee.Location = new Point(0, 0);
            this.btnEmployee.Name = "btnEmployee";
            this.btnEmployee.Size = new Size(92, 92);
            this.btnEmployee.TabIndex = 3;
            this.btnEmployee.ToolTipTitle = "Human,Employees";
            this.btnEmployee.Click += new EventHandler(this.picSecondMenu_Click);
            this.btnEmployee.MouseEnter += new EventHandler(this.btnCompany_MouseEnter);
            this.btnEmployee.MouseLeave += new EventHandler(this.btnCompany_MouseLeave);
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.btnTerminal);
            this.panelControl3.Location = new Point(104, 367);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new Size(92, 92);
            this.panelControl3.TabIndex = 4;
            // 
            // btnTerminal
            // 
            this.btnTerminal.Appearance.HoverImageIndex = 5;
            this.btnTerminal.Appearance.ImageIndex = 4;
            this.btnTerminal.Appearance.ImageList = this.imageCollection1;
            this.btnTerminal.AutoSizeMode = LabelAutoSizeMode.None;
            this.btnTerminal.Dock = DockStyle.Fill;
            this.btnTerminal.Location = new Point(0, 0);
            this.btnTerminal.Name = "btnTerminal";
            this.btnTerminal.Size = new Size(92, 92);
            this.btnTerminal.TabIndex = 3;
            this.btnTerminal.ToolTipTitle = "Terminal,DeviceManagement";
            this.btnTerminal.Click += new EventHandler(this.picSecondMenu_Click);
            this.btnTerminal.MouseEnter += new EventHandler(this.btnCompany_MouseEnter);
            this.btnTerminal.MouseLeave += new EventHandler(this.btnCompany_MouseLeave);
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.btnTimetable);
            this.panelControl4.Location = new Point(361, 78);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new Size(92, 92);
            this.panelControl4.TabIndex = 5;
            // 
            // btnTimetable
            // 
            this.btnTimetable.Appearance.HoverImageIndex = 9;
            this.btnTimetable.Appearance.ImageIndex = 8;
            this.btnTimetable.Appearance.ImageList = this.imageCollection1;
            this.btnTimetable.AutoSizeMode = LabelAutoSizeMode.None;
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
            this.panelControl5.Location = new Point(361, 224);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new Size(92, 92);
            this.panelControl5.TabIndex = 4;
            // 
            // btnShift
            // 
            this.btnShift.Appearance.HoverImageIndex = 11;
            this.btnShift.Appearance.ImageIndex = 10;
            this.btnShift.Appearance.ImageList = this.imageCollection1;
            this.btnShift.AutoSizeMode = LabelAutoSizeMode.None;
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
            this.panelControl6.Location = new Point(361, 367);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new Size(92, 92);
            this.panelControl6.TabIndex = 4;
            // 
            // btnSchedule
            // 
            this.btnSchedule.Appearance.HoverImageIndex = 7;
            this.btnSchedule.Appearance.ImageIndex = 6;
            this.btnSchedule.Appearance.ImageList = this.imageCollection1;
            this.btnSchedule.AutoSizeMode = LabelAutoSizeMode.None;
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
            this.panelControl7.Location = new Point(601, 131);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new Size(92, 92);
            this.panelControl7.TabIndex = 4;
            // 
            // btnException
            // 
            this.btnException.Appearance.HoverImageIndex = 13;
            this.btnException.Appearance.ImageIndex = 12;
            this.btnException.Appearance.ImageList = this.imageCollection1;
            this.btnException.AutoSizeMode = LabelAutoSizeMode.None;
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
            this.panelControl8.Location = new Point(601, 302);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new Size(92, 92);
            this.panelControl8.TabIndex = 4;
            // 
            // btnNavCalculate
            // 
            this.btnNavCalculate.Appearance.HoverImageIndex = 15;
            this.btnNavCalculate.Appearance.ImageIndex = 14;
            this.btnNavCalculate.Appearance.ImageList = this.imageCollection1;
            this.btnNavCalculate.AutoSizeMode = LabelAutoSizeMode.None;
            this.btnNavCalculate.Dock = DockStyle.Fill;
            this.btnNavCalculate.Location = new Point(0, 0);
            this.btnNavCalculate.Name = "btnNavCalculate";
            this.btnNavCalculate.Size = new Size(92, 92);
            this.btnNavCalculate.TabIndex = 3;
            this.btnNavCalculate.ToolTipTitle = "Reports,Calculate";
            this.btnNavCalculate.Click += new EventHandler(this.picSecondMenu_Click);
            this.btnNavCalculate.MouseEnter += new EventHandler(this.btnCompany_MouseEnter);
            this.btnNavCalculate.MouseLeave += new EventHandler(this.btnCompany_MouseLeave);
            // 
            // panelControl9
            // 
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.btnReport);
            this.panelControl9.Location = new Point(815, 225);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new Size(92, 92);
            this.panelControl9.TabIndex = 4;
            // 
            // btnReport
            // 
            this.btnReport.Appearance.HoverImageIndex = 17;
            this.btnReport.Appearance.ImageIndex = 16;
            this.btnReport.Appearance.ImageList = this.imageCollection1;
            this.btnReport.AutoSizeMode = LabelAutoSizeMode.None;
            this.btnReport.Dock = DockStyle.Fill;
            this.btnReport.Location = new Point(0, 0);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new Size(92, 92);
            this.btnReport.TabIndex = 3;
            this.btnReport.ToolTipTitle = "Reports,AttReport";
            this.btnReport.Click += new EventHandler(this.picSecondMenu_Click);
            this.btnReport.MouseEnter += new EventHandler(this.btnCompany_MouseEnter);
            this.btnReport.MouseLeave += new EventHandler(this.btnCompany_MouseLeave);
            // 
            // panelControl10
            // 
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Controls.Add(this.labelControl18);
            this.panelControl10.Location = new Point(482, 225);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new Size(92, 92);
            this.panelControl10.TabIndex = 6;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.ImageIndex = 18;
            this.labelControl18.Appearance.ImageList = this.imageCollection1;
            this.labelControl18.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl18.Dock = DockStyle.Fill;
            this.labelControl18.Location = new Point(0, 0);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new Size(92, 92);
            this.labelControl18.TabIndex = 3;
            // 
            // panelControl11
            // 
            this.panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl11.Controls.Add(this.labelControl19);
            this.panelControl11.Location = new Point(236, 225);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new Size(92, 92);
            this.panelControl11.TabIndex = 7;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.ImageIndex = 18;
            this.labelControl19.Appearance.ImageList = this.imageCollection1;
            this.labelControl19.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl19.Dock = DockStyle.Fill;
            this.labelControl19.Location = new Point(0, 0);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new Size(92, 92);
            this.labelControl19.TabIndex = 3;
            // 
            // panelControl12
            // 
            this.panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl12.Controls.Add(this.labelControl20);
            this.panelControl12.Location = new Point(717, 224);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new Size(92, 92);
            this.panelControl12.TabIndex = 8;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.ImageIndex = 18;
            this.labelControl20.Appearance.ImageList = this.imageCollection1;
            this.labelControl20.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl20.Dock = DockStyle.Fill;
            this.labelControl20.Location = new Point(0, 0);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new Size(92, 92);
            this.labelControl20.TabIndex = 3;
            // 
            // Navigation
            // 
            this.Appearance.BackColor = Color.Transparent;
            this.Appearance.ForeColor = Color.FromArgb(32, 31, 53);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panelControl12);
            this.Controls.Add(this.panelControl11);
            this.Controls.Add(this.panelControl9);
            this.Controls.Add(this.panelControl10);
            this.Controls.Add(this.panelControl8);
            this.Controls.Add(this.panelControl7);
            this.Controls.Add(this.panelControl6);
            this.Controls.Add(this.panelControl5);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Navigation";
            this.Size = new Size(1062, 569);
            this.Load += new EventHandler(this.Navigation_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.imageCollection1)).EndInit();
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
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
            ((ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Signature of LoadMenu: the two parts of a tile's ToolTipTitle, in order.
        /// </summary>
        public delegate void LoadMenuEvent(string firstMenu, string secondMenu);
    }
}
