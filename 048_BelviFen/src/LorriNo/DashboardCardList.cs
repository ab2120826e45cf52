/*
 * Builds a dashboard user control with four card areas: biometric enrollment counts per verify
 * type, terminal count, today's present and absent punches, and a month of attendance exceptions.
 * On Load it first creates one DashboardBiometricData card per verify type inside a scrolling
 * strip, applies localized text, and then starts four background threads. Each Load method shows
 * an opaque waiting layer over its own panel and starts a thread whose Start method queries a BLL
 * class, pushes the results into the child control, and then hides the layer through
 * HideOpaqueUtily. The type-to-card dictionary is shared between the card builder and the setters,
 * so the cards must exist before Start_BioData runs. The refresh icons rerun the same loaders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using BelviFen.BLL.Attendance;
using BelviFen.BLL.HR;
using BelviFen.BLL.System;
using BelviFen.BLL.Terminal;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.Log;
using BelviFen.UI.Base;

namespace BelviFen.LorriNo
{
    using Terminal = BelviFen.Entities.Terminals.Terminal; // the entity, not the older terminal library (namespace BelviFen.Terminal)
    /// <summary>
    /// Hosts the dashboard cards as a ModuleBase module; the designer-style layout is built in
    /// InitializeComponent and the data is filled on Load.
    /// </summary>
    public class DashboardCardList : ModuleBase
    {
        /// <summary>
        /// Horizontal scrolling container for the biometric cards; LoadDashBioData replaces it each
        /// time it runs.
        /// </summary>
        ScrollMenu BioDataScrollMenu;
        /// <summary>
        /// Maps each verify type to its card. It stays null until LoadDashBioData runs, and the
        /// setters ignore any type that is not a key.
        /// </summary>
        Dictionary<SoftwareSupportVerifyTypes, DashboardBiometricData> dashboardBioTypeList;

        private IContainer components = null;
        private Panel pan_Top;
        private Panel pan_top_bioData;
        private GroupBox gb_BioData;
        private Panel pan_top_dev;
        private Panel pan_bottom;
        private Panel pan_body;
        private Panel pan_body_attEx;
        private Panel pan_body_persent;
        private DashboardDevice dashDevData;
        private PictureBox picBioDataRefresh;
        private DashboardPresent dashPersent;
        private PictureBox picPersentRefresh;
        private PictureBox picPersentDownload;
        private DashboardAttendanceException dashAttExData;
        private PictureBox picAttendanceExceptionRefresh;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private Panel panBioData;

        /// <summary>
        /// Each card area has its own overlay helper, so each loader can show and hide its waiting
        /// layer without affecting the other areas.
        /// </summary>
        OpaqueCommandUtily bioDataOpaqueUtily = new OpaqueCommandUtily();
        OpaqueCommandUtily devOpaqueUtily = new OpaqueCommandUtily();
        OpaqueCommandUtily persentOpaqueUtily = new OpaqueCommandUtily();

        OpaqueCommandUtily attExOpaqueUtily = new OpaqueCommandUtily();

        public DashboardCardList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order matters: the cards must be built before LoadText refreshes their language and
        /// before LoadBioData's thread looks them up. An exception in one step skips the steps
        /// after it, is only logged, and SetControlSize still runs afterwards.
        /// </summary>
        private void DashboardCardList_Load(object sender, EventArgs e)
        {
            try
            {
                LoadDashBioData();
                LoadText();

                LoadBioData();
                LoadDeviceData();
                LoadPersentData();
                LoadAttendanceExceptionData();
            }
            catch (Exception ex)
            {
                LogHelper.Error("DashboardCardList | DashboardCardList_Load： " + ex.Message);
            }
            dashDevData.SetControlSize();
        }
        /// <summary>
        /// Called at the end of each worker thread. BeginInvoke queues the hide onto the UI thread,
        /// and it is skipped once the control is disposed or when no helper is given.
        /// </summary>
        private void HideOpaqueUtily(OpaqueCommandUtily tempOpaqueUtily)
        {
            if (IsDisposed || tempOpaqueUtily == null)
            {
                return;
            }
            BeginInvoke(new System.Threading.ThreadStart(() =>
            {
                tempOpaqueUtily.HideOpaqueLayer();
            }));
        }
        public override void LoadText()
        {
            // Looks up the localized group box caption and falls back to the English default when
            // no resource is found.
            gb_BioData.Text = crm.GetString("gb_BioData.Text", "Biometric Data");
            gb_BioData.Font = new System.Drawing.Font("Tahoma", 16);
            dashDevData.RefreshLanguage();
            dashPersent.RefreshLanguage();
            dashAttExData.RefreshLanguage();

            // The cards exist only after LoadDashBioData has run, so this guard lets LoadText be
            // called before they are built.
            if (dashboardBioTypeList != null && dashboardBioTypeList.Count > 0)
            {
                foreach (var item in dashboardBioTypeList.Values)
                {
                    item.RefreshLanguage();
                }
            }

        }
        private void LoadDashBioData()
        {
            try
            {
                // Clearing the panel first means a repeat call rebuilds the strip and the
                // dictionary from scratch instead of stacking a second menu.
                panBioData.Controls.Clear();
                BioDataScrollMenu = new ScrollMenu()
                {
                    Name = "BioDataScrollMenu",
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0),
                    MenuScrollChange = 20
                };

                BioDataScrollMenu.LeftButton.Width = 30;
                BioDataScrollMenu.RightButton.Width = 30;

                BioDataScrollMenu.LeftButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                BioDataScrollMenu.RightButton.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
                BioDataScrollMenu.LeftButton.Image = ImageHelper.Resize(BelviFen.LorriNo.Properties.Resources.ButtonLeft, 30, 30);
                BioDataScrollMenu.RightButton.Image = ImageHelper.Resize(BelviFen.LorriNo.Properties.Resources.ButtonRight, 30, 30);
                BioDataScrollMenu.LeftButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                BioDataScrollMenu.RightButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;

                BioDataScrollMenu.LeftButton.MouseEnter += ScrollButton_MouseEnter;
                BioDataScrollMenu.RightButton.MouseEnter += ScrollButton_MouseEnter;
                BioDataScrollMenu.LeftButton.MouseLeave += ScrollButton_MouseLeave;
                BioDataScrollMenu.RightButton.MouseLeave += ScrollButton_MouseLeave;

                // Whenever the menu's scrollability changes, the left and right scroll buttons are
                // shown again.
                BioDataScrollMenu.MenuScrollabilityChanged += delegate
                {
                    BioDataScrollMenu.TryShowButtons(true);
                };

                panBioData.Controls.Add(BioDataScrollMenu);
                int tabIndex = 0;
                dashboardBioTypeList = new Dictionary<SoftwareSupportVerifyTypes, DashboardBiometricData>();
                // One card per enum value (names that share a value make one card), keyed by type.
                foreach (SoftwareSupportVerifyTypes item in Enum.GetValues(typeof(SoftwareSupportVerifyTypes)).Cast<SoftwareSupportVerifyTypes>().Distinct())
                {
                    DashboardBiometricData tempBioData = new DashboardBiometricData();
                    BioDataScrollMenu.MenuPanel.Controls.Add(tempBioData);
                    // Add throws on a duplicate key; the Distinct above ensures each enum value is
                    // added only once.
                    dashboardBioTypeList.Add(item, tempBioData);
                    tempBioData.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
                    tempBioData.Appearance.Options.UseBackColor = true;
                    tempBioData.TabIndex = tabIndex;
                    tempBioData.Name = "dashBioData_" + item.ToString();
                    // The card height follows panBioData's height at build time, minus 3; a later
                    // resize does not change it.
                    tempBioData.Size = new System.Drawing.Size(180, panBioData.Height - 3);
                    tempBioData.Margin = new Padding(0, 0, 5, 0);
                    // The cards are laid out left to right, 180 wide with a 5-pixel gap. For
                    // tabIndex 0 the x is 0*180+1*5=5, for 1 it is 180+10=190, and for 2 it is
                    // 360+15=375, so each card starts 185 after the previous one.
                    tempBioData.Location = new System.Drawing.Point(tabIndex * tempBioData.Width + ((tabIndex + 1) * 5), 0);
                    tempBioData.ShowWaitingLayer = false;
                    tabIndex++;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("DashboardCardList | LoadDashBioData： " + ex.Message);
            }
        }
        /// <summary>
        /// Hover feedback: entering a scroll button shows the ButtonBack background, and leaving it
        /// clears the background again.
        /// </summary>
        private void ScrollButton_MouseEnter(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            btn.BackgroundImage = BelviFen.LorriNo.Properties.Resources.ButtonBack;
        }
        private void ScrollButton_MouseLeave(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            btn.BackgroundImage = null;
        }
        private void picBioDataRefresh_Click(object sender, EventArgs e)
        {
            LoadBioData();
        }
        private void picPersentRefresh_Click(object sender, EventArgs e)
        {
            LoadPersentData();
        }
        /// <summary>
        /// Runs the same two queries as Start_PersentData, but on the UI thread, then hands a
        /// DataSet holding copies of both tables to the export wizard.
        /// </summary>
        private void picPersentDownload_Click(object sender, EventArgs e)
        {
            try
            {
                PunchesBLL tempPunchesBLL = new PunchesBLL();
                // The range runs from today's midnight up to tomorrow's midnight; only the final
                // flag differs between the two tables.
                DataTable persentTable = tempPunchesBLL.GetEmployeesPunchesOnDateTimeAndIsIn(System.DateTime.Now.Date, System.DateTime.Now.AddDays(1).Date, true);
                DataTable absentTable = tempPunchesBLL.GetEmployeesPunchesOnDateTimeAndIsIn(System.DateTime.Now.Date, System.DateTime.Now.AddDays(1).Date, false);
                DataSet tempDataSet = new DataSet();
                tempDataSet.DataSetName = "Present";
                persentTable.TableName = "PresentTable";
                tempDataSet.Tables.Add(persentTable.Copy());
                absentTable.TableName = "AbsentTable";
                tempDataSet.Tables.Add(absentTable.Copy());

                ExportWizard exportWizard = new ExportWizard(tempDataSet) { ShowInTaskbar = false };
                exportWizard.ShowDialog();
                // The log entry is written after the wizard closes, whatever the user did in it.
                LogBLL.CreateLog(string.Empty, string.Empty, crm.GetString("logExportPresent", ""));
            }
            catch (Exception ex)
            {
                LogHelper.Error("DashboardCardList | picPersentDownload_Click： " + ex.Message);
            }
        }

        private void picAttendanceExceptionRefresh_Click(object sender, EventArgs e)
        {
            LoadAttendanceExceptionData();
        }
        private void picAttendanceExceptionDownload_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the overlay on the biometric panel and then counts on a background thread, so the
        /// UI stays responsive; IsBackground means the thread does not keep the process alive on
        /// exit.
        /// </summary>
        private void LoadBioData()
        {
            bioDataOpaqueUtily.ShowOpaqueLayer(pan_top_bioData, 125, true);
            Thread thread = new Thread(new ThreadStart(Start_BioData));
            thread.IsBackground = true;
            thread.Start();

        }
        /// <summary>
        /// Runs on the worker thread. Card and password are counted as present when the value is
        /// non-blank and not "0". For example, 10 employees with 7 card numbers, one of them "0",
        /// give 6 with and 4 without.
        /// </summary>
        private void Start_BioData()
        {
            try
            {
                if (IsDisposed) { return; }
                int pswNum = 0;
                int cardNum = 0;
                int empCount = 0;
                List<string> pinList = new List<string>();
                EmployeeBLL tempEmployeeBLL = new EmployeeBLL();
                List<Employee> empList = tempEmployeeBLL.GetMainFields2(string.Empty, false);
                // If the employee query returns null, empCount stays 0 and every "without" value
                // below becomes 0 minus the "with" count.
                if (empList != null)
                {
                    empCount = empList.Count;
                    empList.ForEach(item =>
                    {
                        if (!string.IsNullOrWhiteSpace(item.emp_cardNumber) && item.emp_cardNumber != "0")
                        {
                            cardNum++;
                        }
                        if (!string.IsNullOrWhiteSpace(item.emp_pwd) && item.emp_pwd != "0")
                        {
                            pswNum++;
                        }
                        // Keeps each pin once. The pins are later matched against photo file
                        // names.
                        if (!pinList.Contains(item.emp_pin))
                        {
                            pinList.Add(item.emp_pin);
                        }
                    });

                }
                // Each "without" count is derived as the employee total minus the "with" count.
                SetDashBioCardData(SoftwareSupportVerifyTypes.Password, pswNum, empCount - pswNum);
                SetDashBioCardData(SoftwareSupportVerifyTypes.Card, cardNum, empCount - cardNum);

                // cardNum is reused to hold each biometric count returned by the employee BLL.
                cardNum = tempEmployeeBLL.GetFingerPrintCount();
                SetDashBioCardData(SoftwareSupportVerifyTypes.FingerPrinter, cardNum, empCount - cardNum);

                cardNum = tempEmployeeBLL.GetFaceCount();
                SetDashBioCardData(SoftwareSupportVerifyTypes.Face, cardNum, empCount - cardNum);

                cardNum = tempEmployeeBLL.GetFingerVeinCount();
                SetDashBioCardData(SoftwareSupportVerifyTypes.Fvein, cardNum, empCount - cardNum);

                cardNum = tempEmployeeBLL.GetPalmCount();
                SetDashBioCardData(SoftwareSupportVerifyTypes.Palm, cardNum, empCount - cardNum);

                cardNum = tempEmployeeBLL.GetFacialCount();
                SetDashBioCardData(SoftwareSupportVerifyTypes.FaceAndContact, cardNum, empCount - cardNum);

                // Both photo cards are counted by scanning image files against the pin list, not
                // from the database.
                SetDashBioPhotoCardData(SoftwareSupportVerifyTypes.BioPhoto, pinList);
                SetDashBioPhotoCardData(SoftwareSupportVerifyTypes.Photo, pinList);
            }
            catch (Exception ex)
            {
                LogHelper.Error("DashboardCardList | Start_BioData： " + ex.Message);
            }
            // This runs after the try/catch, so the overlay is hidden even when a query fails.
            HideOpaqueUtily(bioDataOpaqueUtily);
        }
        /// <summary>
        /// Builds a dictionary whose true entry maps each pin that has a photo file to that file's
        /// path and whose false entry maps each remaining pin to an empty string. The finally block
        /// pushes the dictionary even on an early return or an exception, in which case it may be
        /// empty or have only the true entry.
        /// </summary>
        private void SetDashBioPhotoCardData(SoftwareSupportVerifyTypes type, List<string> pinList)
        {
            Dictionary<bool, Dictionary<string, string>> empPhotoList = new Dictionary<bool, Dictionary<string, string>>();
            try
            {
                bool isCheckSubDir = false;
                string filter = "*";
                string end = string.Empty;
                string phtotoDirectory = string.Empty;
                switch (type)
                {
                    case SoftwareSupportVerifyTypes.BioPhoto:
                        phtotoDirectory = GlobaVaribles.BioPhotoDirectory;
                        // For BioPhoto the suffix is "_9", so the filter becomes "*_9.jpg". For
                        // Photo the filter is just "*.jpg".
                        end = "_" + 9;
                        filter += end;
                        break;
                    case SoftwareSupportVerifyTypes.Photo:
                        phtotoDirectory = GlobaVaribles.UserPhotoDirectory;
                        break;
                    default:
                        break;
                }
                filter += ".jpg";
                {
                    // A type with no directory returns here, and the finally block then sends an
                    // empty dictionary.
                    if (string.IsNullOrWhiteSpace(phtotoDirectory))
                    {
                        return;
                    }
                    // Creating a missing directory lets GetFiles run and simply find no files.
                    if (!Directory.Exists(phtotoDirectory))
                    {
                        Directory.CreateDirectory(phtotoDirectory);
                    }
                    DirectoryInfo dir = new DirectoryInfo(phtotoDirectory);
                    FileInfo[] fileList = dir.GetFiles(filter, isCheckSubDir ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
                    if (fileList == null) { fileList = new FileInfo[0]; }

                    // The working copy is needed because pins are removed as they are matched. The
                    // caller's list is reused for the second photo type and must stay intact.
                    List<string> pinTmpList = new List<string>();
                    pinList.ForEach(item =>
                    {
                        pinTmpList.Add(item);
                    });
                    string name = string.Empty;
                    Dictionary<string, string> existImageFileNameList = new Dictionary<string, string>();
                    foreach (var item in fileList)
                    {
                        name = Path.GetFileNameWithoutExtension(item.FullName);
                        if (!string.IsNullOrWhiteSpace(end))
                        {
                            // Strips the suffix to recover the pin. For example, "1005_9.jpg"
                            // gives "1005_9" without the extension and then "1005" after removing
                            // 2 characters.
                            name = name.Remove(name.Length - end.Length);
                        }
                        if (pinTmpList.Contains(name))
                        {
                            if (!existImageFileNameList.ContainsKey(name))
                            {
                                existImageFileNameList.Add(name, item.FullName);
                            }

                            // The pin is removed after its first match, so a second file for the
                            // same pin is ignored and the leftovers are the employees with no
                            // photo.
                            pinTmpList.Remove(name);
                        }
                    }
                    // A new dictionary built from the entries is stored before the variable is
                    // reassigned for the false entry.
                    empPhotoList.Add(true, new Dictionary<string, string>(existImageFileNameList));
                    existImageFileNameList = new Dictionary<string, string>();
                    foreach (var pinTmp in pinTmpList)
                    {
                        if (!existImageFileNameList.ContainsKey(pinTmp))
                        {
                            existImageFileNameList.Add(pinTmp, string.Empty);
                        }
                    }
                    empPhotoList.Add(false, new Dictionary<string, string>(existImageFileNameList));
                    existImageFileNameList = null;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(MethodBase.GetCurrentMethod().Name + "\r\n" + ex.Message);
            }
            finally
            {
                SetDashBioCardData(type, empPhotoList);
            }
        }
        /// <summary>
        /// Looks up the card for the type; a missing dictionary, a missing key or a null card makes
        /// the call a silent no-op.
        /// </summary>
        private void SetDashBioCardData(SoftwareSupportVerifyTypes type, int withNum, int withOutNum)
        {
            if (dashboardBioTypeList == null || dashboardBioTypeList.Count < 1 || !dashboardBioTypeList.ContainsKey(type))
            {
                return;
            }
            DashboardBiometricData tempData = dashboardBioTypeList[type];
            if (tempData == null)
            {
                return;
            }
            tempData.SetData(type, withNum, withOutNum);
        }
        /// <summary>
        /// Same lookup as the count overload, but this one passes the per-pin photo dictionary to
        /// the card.
        /// </summary>
        public void SetDashBioCardData(SoftwareSupportVerifyTypes type, Dictionary<bool, Dictionary<string, string>> empPhotoList)
        {
            if (dashboardBioTypeList == null || dashboardBioTypeList.Count < 1 || !dashboardBioTypeList.ContainsKey(type))
            {
                return;
            }
            DashboardBiometricData tempData = dashboardBioTypeList[type];
            if (tempData == null)
            {
                return;
            }
            tempData.SetData(type, empPhotoList);
        }

        /// <summary>
        /// Same pattern as LoadBioData, but the overlay and the thread are for the terminal card.
        /// </summary>
        private void LoadDeviceData()
        {
            devOpaqueUtily.ShowOpaqueLayer(pan_top_dev, 125, true);
            Thread thread = new Thread(new ThreadStart(Start_DeviceData));
            thread.IsBackground = true;
            thread.Start();
        }
        private void Start_DeviceData()
        {
            try
            {
                TerminalBLL tempTerminalBLL = new TerminalBLL();
                // If the terminal list comes back null, Count throws; the exception is logged and
                // the overlay is still hidden.
                List<Terminal> terminalList = tempTerminalBLL.GetAllTerminal();
                // Passes the terminal total as both the first and the third argument, with 0
                // between them.
                dashDevData.LoadData(terminalList.Count, 0, terminalList.Count);
            }
            catch (Exception ex)
            {
                LogHelper.Error("DashboardCardList | Start_DeviceData： " + ex.Message);
            }
            HideOpaqueUtily(devOpaqueUtily);
        }
        private void LoadPersentData()
        {
            persentOpaqueUtily.ShowOpaqueLayer(pan_body_persent, 125, true);
            Thread thread = new Thread(new ThreadStart(Start_PersentData));
            thread.IsBackground = true;
            thread.Start();
        }
        /// <summary>
        /// Runs the present and absent queries for today on the worker thread and hands both tables
        /// to the card.
        /// </summary>
        private void Start_PersentData()
        {
            try
            {
                PunchesBLL tempPunchesBLL = new PunchesBLL();
                DataTable persentTable = tempPunchesBLL.GetEmployeesPunchesOnDateTimeAndIsIn(System.DateTime.Now.Date, System.DateTime.Now.AddDays(1).Date, true);
                DataTable absentTable = tempPunchesBLL.GetEmployeesPunchesOnDateTimeAndIsIn(System.DateTime.Now.Date, System.DateTime.Now.AddDays(1).Date, false);
                dashPersent.SetData(persentTable, absentTable);
            }
            catch (Exception ex)
            {
                LogHelper.Error("DashboardCardList | Start_PersentData： " + ex.Message);
            }
            HideOpaqueUtily(persentOpaqueUtily);
        }

        private void LoadAttendanceExceptionData()
        {
            attExOpaqueUtily.ShowOpaqueLayer(pan_body_attEx, 125, true);
            Thread thread = new Thread(new ThreadStart(Start_AttendanceExceptionData));
            thread.IsBackground = true;
            thread.Start();
        }
        /// <summary>
        /// Polls every 500 ms while the card reports IsInit. There is no timeout, so this thread
        /// waits for as long as the flag stays set.
        /// </summary>
        private void Start_AttendanceExceptionData()
        {
            try
            {
                if (dashAttExData != null)
                {
                    while (dashAttExData.IsInit)
                    {
                        System.Threading.Thread.Sleep(500);
                    }
                    DaySummaryBLL daySummaryBLL = new DaySummaryBLL();
                    // The range runs from midnight one calendar month ago up to tomorrow's
                    // midnight. AddMonths clamps the day when the earlier month is shorter.
                    DataTable resultTable = daySummaryBLL.GetEmployeeAttEx(DateTime.Now.AddMonths(-1).Date, DateTime.Now.AddDays(1).Date);
                    dashAttExData.SetData(resultTable);
                }

            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this one passes the exception object to the logger
                // rather than only its message.
                LogHelper.Error("DashboardCardList | Start_AttendanceExceptionData： ", ex);
            }
            HideOpaqueUtily(attExOpaqueUtily);
        }

        /// <summary>
        /// Disposes the components container when disposing; the base class handles the rest.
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
        /// Builds the layout: bio cards and a right-docked device panel at the top, present and
        /// exception cards in the body, and a thin bottom strip. The device panel starts hidden,
        /// but Load still fills it. SuspendLayout and BeginInit batch the setup until the matching
        /// Resume and EndInit calls.
        /// </summary>
        private void InitializeComponent()
        {
            pan_Top = new Panel();
            pan_top_bioData = new Panel();
            gb_BioData = new GroupBox();
            picBioDataRefresh = new PictureBox();
            panBioData = new Panel();
            pan_top_dev = new Panel();
            dashDevData = new DashboardDevice();
            pan_bottom = new Panel();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            pan_body = new Panel();
            pan_body_attEx = new Panel();
            picAttendanceExceptionRefresh = new PictureBox();
            dashAttExData = new DashboardAttendanceException();
            pan_body_persent = new Panel();
            picPersentRefresh = new PictureBox();
            picPersentDownload = new PictureBox();
            dashPersent = new DashboardPresent();
            pan_Top.SuspendLayout();
            pan_top_bioData.SuspendLayout();
            gb_BioData.SuspendLayout();
            ((ISupportInitialize)picBioDataRefresh).BeginInit();
            pan_top_dev.SuspendLayout();
            pan_bottom.SuspendLayout();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            pan_body.SuspendLayout();
            pan_body_attEx.SuspendLayout();
            ((ISupportInitialize)picAttendanceExceptionRefresh).BeginInit();
            pan_body_persent.SuspendLayout();
            ((ISupportInitialize)picPersentRefresh).BeginInit();
            ((ISupportInitialize)picPersentDownload).BeginInit();
            SuspendLayout();
            // 
            // pan_Top
            // 
            pan_Top.Controls.Add(pan_top_bioData);
            pan_Top.Controls.Add(pan_top_dev);
            pan_Top.Dock = DockStyle.Top;
            pan_Top.Location = new System.Drawing.Point(0, 0);
            pan_Top.Name = "pan_Top";
            pan_Top.Size = new System.Drawing.Size(1000, 237);
            pan_Top.TabIndex = 0;
            // 
            // pan_top_bioData
            // 
            pan_top_bioData.Controls.Add(gb_BioData);
            pan_top_bioData.Dock = DockStyle.Fill;
            pan_top_bioData.Location = new System.Drawing.Point(0, 0);
            pan_top_bioData.Name = "pan_top_bioData";
            pan_top_bioData.Padding = new Padding(5);
            pan_top_bioData.Size = new System.Drawing.Size(736, 237);
            pan_top_bioData.TabIndex = 2;
            // 
            // gb_BioData
            // 
            gb_BioData.Controls.Add(picBioDataRefresh);
            gb_BioData.Controls.Add(panBioData);
            gb_BioData.Dock = DockStyle.Fill;
            gb_BioData.Font = new System.Drawing.Font("Tahoma", 16F);
            gb_BioData.Location = new System.Drawing.Point(5, 5);
            gb_BioData.Name = "gb_BioData";
            gb_BioData.Padding = new Padding(5, 5, 3, 3);
            gb_BioData.Size = new System.Drawing.Size(726, 227);
            gb_BioData.TabIndex = 2;
            gb_BioData.TabStop = false;
            gb_BioData.Text = "Biometric Data";
            // 
            // picBioDataRefresh
            // 
            picBioDataRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            picBioDataRefresh.Image = BelviFen.LorriNo.Properties.Resources.refresh;
            picBioDataRefresh.Location = new System.Drawing.Point(697, 14);
            picBioDataRefresh.Name = "picBioDataRefresh";
            picBioDataRefresh.Size = new System.Drawing.Size(25, 25);
            picBioDataRefresh.SizeMode = PictureBoxSizeMode.Zoom;
            picBioDataRefresh.TabIndex = 6;
            picBioDataRefresh.TabStop = false;
            picBioDataRefresh.Click += new EventHandler(picBioDataRefresh_Click);
            // 
            // panBioData
            // 
            panBioData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panBioData.Location = new System.Drawing.Point(3, 29);
            panBioData.Name = "panBioData";
            panBioData.Size = new System.Drawing.Size(720, 195);
            panBioData.TabIndex = 1;
            // 
            // pan_top_dev
            // 
            pan_top_dev.Controls.Add(dashDevData);
            pan_top_dev.Dock = DockStyle.Right;
            pan_top_dev.Location = new System.Drawing.Point(736, 0);
            pan_top_dev.Name = "pan_top_dev";
            pan_top_dev.Padding = new Padding(5);
            pan_top_dev.Size = new System.Drawing.Size(264, 237);
            pan_top_dev.TabIndex = 1;
            pan_top_dev.Visible = false;
            // 
            // dashDevData
            // 
            dashDevData.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            dashDevData.Appearance.Options.UseBackColor = true;
            dashDevData.Dock = DockStyle.Fill;
            dashDevData.Location = new System.Drawing.Point(5, 5);
            dashDevData.Name = "dashDevData";
            dashDevData.ShowWaitingLayer = false;
            dashDevData.Size = new System.Drawing.Size(254, 227);
            dashDevData.TabIndex = 0;
            // 
            // pan_bottom
            // 
            pan_bottom.Controls.Add(gridControl1);
            pan_bottom.Dock = DockStyle.Bottom;
            pan_bottom.Location = new System.Drawing.Point(0, 712);
            pan_bottom.Name = "pan_bottom";
            pan_bottom.Size = new System.Drawing.Size(1000, 20);
            pan_bottom.TabIndex = 1;
            // 
            // gridControl1
            // 
            gridControl1.Cursor = Cursors.Default;
            gridControl1.Location = new System.Drawing.Point(10, 6);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(30, 30);
            gridControl1.TabIndex = 1;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridControl1.Visible = false;
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // pan_body
            // 
            pan_body.Controls.Add(pan_body_attEx);
            pan_body.Controls.Add(pan_body_persent);
            pan_body.Dock = DockStyle.Fill;
            pan_body.Location = new System.Drawing.Point(0, 237);
            pan_body.Name = "pan_body";
            pan_body.Size = new System.Drawing.Size(1000, 475);
            pan_body.TabIndex = 2;
            // 
            // pan_body_attEx
            // 
            pan_body_attEx.Controls.Add(picAttendanceExceptionRefresh);
            pan_body_attEx.Controls.Add(dashAttExData);
            pan_body_attEx.Dock = DockStyle.Fill;
            pan_body_attEx.Location = new System.Drawing.Point(409, 0);
            pan_body_attEx.Name = "pan_body_attEx";
            pan_body_attEx.Size = new System.Drawing.Size(591, 475);
            pan_body_attEx.TabIndex = 1;
            // 
            // picAttendanceExceptionRefresh
            // 
            picAttendanceExceptionRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            picAttendanceExceptionRefresh.Image = BelviFen.LorriNo.Properties.Resources.refresh;
            picAttendanceExceptionRefresh.Location = new System.Drawing.Point(557, 12);
            picAttendanceExceptionRefresh.Name = "picAttendanceExceptionRefresh";
            picAttendanceExceptionRefresh.Size = new System.Drawing.Size(25, 25);
            picAttendanceExceptionRefresh.SizeMode = PictureBoxSizeMode.Zoom;
            picAttendanceExceptionRefresh.TabIndex = 9;
            picAttendanceExceptionRefresh.TabStop = false;
            picAttendanceExceptionRefresh.Click += new EventHandler(picAttendanceExceptionRefresh_Click);
            // 
            // dashAttExData
            // 
            dashAttExData.Dock = DockStyle.Fill;
            dashAttExData.Location = new System.Drawing.Point(0, 0);
            dashAttExData.Name = "dashAttExData";
            dashAttExData.ShowWaitingLayer = false;
            dashAttExData.Size = new System.Drawing.Size(591, 475);
            dashAttExData.TabIndex = 0;
            // 
            // pan_body_persent
            // 
            pan_body_persent.Controls.Add(picPersentRefresh);
            pan_body_persent.Controls.Add(picPersentDownload);
            pan_body_persent.Controls.Add(dashPersent);
            pan_body_persent.Dock = DockStyle.Left;
            pan_body_persent.Location = new System.Drawing.Point(0, 0);
            pan_body_persent.Name = "pan_body_persent";
            pan_body_persent.Size = new System.Drawing.Size(409, 475);
            pan_body_persent.TabIndex = 0;
            // 
            // picPersentRefresh
            // 
            picPersentRefresh.Image = BelviFen.LorriNo.Properties.Resources.refresh;
            picPersentRefresh.Location = new System.Drawing.Point(344, 12);
            picPersentRefresh.Name = "picPersentRefresh";
            picPersentRefresh.Size = new System.Drawing.Size(25, 25);
            picPersentRefresh.SizeMode = PictureBoxSizeMode.Zoom;
            picPersentRefresh.TabIndex = 7;
            picPersentRefresh.TabStop = false;
            picPersentRefresh.Click += new EventHandler(picPersentRefresh_Click);
            // 
            // picPersentDownload
            // 
            picPersentDownload.Image = BelviFen.LorriNo.Properties.Resources.download;
            picPersentDownload.Location = new System.Drawing.Point(375, 12);
            picPersentDownload.Name = "picPersentDownload";
            picPersentDownload.Size = new System.Drawing.Size(25, 25);
            picPersentDownload.SizeMode = PictureBoxSizeMode.Zoom;
            picPersentDownload.TabIndex = 1;
            picPersentDownload.TabStop = false;
            picPersentDownload.Click += new EventHandler(picPersentDownload_Click);
            // 
            // dashPersent
            // 
            dashPersent.Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            dashPersent.Appearance.Options.UseBackColor = true;
            dashPersent.Dock = DockStyle.Fill;
            dashPersent.Location = new System.Drawing.Point(0, 0);
            dashPersent.Name = "dashPersent";
            dashPersent.ShowWaitingLayer = false;
            dashPersent.Size = new System.Drawing.Size(409, 475);
            dashPersent.TabIndex = 0;
            // 
            // DashboardCardList
            // 
            Appearance.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(pan_body);
            Controls.Add(pan_bottom);
            Controls.Add(pan_Top);
            Name = "DashboardCardList";
            Size = new System.Drawing.Size(1000, 732);
            Load += new EventHandler(DashboardCardList_Load);
            pan_Top.ResumeLayout(false);
            pan_top_bioData.ResumeLayout(false);
            gb_BioData.ResumeLayout(false);
            ((ISupportInitialize)picBioDataRefresh).EndInit();
            pan_top_dev.ResumeLayout(false);
            pan_bottom.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            pan_body.ResumeLayout(false);
            pan_body_attEx.ResumeLayout(false);
            ((ISupportInitialize)picAttendanceExceptionRefresh).EndInit();
            pan_body_persent.ResumeLayout(false);
            ((ISupportInitialize)picPersentRefresh).EndInit();
            ((ISupportInitialize)picPersentDownload).EndInit();
            ResumeLayout(false);
        }
    }
}
