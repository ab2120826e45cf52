/*
 * Runs fingerprint enrolment and deletion for one employee (emp), either through a network
 * terminal driven by StandaloneSDK or through a local USB sensor engine. On load it lists the
 * terminals, marks the fingers that already have templates and creates the sensor engine. Clicking
 * a finger label starts enrolment when that finger is free, or offers deletion when it is
 * enrolled. Device events then report each press and the final result. A finished enrolment is
 * saved through BioTemplateBLL, appended to emp.bioTemplateList and recorded in FingersStatus,
 * which the finger pictures mirror. Event handlers touch the UI only through the BeginInvoke
 * helpers near the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;

using BelviFen.BLL.HR;
using BelviFen.BLL.Terminal;

using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.SDKFactory;
using BelviFen.UI.Base;
using BelviFen.Entities.Terminals;
using BelviFen.LorriNo;
using BelviFen.Entities.HR;
using BelviFen.BLL.System;
using BelviFen.Log;
using BelviFen.SDKFactory.SDKS;

namespace BelviFen.UI.HR
{
    using Terminal = BelviFen.Entities.Terminals.Terminal;
    public partial class FPEnroll : ModuleBase
    {
        #region "变量定义"


        /// <summary>
        /// Number of presses one enrolment needs. It sets the progress bar maximum, the sensor
        /// engine's EnrollCount and the starting value of the terminal countdown in EmEnrollIndex.
        /// </summary>
        private static int EmEnrollCount = 3;                //登录指纹时需指纹按压次数
        /// <summary>
        /// Set true only by a successful ConnectTerminal and back to false by DisconnectTerminal.
        /// disconnect_Net and CancelEnroll act on the terminal only while it is true.
        /// </summary>
        private bool Connected = false;
        private StandaloneSDK SDK = null;
        /// <summary>
        /// 1 means enrol on a terminal and 2 means enrol on the USB sensor. It is the radio group's
        /// selected index plus one.
        /// </summary>
        private int EnrollMode = 1;
        /// <summary>
        /// Created in FPEnroll_Load. If creation fails it stays null, and InitSensor then reports a
        /// missing driver.
        /// </summary>
        private ZKFPEngXControl.ZKFPEngX aZKFPEngX = null;
        /// <summary>
        /// Copied into the engine's FPEngineVersion before InitEngine is called.
        /// </summary>
        private string FingerVer = "10";
        /// <summary>
        /// Becomes true only when InitEngine returns 0. It gates every other sensor call in this
        /// class.
        /// </summary>
        private bool SensorOK = false;
        private const string Finger10 = "10";
        /// <summary>
        /// Parsed to an int for the Template record, and used as the version prefix ("10" becomes
        /// "10.0") for templates read back from a terminal.
        /// </summary>
        private string template_type = "10";

        /// <summary>
        /// Set to emp.emp_pin on every finger click. It is the enrol number sent to the terminal
        /// and used to fetch the template back.
        /// </summary>
        private string currentStaffCode = String.Empty;
        /// <summary>
        /// One byte per finger, indexed 0 to 9 to match the label Tags. Only 0 (free) and 2
        /// (enrolled) are ever stored here. The "selected" look (1) is applied to the picture
        /// alone.
        /// </summary>
        private byte[] FingersStatus = new byte[10];

        /// <summary>
        /// Progress bar position, which counts good presses. Every completion, failure or cancel
        /// resets it to 0.
        /// </summary>
        private int position_step = 0;
        /// <summary>
        /// Countdown of presses left during terminal enrolment. Each good press lowers it by one,
        /// and it wraps back to EmEnrollCount when it reaches 0.
        /// </summary>
        private int EmEnrollIndex = 3;
        /// <summary>
        /// Finger chosen by the last click. Both completion handlers store the template under this
        /// index, not under the finger number the device reports.
        /// </summary>
        private int curFinger;
        /// <summary>
        /// Handle to the sensor engine's in-memory template cache. 0 means no cache exists, so
        /// every cache call is guarded by a check for &gt; 0.
        /// </summary>
        private int fpcHandle = 0;
        /// <summary>
        /// Only cached templates whose version maps to this number are loaded. New sensor templates
        /// are saved with this number followed by ".0".
        /// </summary>
        private int DivisionFP = 10;
        /// <summary>
        /// Employee being edited. It must be assigned before the control loads, because
        /// loadEnrollFP and the click handler read it.
        /// </summary>
        public Employee emp;
        private BioTemplateBLL bioTemplateBll;

        /// <summary>
        /// Format string with one placeholder, filled with the terminal's IP when a connection
        /// fails.
        /// </summary>
        private string canNotConnect2Terminal = string.Empty;
        #endregion

        public FPEnroll()
        {
            InitializeComponent();

            // Shared by every save, delete and cache-loading call below.
            bioTemplateBll = new BioTemplateBLL();
        }

        private void InitData()
        {
            // Only terminals whose terminal_category is 1 are offered. The items are Terminal
            // objects, so ConnectTerminal can cast SelectedItem back to Terminal.
            List<Terminal> list = new TerminalBLL().GetAllActiveTerminals(false);
            foreach (Terminal terminal in list)
            {
                if (terminal.terminal_category == 1)
                {
                    cmbMachines.Properties.Items.Add(terminal);
                }
            }
        }

        public override void LoadText()
        {
            // Must run before any connection attempt, because canNotConnect2Terminal stays empty
            // until this line sets it.
            btnConnect1.ToolTip = crm.GetString("btnConnect.Text");
            canNotConnect2Terminal = crm.GetString("CanNotConnect2Terminal");
        }

        #region "连接上传"

        /// <summary>
        /// Returns true only when Connect(true) returns a positive value. If the SDK constructor
        /// throws, SDK becomes null and the method returns false. A busy device only raises a
        /// warning; the connection still counts as successful. The three event handlers are
        /// attached only on success, and disconnect_Net detaches them in the same way.
        /// </summary>
        private bool connect_Net(Terminal terminal)
        {
            try
            {
                SDK = new StandaloneSDK(terminal);
            }
            catch
            {
                SDK = null;
                return false;
            }
            // On failure SDK keeps the instance just created, so ReachedMaxConnection can be read
            // from it.
            bool ret = SDK.Connect(true) > 0;
            if (ret)
            {
                if (SDK.IsWorking)
                {
                    XtraMessageBoxHelper.Error(string.Format(crm.GetString("DeviceIsWorking", "'{0}' is communication,please wait a moment..."), terminal.ToString()));
                }

                // These handlers keep receiving enrolment events until disconnect_Net removes
                // them.
                SDK.OnHIDNum +=new StandaloneSDK.HIDNumEvent(OnHIDNum);
                SDK.OnEnrollFinger += new StandaloneSDK.EnrollFingerEvent(zks_OnEnrollFingerEx);
                SDK.OnFingerFeature += new StandaloneSDK.FingerFeatureEvent(zks_OnFingerFeature);
                return ret;
            }
            else
            {
                if (SDK.ReachedMaxConnection)
                {
                    XtraMessageBoxHelper.Error(string.Format(crm.GetString("ReachedMaxConnection"), terminal.ToString()));
                }
                return ret;
            }
        }

        /// <summary>
        /// Does nothing unless Connected is true, so DisconnectTerminal must call it before
        /// clearing that flag.
        /// </summary>
        private void disconnect_Net()
        {
            if (SDK != null && Connected)
            {

                // Removal works with new delegate instances because delegates for the same method
                // and target compare equal.
                SDK.OnHIDNum -= new StandaloneSDK.HIDNumEvent(OnHIDNum);
                SDK.OnEnrollFinger -= new StandaloneSDK.EnrollFingerEvent(zks_OnEnrollFingerEx);
                SDK.OnFingerFeature -= new StandaloneSDK.FingerFeatureEvent(zks_OnFingerFeature);

                // Any pending enrolment is stopped and the terminal is put back into identify mode
                // before the link is closed.
                SDK.CancelOperation();
                SDK.StartIdentify();
                SDK.Disconnect();
            }
        }

        /// <summary>
        /// 连接终端
        /// </summary>
        private void ConnectTerminal()
        {
            // btnConnect1_Click has already checked that an item is selected. Changing the combo
            // selection disconnects first.
            Terminal terminalInfo = (Terminal)cmbMachines.SelectedItem;
            if (!connect_Net(terminalInfo))
            {
                // connect_Net may already have shown a more specific message. This generic one
                // follows it.
                XtraMessageBoxHelper.Error(string.Format(canNotConnect2Terminal, terminalInfo.terminal_tcpip));
                this.Connected = false;
                this.Cursor = Cursors.Arrow;
                return;
            }
            Connected = true;
            // btnConnect1_Click tests Tag.ToString() against "1". Here an int is stored, while the
            // designer starts it as the string "0"; both forms compare correctly through ToString.
            btnConnect1.Tag = 1;
            btnConnect1.ToolTip = crm.GetString("StringDisConnect");
            // Images 2 and 3 in imageCollection1 are the disconnect image and its hover image.
            // Images 0 and 1 are the connect pair.
            btnConnect1.Appearance.ImageIndex = 2;
            btnConnect1.Appearance.HoverImageIndex = 3;

            lblFPMessage.Text = crm.GetString("MsgSelectFinger");
        }

        /// <summary>
        /// 断开终端
        /// </summary>
        private void DisconnectTerminal()
        {
            // CancelEnroll runs first, while Connected is still true, so it can still cancel on
            // the terminal and reset the finger pictures.
            CancelEnroll();
            disconnect_Net();

            btnConnect1.Tag = 0;
            btnConnect1.ToolTip = crm.GetString("StringConnect");
            btnConnect1.Appearance.ImageIndex = 0;
            btnConnect1.Appearance.HoverImageIndex = 1;

            Connected = false;
            lblFPMessage.Text = String.Empty;
        }

        /// <summary>
        /// Reads back from the terminal the template it just enrolled for StaffCode and FingerID,
        /// and stores it as a fingerprint BioTemplate. It returns true as soon as the terminal
        /// gives non-empty data. The save result only decides whether a log entry is written, and
        /// the template is added to emp.bioTemplateList either way.
        /// </summary>
        private bool DownNewTemplate(string StaffCode, int FingerID)
        {
            string templateData = String.Empty;

            // Filled by GetEmployeeFPTemplate together with TmpLength9.
            int nValidTag = 1;

            //新设备返回的指纹总长度
            int TmpLength9 = 0;

            bool isExist = false;
            if (Connected)
            {
                try
                {
                    // Any exception leaves templateData empty, so nothing is saved and the method returns
                    // false.
                    SDK.GetEmployeeFPTemplate(StaffCode, FingerID, out templateData, out TmpLength9, out nValidTag);
                }
                catch
                {
                }


                if (!String.IsNullOrEmpty(templateData))
                {
                    Template t = new Template();
                    t.template_index = FingerID;
                    t.employee = emp;
                    t.template_str = templateData;
                    // template_type is "10", so this gives 10.
                    t.template_type = int.Parse(template_type);
                    t.template_len = templateData.Length;
                    t.effective = 1;
                    t.flag = (int)TemplateType.FingerPrinter;

                    // The version stored here is template_type followed by ".0", for example
                    // "10.0". LoadAllTemplate maps such a value back to 10.
                    BioTemplate bio = new BioTemplate()
                    {
                        template_no = FingerID,
                        template_no_index = 0,
                        employee = emp,
                        template_data = templateData,
                        bio_type = (int)BiometricTypes.Fingerprint,
                        version = template_type + ".0",
                        valid_flag = 1,
                        is_duress = 0,
                        data_format = (int)DataFormat.DataNormal
                    };
                    ErrorCode bioRetCode = bioTemplateBll.CreateNewTemplate(bio, true);
                    if (bioRetCode == ErrorCode.NoError)
                    {
                        LogBLL.CreateLog("Template", "Create", string.Format(crm.GetString("logEnrollFP"),
                        emp.emp_Name.Fullname));
                    }
                    if (emp.templateList == null)
                        emp.templateList = new List<Template>();
                    if (emp.bioTemplateList == null)
                        emp.bioTemplateList = new List<BioTemplate>();
                    // Adding to the list keeps the later delete lookup working without reloading
                    // the employee.
                    emp.bioTemplateList.Add(bio);

                    isExist = true;
                }
            }
            return isExist;
        }
        #endregion

        #region ZKFPEngX方法、事件定义

        private void OnHIDNum(int CardNumber)
        {
        }


        /// <summary>
        /// Connects the USB reader's enrolment and press-quality events to this screen, once.
        /// </summary>
        private void InitRegister()
        {
            // Removing the handler before adding it keeps exactly one subscription, even if
            // InitRegister runs again.
            aZKFPEngX.OnEnroll -= aZKFPEngX_OnEnroll;
            aZKFPEngX.OnEnroll += aZKFPEngX_OnEnroll;
            aZKFPEngX.OnFeatureInfo -= aZKFPEngX_OnFeatureInfo;
            aZKFPEngX.OnFeatureInfo += aZKFPEngX_OnFeatureInfo;
        }

        /// <summary>
        /// The first choice enrols on a network terminal, the second on the USB reader.
        /// </summary>
        private void rdgEquipmentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CancelEnroll runs before EnrollMode changes, so it cancels on the device that was in
            // use.
            CancelEnroll();
            // Index 0 ("Terminal") gives mode 1 and index 1 ("Sensor") gives mode 2.
            EnrollMode = rdgEquipmentType.SelectedIndex + 1;
            // The terminal picker and connect button are usable only in terminal mode.
            panel1.Enabled = EnrollMode == 1;
            if (EnrollMode != 1)
            {
                if (Connected)
                {
                    // Switching to the sensor drops the terminal connection. Switching back to
                    // terminal mode does not stop the sensor engine.
                    DisconnectTerminal();
                }
                InitSensor();
            }
        }

        /// <summary>
        /// Starts the USB engine once, creates its template cache and fills it. If the engine is
        /// already Active, nothing is done and no message is shown. InitEngine return codes map to
        /// messages: 1 means no driver, 2 means no sensor, -2 means no licence. Any non-zero code
        /// shuts the engine down again, and an exception gives a generic failure message.
        /// </summary>
        private void InitSensor()
        {
            string ErrInfo = string.Empty;
            if (aZKFPEngX != null)
            {
                aZKFPEngX.FPEngineVersion = FingerVer;
                if (!aZKFPEngX.Active)
                {
                    int retCode = 0;
                    try
                    {
                        retCode= aZKFPEngX.InitEngine();
                        if (retCode == 0)
                        {
                            aZKFPEngX.EnrollCount = EmEnrollCount;
                            // The cache must exist before LoadAllTemplate, which only works when
                            // fpcHandle > 0.
                            fpcHandle= aZKFPEngX.CreateFPCacheDB();
                            SensorOK = true;
                        }
                        if (retCode == 1)
                        {
                            ErrInfo = crm.GetString("MsgNotInstalSensorDriver");
                        }
                        if (retCode == 2)
                        {
                            ErrInfo = crm.GetString("MsgSensorNotFound");
                        }
                        if(retCode == -2)
                        {
                            ErrInfo = crm.GetString("MsgNoSensorLicence");
                        }
                        if (retCode != 0)
                            aZKFPEngX.EndEngine();
                    }
                    catch
                    {
                        ErrInfo = crm.GetString("MsgInitialSensorFailed");
                    }
                    if (SensorOK)
                    {
                        // Handlers are connected only once the engine is running, so OnEnroll and
                        // OnFeatureInfo never fire against an inactive engine.
                        InitRegister();
                        LoadAllTemplate();
                        lblFPMessage.Text = crm.GetString("MsgSelectFinger");
                    }
                }
            }
            else
            {
                ErrInfo = crm.GetString("MsgNotInstalSensorDriver");
            }
            if (ErrInfo != string.Empty)
            {
             XtraMessageBoxHelper.Error(ErrInfo);
            }
        }

        /// <summary>
        /// Rebuilds the sensor's template cache from every stored fingerprint template of all
        /// employees, so a new enrolment can be checked against everyone. Each cache entry is keyed
        /// by the template's id, which DeleteEnrolledTmp later uses to remove it. Any exception
        /// ends the loading quietly and leaves a partial cache.
        /// </summary>
        private void LoadAllTemplate()
        {
            if (!SensorOK)
                return;
            if (fpcHandle > 0)
            {
                try
                {
                    aZKFPEngX.FreeFPCacheDB(fpcHandle);
                    fpcHandle = aZKFPEngX.CreateFPCacheDB();
                    List<Template> AllTmps = bioTemplateBll.GetAllBioTemplate((int)BiometricTypes.Fingerprint).ConvertAll(bio => {
                        // A null version counts as "10.0". A version starting with "9" maps to 9
                        // and any other to 10. For example, "9.0" gives 9 and is skipped, while
                        // "10.0" gives 10 and is cached.
                        string ver = bio.version ?? "10.0";
                        return new Template()
                        {
                            id = bio.id,
                            employee = bio.employee,
                            effective = bio.valid_flag,
                            flag = 1,
                            template_index = bio.template_no,
                            template_str = bio.template_data,
                            template_type = ver.StartsWith("9") ? 9 : 10,
                        };
                    });
                    for (int i = 0; i < AllTmps.Count; i++)
                    {
                        // Entries with null data are skipped, as are entries whose mapped version
                        // differs from DivisionFP.
                        if (AllTmps[i].template_str != null && AllTmps[i].template_type == DivisionFP)
                            aZKFPEngX.AddRegTemplateStrToFPCacheDB(fpcHandle, AllTmps[i].id, AllTmps[i].template_str);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Acts only while the engine is registering. Quality 0 counts as a good press: it shows
        /// the presses remaining and moves the progress bar one step. Any other value shows the
        /// poor-press message and leaves the bar where it is.
        /// </summary>
        private void aZKFPEngX_OnFeatureInfo(int AQuality)
        {
            if (aZKFPEngX.IsRegister)
            {
                if (AQuality != 0)
                {
                    SetlblFPMessageStr(String.Format(crm.GetString("MsgPoorPressTimes"), aZKFPEngX.EnrollIndex));
                }
                else
                {
                    SetlblFPMessageStr(String.Format(crm.GetString("MsgPressTimes"), aZKFPEngX.EnrollIndex - 1));
                    position_step++;
                    SetControlPosition(position_step);
                }
            }
        }

        /// <summary>
        /// Called once the sensor finishes an enrolment. A successful capture is first checked
        /// against the cache. A result of -1 means no match; anything else means the print already
        /// belongs to a stored template. A new print is saved, added to the cache under bio.id,
        /// added to emp.bioTemplateList and marked enrolled. A duplicate only shows
        /// MsgRepeatTemplate. An empty template string leaves result true, so neither message is
        /// shown.
        /// </summary>
        private void aZKFPEngX_OnEnroll(bool ActionResult, object ATemplate)
        {
            string templateStr = string.Empty;
            rdgEquipmentType.Enabled = true;
            progressBarControl1.Visible = false;

            bool result = true;
            if (ActionResult)
            {
                templateStr = aZKFPEngX.GetTemplateAsString();
                if (!String.IsNullOrEmpty(templateStr))
                {
                    int fid = 0, score = 0;
                    bool IsRepeat = false;
                    try
                    {
                        // Without a cache (fpcHandle 0), IsRepeat stays false and no duplicate
                        // check is made.
                        if (fpcHandle > 0)
                            IsRepeat = aZKFPEngX.IdentificationFromStrInFPCacheDB(fpcHandle, templateStr, ref fid, ref score) != -1;

                        if (!IsRepeat)
                        {
                            BioTemplate bio = new BioTemplate()
                            {
                                template_no = curFinger,
                                template_no_index = 0,
                                employee = emp,
                                template_data = templateStr,
                                bio_type = (int)BiometricTypes.Fingerprint,
                                version = DivisionFP + ".0",
                                valid_flag = 1,
                                is_duress = 0,
                                data_format = (int)DataFormat.DataNormal
                            };
                            ErrorCode bioRetCode = bioTemplateBll.CreateNewTemplate(bio, true);
                            if (bioRetCode == ErrorCode.NoError)
                            {
                                LogBLL.CreateLog("Template", "Create", string.Format(crm.GetString("logEnrollFP"),
                                emp.emp_Name.Fullname));
                                if (fpcHandle > 0)
                                    aZKFPEngX.AddRegTemplateStrToFPCacheDB(fpcHandle, bio.id, templateStr);
                                if (emp.templateList == null)
                                    emp.templateList = new List<Template>();
                                if (emp.bioTemplateList == null)
                                    emp.bioTemplateList = new List<BioTemplate>();
                                emp.bioTemplateList.Add(bio);
                                FingersStatus[curFinger] = 2;
                                ChangeFingerPic(curFinger, 2);

                                position_step = 0;
                                SetControlPosition(position_step);
                                SetlblFPMessageStr(crm.GetString("MsgEnrollSucceed"));
                            }
                            else
                                result = false;
                        }
                        else
                        {
                            ChangeFingerPic(curFinger, 0);
                                 position_step = 0;
                                 SetControlPosition(position_step);
                            SetlblFPMessageStr(crm.GetString("MsgRepeatTemplate"));
                        }
                    }
                    catch
                    {
                        result = false;
                    }
                }
            }
            else
            {
                result = false;
            }
            // Covers a failed capture, a failed save and an exception. In each case the picture is
            // cleared and the bar reset.
            if (!result)
            {
                ChangeFingerPic(curFinger, 0);
                position_step = 0;
                SetControlPosition(position_step);
                SetlblFPMessageStr(crm.GetString("MsgEnrollFailed"));
            }

            progressBarControl1.Visible = false;
        }

        #endregion

        #region StandaloneSDK事件定义

        private void zks_OnEnrollFinger(int EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength)
        {
            // Forwards to the string-based handler with the enrol number turned into text.
            zks_OnEnrollFingerEx(EnrollNumber.ToString(), FingerIndex, ActionResult, TemplateLength);
        }

        /// <summary>
        /// Terminal completion event. ActionResult 0 means success: the template is then pulled
        /// back through DownNewTemplate using currentStaffCode and curFinger, not the EnrollNumber
        /// or FingerIndex passed in. The success message is shown in both inner branches; only the
        /// finger picture shows whether a template was actually stored. All UI changes go through
        /// the BeginInvoke helpers.
        /// </summary>
        private void zks_OnEnrollFingerEx(string EnrollNumber, int FingerIndex, int ActionResult, int TemplateLength)
        {
            if (ActionResult.Equals(0))
            {
                if (DownNewTemplate(this.currentStaffCode, curFinger))
                {
                    FingersStatus[curFinger] = 2;
                    ChangeFingerPic(curFinger, 2);
                }
                else
                {
                    FingersStatus[curFinger] = 0;
                    ChangeFingerPic(curFinger, 0);
                }
                position_step = 0;
                SetControlPosition(position_step);

                SetlblFPMessageStr(crm.GetString("MsgEnrollSucceed"));
                // Returns the terminal to identify mode after a successful enrolment.
                SDK.StartIdentify();
            }
            else
            {
                ChangeFingerPic(curFinger, 0);
                position_step = 0;
                SetControlPosition(position_step);

                SetlblFPMessageStr(crm.GetString("MsgEnrollFailed"));
            }
            // The mode radio, disabled when enrolment starts, becomes usable again on both success
            // and failure.
            ResetrdgEquipmentType(true);

          SetPrograssBarVisible(false);
        }

        /// <summary>
        /// A non-zero Score counts as a good press. With EmEnrollCount 3, the message shows 2, then
        /// 1, then 0, while EmEnrollIndex goes 3→2→1→0 and then wraps back to 3. A zero Score only
        /// resets the bar and leaves the countdown as it is.
        /// </summary>
        private void zks_OnFingerFeature(int Score)
        {
            if(Score != 0)
            {
                position_step++;
                SetControlPosition(position_step);
                SetlblFPMessageStr(String.Format(crm.GetString("MsgPressTimes"), EmEnrollIndex - 1));

                EmEnrollIndex--;
                if (EmEnrollIndex == 0)
                    EmEnrollIndex = EmEnrollCount;
            }
            else
            {
                SetControlPosition(0);
            }
         }
        #endregion

        #region 界面方法
        //取消上传指纹
        private void CancelEnroll()
        {
            // Cancels on whichever device the current mode uses. The UI is reset only if a
            // terminal or sensor is ready.
            if (EnrollMode == 1)
            {
                if (Connected && SDK != null)
                {
                    SDK.CancelOperation();
                    SDK.StartIdentify();
                }
            }
            else
            {
                if (SensorOK)
                {
                    aZKFPEngX.CancelEnroll();
                }
            }
            if (Connected || SensorOK)
            {
                rdgEquipmentType.Enabled = true;
                progressBarControl1.Visible = false;

                position_step = 0;
                SetControlPosition(position_step);

                lblFPMessage.Text = crm.GetString("MsgSelectFinger");
                // Redraws every finger from FingersStatus. Because status 1 is never stored there,
                // this also removes the "selected" look.
                LoadTemplatePic();
            }
        }

        private void LoadTemplatePic()
        {
            for (int i = 0; i < 10; i++)
            {
                ChangeFingerPic(i, FingersStatus[i]);
            }
        }

        /// <summary>
        /// BeginInvoke queues the update onto the UI thread, so device events may call this from
        /// any thread. The update is silently dropped if the control's handle does not exist yet.
        /// </summary>
        private void SetControlPosition(int pos)
        {
            MethodInvoker invoker = new MethodInvoker(
                delegate()
                {
                    this.progressBarControl1.Position = pos;
                    this.progressBarControl1.Refresh();
                }
            );
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(invoker);
            }
        }

        //通过修改图片文件名进行更换图片
        //FingerStatusID=0 未登录
        //              1 已选中
        //              2 已登记
        private void ChangeFingerPic(int FingerID, byte StatusID)
        {
            // The file name is "Finger" followed by the status and then the finger. For example,
            // status 2 on finger 7 gives "Finger27", and status 0 on finger 7 gives "Finger07",
            // the designer's default.
            string img_file = string.Format("Finger{0}{1}", StatusID, FingerID);

            // The search is not recursive. It works because the finger labels are direct children
            // of grpEnrollFinger.
            Control[] controls = grpEnrollFinger.Controls.Find(String.Format("{0}{1}", "picEdtFinger", FingerID), false);
            if (controls.Length > 0)
            {
                var picedt = controls[0] as DevExpress.XtraEditors.LabelControl;
                MethodInvoker invoker = new MethodInvoker(
                    delegate()
                    {
                        picedt.Appearance.Image = ResourceExtend.GetImage(img_file);
                    }
                );
                if (this.IsHandleCreated)
                {
                    this.BeginInvoke(invoker);
                }
            }
        }

        private void SetlblFPMessageStr(string msg)
        {
            MethodInvoker invoker = new MethodInvoker(
                delegate()
                {
                    this.lblFPMessage.Text = msg;
                    this.lblFPMessage.Refresh();
                }
            );
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(invoker);
            }
        }

        private void ResetrdgEquipmentType(bool enable)
        {
            MethodInvoker invoker = new MethodInvoker(
                delegate()
                {
                    this.rdgEquipmentType.Enabled = enable;
                }
            );
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(invoker);
            }
        }

        private void SetPrograssBarVisible(bool visible)
        {
            MethodInvoker invoker = new MethodInvoker(
                delegate()
                {
                    this.progressBarControl1.Visible = visible;
                }
            );
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(invoker);
            }
        }
        #endregion
        /// <summary>
        /// After the user confirms, the template is first deleted from the terminal (only in
        /// terminal mode while connected). Then the first fingerprint entry for FingerID is deleted
        /// from the database and from emp.bioTemplateList, and last from the sensor cache by its
        /// id. If no entry is deleted, tid stays 0.
        /// </summary>
        private void DeleteEnrolledTmp(String StaffCode, int FingerID)
        {
            if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgSureToDeleteTmp")) == DialogResult.Yes)
            {
            int tid = 0;
                //删除设备
               if (EnrollMode.Equals(1))
               {
                   if (Connected)
                   {
                       SDK.DeleteEmployeeFPTemplate(StaffCode, FingerID);
                   }
               }


            // k is read once before the loop. This is safe because the loop breaks immediately
            // after RemoveAt.
            for(int i = 0, k = emp.bioTemplateList.Count; i < k; i++)
            {
                if(emp.bioTemplateList[i].template_no.Equals(FingerID)
                    &&emp.bioTemplateList[i].bio_type == (int)BiometricTypes.Fingerprint){
                ErrorCode bioRetCode = bioTemplateBll.DeleteTemplate(emp.bioTemplateList[i], true);
                if (bioRetCode == ErrorCode.NoError)
                {
                        LogBLL.CreateLog("Template", "Delete", string.Format(crm.GetString("logDeleteFP"),
                        emp.emp_Name.Fullname));
                    // FingersStatus and the picture change only when the database delete succeeds.
                    FingersStatus[FingerID] = 0;
                    ChangeFingerPic(FingerID, 0);
                        tid = emp.bioTemplateList[i].id;
                        emp.bioTemplateList.RemoveAt(i);

                        break;
                }

                }
            }
            if(fpcHandle > 0 && aZKFPEngX != null){
                            aZKFPEngX.RemoveRegTemplateFromFPCacheDB(fpcHandle, tid);
            }
            }
        }

        /// <summary>
        /// Marks as enrolled each finger whose fingerprint entry has non-empty data, using
        /// template_no as the 0–9 index. It only sets fingers to 2; other fingers keep their
        /// current value.
        /// </summary>
        private void loadEnrollFP()
        {
            if (emp.bioTemplateList != null)
            {
                for (int i = 0, k = emp.bioTemplateList.Count; i < k; i++)
                {
                    if (emp.bioTemplateList[i].bio_type == Convert.ToInt32(BiometricTypes.Fingerprint))
                {
                        int _FingerID = emp.bioTemplateList[i].template_no;
                        if (!String.IsNullOrEmpty(emp.bioTemplateList[i].template_data))
                    {
                        FingersStatus[_FingerID] = 2;
                    }
                }
            }
            }
            LoadTemplatePic();
        }

        #region "事件定义"
        private void FPEnroll_Load(object sender, EventArgs e)
        {
            // Text loads first so that messages and format strings are ready before any device is
            // used.
            this.LoadText();
            this.InitData();

            loadEnrollFP();

            // With EmEnrollCount 3, a full bar means three good presses.
            progressBarControl1.Properties.Maximum = EmEnrollCount;

            try
            {
                 aZKFPEngX = new ZKFPEngXControl.ZKFPEngX();
                // The engine is created directly, as on the employee screen (under Mono a COM object
                // can't be made from its class id). If creation fails, aZKFPEngX stays null and
                // InitSensor reports that the driver is not installed.
                aZKFPEngX.SetOneToOnePara(0, 2);
            }
            catch
            {
            }
        }

        private void EmployeeModelCancelEnroll_Click(object sender, EventArgs e)
        {
            CancelEnroll();
        }

        private void picEdtFinger0_Click(object sender, EventArgs e)
        {
            // This handler is shared by all ten finger labels. The Tag "0" to "9" gives the finger
            // index.
            int FingerID = int.Parse(((sender as DevExpress.XtraEditors.LabelControl).Tag).ToString());
            byte FingerStatusID = FingersStatus[FingerID];
            curFinger = FingerID;
            // emp is dereferenced here, so the null check further down never sees a null emp.
            currentStaffCode = this.emp.emp_pin;
            // Redrawing first clears the previous selection before a new one is shown.
            LoadTemplatePic();
            if (!Connected && !SensorOK)
            {
                XtraMessageBoxHelper.Error(crm.GetString("MsgTerminalDisconnect"));
                return;
            }
            // 0 starts enrolment and 2 offers deletion. No case handles 1, because that value is
            // never stored in FingersStatus.
            switch (FingerStatusID)
            {
                case 0:
                    if(emp == null)
                        emp = new Employee(){
                            emp_Name = new EmployeeName()
                        };
                    // An id of 0 means the employee has not been saved yet, so there is no record
                    // to attach templates to.
                    if (emp.id == 0)
                    {
                        XtraMessageBoxHelper.Error(crm.GetString("SaveEmployeeFirst"));
                        return;
                    }
                    if (EnrollMode.Equals(1))
                    {
                        if (SDK == null)
                        {
                            return;
                        }
                        if (Connected)
                        {
                            bool enrollStart = false;
                            // The terminal must accept the cancel before StartEnroll is tried. The
                            // 300 ms pause, wrapped in DoEvents, gives it time to settle while
                            // keeping the window responsive. If either the cancel or the start
                            // fails, MsgEnrolledFinger is shown.
                            if (SDK.CancelOperation())
                            {
                                Application.DoEvents();
                                Thread.Sleep(300);
                                Application.DoEvents();
                                enrollStart = SDK.StartEnroll(this.currentStaffCode, FingerID, (int)FPEnrollType.Online);
                            }
                            if (enrollStart)
                            {
                                this.EmEnrollIndex = EmEnrollCount;
                                position_step = 0;
                                SetControlPosition(position_step);
                                lblFPMessage.Text = String.Format(crm.GetString("MsgPressTimes"), EmEnrollIndex);
                                ChangeFingerPic(FingerID, 1);
                                progressBarControl1.Visible = true;
                                // The mode radio is locked for the whole enrolment. A completion
                                // handler or CancelEnroll unlocks it.
                                rdgEquipmentType.Enabled = false;
                            }
                            else
                                XtraMessageBoxHelper.Error(crm.GetString("MsgEnrolledFinger"));
                        }
                        else
                        {
                            lblFPMessage.Text = crm.GetString("MsgTerminalDisconnect");
                        }
                    }
                    else
                    {
                        if (SensorOK)
                        {
                            ChangeFingerPic(FingerID, 1);
                            position_step = 0;
                            SetControlPosition(position_step);
                            EmEnrollIndex = EmEnrollCount;
                            lblFPMessage.Text = String.Format(crm.GetString("MsgPressTimes"), EmEnrollIndex);
                            rdgEquipmentType.Enabled = false;
                            // From here on, aZKFPEngX_OnFeatureInfo and aZKFPEngX_OnEnroll drive
                            // the progress and the result.
                            aZKFPEngX.BeginEnroll();
                            progressBarControl1.Visible = true;
                        }
                    }
                    break;
                case 2:
                    DeleteEnrolledTmp(currentStaffCode, FingerID);
                    break;
            }//end of switch

        }


        private void cmbMachines_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a different terminal drops the current connection, so the Tag and the
            // connection state stay in step.
            if (Connected)
            {
                DisconnectTerminal();
            }
        }

        private void btnConnect1_Click(object sender, EventArgs e)
        {
            //先选择了设备选项
            if (cmbMachines.SelectedIndex < 0)
            {
                XtraMessageBoxHelper.Error(crm.GetString("SelectTerminal"));
                return;
            }
            this.Cursor = Cursors.WaitCursor;

            // The button's Tag toggles the action: "1" disconnects and anything else connects.
            if (btnConnect1.Tag.ToString().Equals("1"))
            {

                //断开
                DisconnectTerminal();


            }
            //连接
            else
            {
                ConnectTerminal();
            }
            this.Cursor = Cursors.Arrow;
        }
        #endregion



    }
}
