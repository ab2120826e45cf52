/*
 * Builds the dashboard cards and fills them with data. On load it first creates one biometric card
 * per SoftwareSupportVerifyTypes value inside a horizontally scrolling strip, then applies
 * localized text, then starts four background loads: biometric counts, terminal totals, today's
 * punches and attendance exceptions. Each load covers its panel with its own overlay, runs its
 * queries on a new background thread, hands the results to its card, and hides the overlay through
 * BeginInvoke. The refresh pictures simply re-run the matching loader. LoadText and LoadBioData
 * find cards only through dashboardBioTypeList, so LoadDashBioData has to run before them or they
 * quietly update nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BelviFen.BLL.HR;
using BelviFen.BLL.Terminal;
using BelviFen.BLL.System;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.Log;
using BelviFen.UI.Base;
using System.IO;
using System.Reflection;
using BelviFen.LorriNo.Properties;
using System.Threading;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using BelviFen.DataSync;

namespace BelviFen.LorriNo
{
    /// <summary>
    /// 仪表盘
    /// </summary>
    public partial class DashboardCardList : ModuleBase
    {
        /// <summary>
        /// The scrolling strip that holds the biometric cards; a new one is built on every
        /// LoadDashBioData call.
        /// </summary>
        ScrollMenu BioDataScrollMenu;
        /// <summary>
        /// Each panel has its own overlay helper, so a load that finishes hides only its own layer
        /// even while other loads are still running.
        /// </summary>
        OpaqueCommandUtily bioDataOpaqueUtily = new OpaqueCommandUtily();
        OpaqueCommandUtily devOpaqueUtily = new OpaqueCommandUtily();
        OpaqueCommandUtily persentOpaqueUtily = new OpaqueCommandUtily();
        OpaqueCommandUtily attExOpaqueUtily = new OpaqueCommandUtily();

        /// <summary>
        /// Keyed by verify type so the data setters can find each card; stays null until
        /// LoadDashBioData runs.
        /// </summary>
        Dictionary<SoftwareSupportVerifyTypes, DashboardBiometricData> dashboardBioTypeList;

        public DashboardCardList()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception from LoadText or one of the loaders skips the loaders after it and is
        /// logged. LoadDashBioData catches its own errors, and SetControlSize runs whatever
        /// happens.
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
                LogHelper.Error("DashboardCardList | DashboardCardList_Load： " + ex.Message, null);
            }
            dashDevData.SetControlSize();
            
        }

        /// <summary>
        /// Called at the end of each worker-thread method. BeginInvoke queues the hide on the
        /// thread that owns this control and returns at once. It is skipped once the control is
        /// disposed, because there is then no window left to marshal to.
        /// </summary>
        private void HideOpaqueUtily(OpaqueCommandUtily tempOpaqueUtily)
        {
            if (this.IsDisposed || tempOpaqueUtily == null)
                return;

            BeginInvoke(
                new ThreadStart(() =>
                {
                    tempOpaqueUtily.HideOpaqueLayer();
                }));
        }

        /// <summary>
        /// Each text is looked up in crm with an English fallback. The cards refresh their own text
        /// afterwards. The loop is skipped when the card map is still null or empty.
        /// </summary>
        public override void LoadText()
        {
            gb_BioData.Text = crm.GetString("gb_BioData.Text", "Biometric Data");
            gb_BioData.Font = new Font("Tahoma", 16F); 

            dashDevData.RefreshLanguage();
            dashPersent.RefreshLanguage();
            dashAttExData.RefreshLanguage();

            if (dashboardBioTypeList != null && dashboardBioTypeList.Count > 0)
            {
                foreach (DashboardBiometricData dashBioData in dashboardBioTypeList.Values)
                {
                    dashBioData.RefreshLanguage();
                }
            }
        }

        void LoadDashBioData()
        {
            try
            {
                // Clearing first keeps a repeated call from stacking a second scroll menu on top
                // of the old one.
                this.panBioData.Controls.Clear();

                this.BioDataScrollMenu = new ScrollMenu()
                {
                    Name = "BioDataScrollMenu",
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0),
                    MenuScrollChange = 20
                };
                this.BioDataScrollMenu.LeftButton.Width = 30;
                this.BioDataScrollMenu.RightButton.Width = 30;
                this.BioDataScrollMenu.LeftButton.ImageAlign = ContentAlignment.MiddleCenter;
                this.BioDataScrollMenu.RightButton.ImageAlign = ContentAlignment.MiddleCenter;
                this.BioDataScrollMenu.LeftButton.Image = ImageHelper.Resize(Resources.ButtonLeft, 30, 30);
                this.BioDataScrollMenu.RightButton.Image = ImageHelper.Resize(Resources.ButtonRight, 30, 30);
                this.BioDataScrollMenu.LeftButton.BackgroundImageLayout = ImageLayout.Stretch;
                this.BioDataScrollMenu.RightButton.BackgroundImageLayout = ImageLayout.Stretch;
                this.BioDataScrollMenu.LeftButton.MouseEnter += ScrollButton_MouseEnter;
                this.BioDataScrollMenu.RightButton.MouseEnter += ScrollButton_MouseEnter;
                this.BioDataScrollMenu.LeftButton.MouseLeave += ScrollButton_MouseLeave;
                this.BioDataScrollMenu.RightButton.MouseLeave += ScrollButton_MouseLeave;
                // Asks the strip to show its buttons again whenever its scrollability changes.
                this.BioDataScrollMenu.MenuScrollabilityChanged += (sender, e) =>
                {
                    this.BioDataScrollMenu.TryShowButtons(true);
                };
                this.panBioData.Controls.Add(this.BioDataScrollMenu);

                int count = 0;
                this.dashboardBioTypeList = new Dictionary<SoftwareSupportVerifyTypes, DashboardBiometricData>();
                // One card per value that Enum.GetValues returns. If two enum names share a value,
                // Add throws, the error is logged, and the remaining cards are not created.
                foreach (SoftwareSupportVerifyTypes type in Enum.GetValues(typeof(SoftwareSupportVerifyTypes)))
                {
                    DashboardBiometricData dash = new DashboardBiometricData();
                    this.BioDataScrollMenu.MenuPanel.Controls.Add(dash);
                    this.dashboardBioTypeList.Add(type, dash);
                    dash.Appearance.BackColor = Color.FromArgb(243, 245, 240);   //背景颜色
                    dash.Appearance.Options.UseBackColor = true;
                    dash.TabIndex = count;
                    dash.Name = "dashBioData_" + type.ToString();
                    dash.Size = new Size(180, 193);
                    dash.Margin = new Padding(0, 0, 5, 0);
                    // Cards are laid out left to right with a 5 px gap before each one. For
                    // example, the third card (count = 2) lands at x = 2*180 + 3*5 = 375.
                    dash.Location = new System.Drawing.Point(count * dash.Width + (count + 1) * 5, 0);
                    dash.ShowWaitingLayer = false;
                    count = count + 1;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error("DashboardCardList | LoadDashBioData： " + ex.Message, null);
            }
        }

        /// <summary>
        /// On hover the button shows ButtonBack as its background; ScrollButton_MouseLeave removes
        /// it again.
        /// </summary>
        void ScrollButton_MouseEnter(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = Resources.ButtonBack;
        }

        void ScrollButton_MouseLeave(object sender, EventArgs e)
        {
            (sender as Button).BackgroundImage = null;
        }

        #region---加载生物特征数据卡片
        private void picBioDataRefresh_Click(object sender, EventArgs e)
        {
            LoadBioData();
        }
        /// <summary>
        /// The query runs on a background thread so the UI stays responsive. IsBackground keeps
        /// that thread from holding the process open at exit.
        /// </summary>
        private void LoadBioData()
        {
            bioDataOpaqueUtily.ShowOpaqueLayer(this.pan_top_bioData, 125, true);
            Thread thread = new Thread(Start_BioData);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Counts the employees who have a password and a card, and collects their distinct PINs.
        /// Fingerprint, face, finger vein and palm counts come from separate BLL calls. Each card
        /// gets a "with" count and a "without" count, where "without" is the employee total minus
        /// "with". For example, 50 employees with 12 cards gives 12 and 38.
        /// </summary>
        private void Start_BioData()
        {
            try
            {
                if (this.IsDisposed)
                    return;

                int pswNum = 0;
                int cardNum = 0;
                int empNum = 0;
                List<string> pinList = new List<string>();
                EmployeeBLL emplyeeBll = new EmployeeBLL();

                // If this returns null, every count stays 0 and the photo card is matched against
                // an empty PIN list.
                List<Employee> empList = emplyeeBll.GetMainFields2("", false);
                if (empList != null)
                {
                    empNum = empList.Count;
                    empList.ForEach(item =>
                    {
                        // A blank value or the literal "0" counts as not having a card; the
                        // password check below uses the same rule.
                        if (!string.IsNullOrWhiteSpace(item.emp_cardNumber) && item.emp_cardNumber != "0")
                            cardNum++;
                        if (!string.IsNullOrWhiteSpace(item.emp_pwd) && item.emp_pwd != "0")
                            pswNum++;
                        // Keeps each PIN only once, so duplicate employee PINs are not matched
                        // twice against photo files.
                        if (!pinList.Contains(item.emp_pin))
                        {
                            pinList.Add(item.emp_pin);
                        }
                    });
                }

                SetDashBioCardData(SoftwareSupportVerifyTypes.Password, pswNum, empNum - pswNum);
                SetDashBioCardData(SoftwareSupportVerifyTypes.Card, cardNum, empNum - cardNum);

                int supNum = emplyeeBll.GetFingerPrintCount();
                SetDashBioCardData(SoftwareSupportVerifyTypes.FingerPrint, supNum, empNum - supNum);

                supNum = emplyeeBll.GetFaceCount();
                SetDashBioCardData(SoftwareSupportVerifyTypes.Face, supNum, empNum - supNum);

                supNum = emplyeeBll.GetFingerVeinCount();
                SetDashBioCardData(SoftwareSupportVerifyTypes.FingerVein, supNum, empNum - supNum);

                supNum = emplyeeBll.GetPalmCount();
                SetDashBioCardData(SoftwareSupportVerifyTypes.Palm, supNum, empNum - supNum);

                SetDashBioPhotoCardData(SoftwareSupportVerifyTypes.Photo, pinList);

            }
            catch (Exception ex)
            {
                LogHelper.Error("DashboardCardList | Start_BioData： " + ex.Message, null);
            }

            // Runs after the catch as well, so a failed query still removes the overlay.
            HideOpaqueUtily(bioDataOpaqueUtily);
        }

        /// <summary>
        /// 设置照片数据
        /// </summary>
        /// <param name="type"></param>
        /// <param name="userPINList"></param>
        private void SetDashBioPhotoCardData(SoftwareSupportVerifyTypes type, List<string> userPINList)
        {
            // Declared outside the try so that the finally block can pass on whatever was built.
            // The true key maps PINs that have a photo to the file path; the false key maps PINs
            // without a photo to an empty string. After an early return or an exception the card
            // receives an empty or partial map.
            Dictionary<bool, Dictionary<string, string>> empPhotoList = new Dictionary<bool, Dictionary<string, string>>();
            try
            {
                bool isRoot = false;
                string endPin = "*";
                string fileFilter = string.Empty;
                string rootDir = string.Empty;

                if (type == SoftwareSupportVerifyTypes.Photo)
                {
                    rootDir = GlobaVaribles.UserPhotoDirectory;
                }

                // The search pattern becomes "*.jpg". Because isRoot is false, only the top level
                // of the directory is searched.
                endPin += ".jpg";

                // The finally block still runs after this return and sends the empty map to the
                // card.
                if (string.IsNullOrWhiteSpace(rootDir))
                {
                    return;
                }
                // Creating the folder means a first run finds no files instead of failing in
                // GetFiles.
                if (!Directory.Exists(rootDir))
                { Directory.CreateDirectory(rootDir); }

                DirectoryInfo rootDirInfo = new DirectoryInfo(rootDir);
                FileInfo[] arrFiles = rootDirInfo.GetFiles(endPin, isRoot ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);

                if (arrFiles == null)
                { arrFiles = new FileInfo[0]; }

                // A working copy of the PIN list, so matched PINs can be removed without changing
                // the caller's list.
                List<string> pinTmpList = new List<string>();
                userPINList.ForEach(item =>
                {
                    pinTmpList.Add(item);
                });

                string tmpPin = string.Empty;
                Dictionary<string, string> tmpUserPINList = new Dictionary<string, string>();
                foreach (FileInfo item in arrFiles)
                {
                    // The file name without its extension is taken as the PIN. Matched PINs are
                    // removed, so what is left afterwards are the PINs with no photo. Example:
                    // PINs {1001, 1002} and files 1001.jpg and 9999.jpg give true = {1001: path}
                    // and false = {1002: ""}; 9999 is ignored.
                    tmpPin = Path.GetFileNameWithoutExtension(item.FullName);
                    if (!string.IsNullOrWhiteSpace(fileFilter))
                        tmpPin = tmpPin.Remove(tmpPin.Length - fileFilter.Length);

                    if (pinTmpList.Contains(tmpPin))
                    {
                        if (!tmpUserPINList.ContainsKey(tmpPin))
                        {
                            tmpUserPINList.Add(tmpPin, item.FullName);
                        }
                        pinTmpList.Remove(tmpPin);
                    }
                }
                empPhotoList.Add(true, new Dictionary<string, string>(tmpUserPINList));

                tmpUserPINList = new Dictionary<string, string>();
                foreach (string item in pinTmpList)
                {
                    if (!tmpUserPINList.ContainsKey(item))
                    {
                        tmpUserPINList.Add(item, string.Empty);
                    }
                }
                empPhotoList.Add(false, new Dictionary<string, string>(tmpUserPINList));
                tmpUserPINList = null;
            }
            catch (Exception ex)
            {
                LogHelper.Error(MethodBase.GetCurrentMethod().Name + "\r\n" + ex.Message, null);
            }
            finally
            {
                SetDashBioCardData(type, empPhotoList);
            }
        }

        /// <summary>
        /// Returns without doing anything when the card map is not built yet or has no card for the
        /// type.
        /// </summary>
        private void SetDashBioCardData(SoftwareSupportVerifyTypes type, int withNum, int withOutNum)
        {
            if (dashboardBioTypeList == null
                || dashboardBioTypeList.Count < 1
                || !dashboardBioTypeList.ContainsKey(type))
                return;

            DashboardBiometricData dashBioData = dashboardBioTypeList[type];
            if (dashBioData == null)
                return;

            dashBioData.SetData(type, withNum, withOutNum);
        }

        /// <summary>
        /// The photo version of the setter: instead of two counts it passes the split of PINs into
        /// those with and without a photo file.
        /// </summary>
        public void SetDashBioCardData(SoftwareSupportVerifyTypes type, Dictionary<bool, Dictionary<string, string>> empPhotoList)
        {
            if (dashboardBioTypeList == null
                || dashboardBioTypeList.Count < 1
                || !dashboardBioTypeList.ContainsKey(type))
                return;

            DashboardBiometricData dashBioData = dashboardBioTypeList[type];
            if (dashBioData == null)
                return;

            dashBioData.SetData(type, empPhotoList);
        }
        #endregion

        #region---加载设备数据
        /// <summary>
        /// Uses the same overlay-and-background-thread pattern as LoadBioData, but for the device
        /// panel.
        /// </summary>
        private void LoadDeviceData()
        {
            devOpaqueUtily.ShowOpaqueLayer(this.pan_top_dev, 125, true);
            Thread thread = new Thread(Start_DeviceData);
            thread.IsBackground = true;
            thread.Start();
        }

        private void Start_DeviceData()
        {
            try
            {
                TerminalBLL terminalBll = new TerminalBLL();

                int totalDevice = 0;
                int outDevice = 0;

                List<Terminal> termList = terminalBll.GetAllTerminal();
                // If GetAllTerminal returns null, the next access throws; the error is logged and
                // the device card is left unchanged.
                totalDevice = termList.Count; ;

                dashDevData.LoadData(totalDevice, outDevice, totalDevice - outDevice);
            }
            catch (Exception ex)
            {
                LogHelper.Error("DashboardCardList | Start_DeviceData： " + ex.Message, null);
            }

            HideOpaqueUtily(devOpaqueUtily);
        }
        #endregion

        #region---加载簿记卡片

        private void picPersentRefresh_Click(object sender, EventArgs e)
        {
            LoadPersentData();
        }

        /// <summary>
        /// Exports today's punches to a modal export wizard. The two tables are renamed and added
        /// as copies to a DataSet named "Present". The log entry is written once the dialog closes.
        /// </summary>
        private void picPersentDownload_Click(object sender, EventArgs e)
        {
            try
            {
                PunchesBLL punchesBll = new PunchesBLL();
                // The window runs from today's midnight to the next midnight; the last argument
                // picks the in (true) or out (false) punches.
                DataTable TdtPresent = punchesBll.GetEmployeesPunchesOnDateTimeAndIsIn(DateTime.Now.Date, DateTime.Now.AddDays(1).Date, true);
                DataTable TdtAbsent = punchesBll.GetEmployeesPunchesOnDateTimeAndIsIn(DateTime.Now.Date, DateTime.Now.AddDays(1).Date, false);
                DataSet ds = new DataSet();
                ds.DataSetName = "Present";
                TdtPresent.TableName = "PresentTable";
                ds.Tables.Add(TdtPresent.Copy());
                TdtAbsent.TableName = "AbsentTable";
                ds.Tables.Add(TdtAbsent.Copy());
                Form exportxl = new ExportWizard(ds);
                exportxl.ShowInTaskbar = false;
                exportxl.ShowDialog();
                LogBLL.CreateLog(string.Empty, string.Empty, crm.GetString("logExportPresent", ""));
            }
            catch (Exception ex)
            {
                LogHelper.Error("DashboardCardList | picPersentDownload_Click： " + ex.Message, null);
            }
        }

        /// <summary>
        /// Covers the present panel with its overlay and fetches the punch data on a background
        /// thread.
        /// </summary>
        private void LoadPersentData()
        {
            persentOpaqueUtily.ShowOpaqueLayer(this.pan_body_persent, 125, true);
            Thread thread = new Thread(Start_PersentData);
            thread.IsBackground = true;
            thread.Start();
        }

        private void Start_PersentData()
        {
            try
            {
                PunchesBLL punchesBll = new PunchesBLL();
                // Uses the same today-only window as the download handler, so the card and the
                // export show the same rows.
                DataTable dtIn = punchesBll.GetEmployeesPunchesOnDateTimeAndIsIn(DateTime.Now.Date, DateTime.Now.AddDays(1).Date, true);   
                DataTable dtOut = punchesBll.GetEmployeesPunchesOnDateTimeAndIsIn(DateTime.Now.Date, DateTime.Now.AddDays(1).Date, false);
				
                dashPersent.SetData(dtIn, dtOut);
            }
            catch(Exception ex)
            {
                LogHelper.Error("DashboardCardList | Start_PersentData： " + ex.Message, null);
            }

            HideOpaqueUtily(persentOpaqueUtily);
        }
        #endregion

        #region---加载签到异常卡片
        /// <summary>
        /// Reloads the attendance-exception card with its overlay.
        /// </summary>
        private void picAttendanceExceptionRefresh_Click(object sender, EventArgs e)
        {
            LoadAttendanceExceptionData();
        }

        private void picAttendanceExceptionDownload_Click(object sender, EventArgs e)
        { }

        /// <summary>
        /// Uses the same overlay-and-background-thread pattern, here for the attendance-exception
        /// panel.
        /// </summary>
        private void LoadAttendanceExceptionData()
        {
            attExOpaqueUtily.ShowOpaqueLayer(this.pan_body_attEx, 125, true);
            Thread thread = new Thread(Start_AttendanceExceptionData);
            thread.IsBackground = true;
            thread.Start();
        }
        #endregion


    }
}
