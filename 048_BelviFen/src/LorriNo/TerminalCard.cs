/*
 * Shows one terminal as a card with a name header, a tool icon, a status picture and rows for IP,
 * users, fingerprints, faces, punches and area, all read from the entity passed to the
 * constructor. On load the labels are filled, the status picture and the menu enablement come from
 * the entity's status, and menu items are hidden by the logged-in user's rights. Public Set and
 * Update methods write into that same entity and then redraw the matching label, so the entity and
 * the card stay in step. Clicking the tool icon opens a popup menu. Its items do not act on the
 * device; each raises sendOrder with an order and the terminal id, for a subscriber to carry out.
 */
using System;
using System.Windows.Forms;
using BelviFen.Entities.Terminals;
using BelviFen.UI.Base;
using System.Drawing;
using BelviFen.Global.Core;
using BelviFen.Log;
using DevExpress.XtraBars;
using BelviFen.BLL.System;
using BelviFen.LorriNo.Properties;

namespace BelviFen.LorriNo
{
    public partial class TerminalCard : ModuleBase
    {
        //设备模型
        private BelviFen.Entities.Terminals.TerminalCard _terminalCard = null;
        /// <summary>
        /// Returns the same entity instance the card was built with, including every change made
        /// through the Set and Update methods below, not a copy.
        /// </summary>
        public BelviFen.Entities.Terminals.TerminalCard TerminalCardModel
        {
            get
            {
                return _terminalCard;
            }
        }

        #region 控件事件
        /// <summary>
        /// Signature of the sendOrder event: the requested order plus the terminal_id of this
        /// card's entity, so one handler can serve many cards.
        /// </summary>
        public delegate void SendOrderEvent(TerminalOrder order, int terminalID);
        public event SendOrderEvent sendOrder;
        #endregion

        /// <summary>
        /// Guards Connect against repeats. It is cleared when a Connect order is raised and set
        /// again only by SetStatus.
        /// </summary>
        private bool bconnect = true;
        /// <summary>
        /// Read by Resize to choose between the collapsed and the full card height; starts as true.
        /// </summary>
        private bool showDetails = true;
        /// <summary>
        /// Appended to every value label, like the two trailing spaces of the designer
        /// placeholders; the value labels are docked right, so the spaces sit between the text and
        /// the card's right edge.
        /// </summary>
        private string valuePadding = "  ";

        #region Methods

        /// <summary>
        /// The entity reference is stored as given and not read until Load, so a null argument only
        /// shows up there, as a logged error.
        /// </summary>
        public TerminalCard(BelviFen.Entities.Terminals.TerminalCard terminalCard)
        {
            InitializeComponent();
            _terminalCard = terminalCard;
        }
        #endregion

        #region Events
        private void TerminalCard_Load(object sender, EventArgs e)
        {
            // Runs before the null check, so the menu captions are translated even when there is
            // no entity.
            ReloadLanguage();

            if (_terminalCard != null)
            {
                valIpAddress.Text = _terminalCard.domain + valuePadding;
                // Each count row reads "count/capacity" plus padding; for example users 800 and
                // user_capacity 10000 give "800/10000  ".
                this.valUserCapacity.Text = _terminalCard.users.ToString() + "/" + _terminalCard.user_capacity.ToString() + valuePadding;
                this.valTerminalName.Text = _terminalCard.terminal_name + valuePadding;
                this.valFPCapacity.Text = _terminalCard.fingerPrints.ToString() + "/" + _terminalCard.fp_capacity.ToString() + valuePadding;
                this.valFaceCapacity.Text = _terminalCard.faces.ToString() + "/" + _terminalCard.face_capacity + valuePadding;
                this.valDeviceArea.Text = _terminalCard.area + valuePadding;
                this.valAttLogs.Text = _terminalCard.attLogs.ToString() + "/" + _terminalCard.attlog_capacity + valuePadding;

                // UpdateStatus sets Enabled from the status, and InitPrivilege then sets
                // Visibility from rights. These are separate properties, so an item hidden for
                // lack of rights stays hidden in every status.
                UpdateStatus();
                InitPrivilege();
            }
            else
            {
                // With no entity, the labels keep their designer placeholder text and the menu
                // keeps its designer state.
                LogHelper.Error("terminal card can not be none!", null);
            }
        }
        #endregion

        #region Override Functions 多语言

        /// <summary>
        /// Reads each menu caption from crm by resource key; the Disable item uses the key
        /// cmbTerCardListDisabled rather than a barBtn key, and items not listed here keep their
        /// designer captions.
        /// </summary>
        public void ReloadLanguage()
        {
            this.barTerCardBase.Caption = crm.GetString("barTerCardBase.Text", "");
            this.barBtnSyncTime.Caption = crm.GetString("barBtnSyncTime.Text", "");
            this.barBtnSyncData.Caption = crm.GetString("barBtnSyncData.Text", "");
            this.barBtnDisconnect.Caption = crm.GetString("barBtnDisconnect.Text", "");
            this.barBtnDownloadLog.Caption = crm.GetString("barBtnDownloadLog.Text", "");
            this.barBtnDownloadPhoto.Caption = crm.GetString("barBtnDownloadPhoto.Text", "");
            this.barBtnDisable.Caption = crm.GetString("cmbTerCardListDisabled", "");
            this.barBtnEnable.Caption = crm.GetString("barBtnEnable.Text", "");
            this.barBtnOpenDoor.Caption = crm.GetString("barBtnOpenDoor.Text", "");
            this.barBtnReboot.Caption = crm.GetString("barBtnReboot.Text", "");
            this.barBtnPowerOff.Caption = crm.GetString("barBtnPowerOff.Text", "");
            this.barBtnConnect.Caption = crm.GetString("barBtnConnect.Text", "");
        }

        #endregion Override Function
        #region Functions
        /// <summary>
        /// Asks CheckAction for four rights of the logged-in user under the TerminalSetting menu.
        /// Update alone controls six items: Enable, Disable, Sync Time, Open Door, Reboot and Power
        /// Off. Connect, Disconnect and the Base submenu are never hidden here.
        /// </summary>
        private void InitPrivilege()
        {
            bool rightDataSync = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.TerminalSetting.ToString(), "DataSync");
            bool rightDownloadLog = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.TerminalSetting.ToString(), "DownloadPunches");
            bool rightDownloadAttPhoto = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.TerminalSetting.ToString(), "DownloadPhotos");
            bool rightUpdate = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.TerminalSetting.ToString(), "Update");

            /// Tool item
            this.barBtnDisable.Visibility = rightUpdate ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBtnDownloadLog.Visibility = rightDownloadLog ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBtnDownloadPhoto.Visibility = rightDownloadAttPhoto ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBtnOpenDoor.Visibility = rightUpdate ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBtnPowerOff.Visibility = rightUpdate ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBtnReboot.Visibility = rightUpdate ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBtnSyncData.Visibility = rightDataSync ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBtnSyncTime.Visibility = rightUpdate ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBtnEnable.Visibility = rightUpdate ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>
        /// Gives the same Enabled value to all eleven terminal actions. UpdateStatus calls it with
        /// true first, so each status case only lists what it turns off.
        /// </summary>
        private void SetMenuItemEnable(bool enable)
        {
            this.barBtnConnect.Enabled = enable;
            this.barBtnDisable.Enabled = enable;
            this.barBtnDisconnect.Enabled = enable;
            this.barBtnDownloadLog.Enabled = enable;
            this.barBtnDownloadPhoto.Enabled = enable;
            this.barBtnOpenDoor.Enabled = enable;
            this.barBtnPowerOff.Enabled = enable;
            this.barBtnReboot.Enabled = enable;
            this.barBtnSyncData.Enabled = enable;
            this.barBtnSyncTime.Enabled = enable;
            this.barBtnEnable.Enabled = enable;
        }
        /// <summary>
        /// 刷新设备状态
        /// </summary>
        private void UpdateStatus()
        {
            SetMenuItemEnable(true);
            // Any status not listed below leaves every item enabled and the status picture
            // unchanged.
            switch (_terminalCard.status)
            {
                case TerminalStatus.Disabled:
                    {
                        // For a disabled terminal only Enable stays usable: every other action
                        // that SetMenuItemEnable turned on is switched off here.
                        pictureEdit1.EditValue = pictureEdit1.EditValue = Resources.Disabled;

                        this.barBtnConnect.Enabled = false;
                        this.barBtnDisable.Enabled = false;
                        this.barBtnDisconnect.Enabled = false;
                        this.barBtnDownloadLog.Enabled = false;
                        this.barBtnDownloadPhoto.Enabled = false;
                        this.barBtnOpenDoor.Enabled = false;
                        this.barBtnPowerOff.Enabled = false;
                        this.barBtnReboot.Enabled = false;
                        this.barBtnSyncData.Enabled = false;
                        this.barBtnSyncTime.Enabled = false;
                    }
                    break;
                // While connecting or disconnected, Connect and Disable stay usable and Enable is blocked.
                case TerminalStatus.Disconnected:
                case TerminalStatus.Connecting:
                case TerminalStatus.ConnectionAttempt:
                    {
                        // Disconnected, Connecting and ConnectionAttempt share the Disconnect
                        // picture.
                        pictureEdit1.EditValue = pictureEdit1.EditValue = Resources.Disconnect;

                        this.barBtnEnable.Enabled = false;
                        this.barBtnDisconnect.Enabled = false;
                        this.barBtnDownloadLog.Enabled = false;
                        this.barBtnDownloadPhoto.Enabled = false;
                        this.barBtnOpenDoor.Enabled = false;
                        this.barBtnPowerOff.Enabled = false;
                        this.barBtnReboot.Enabled = false;
                        this.barBtnSyncData.Enabled = false;
                        this.barBtnSyncTime.Enabled = false;
                    }
                    break;
                // Connected, Downloading and Alarming share one rule: every action except Connect
                // and Enable stays usable; only the picture differs.
                case TerminalStatus.Connected:
                    {
                        pictureEdit1.EditValue = pictureEdit1.EditValue = Resources.Connected;

                        this.barBtnConnect.Enabled = false;
                        this.barBtnEnable.Enabled = false;
                    }
                    break;
                case TerminalStatus.Downloading:
                    {
                        pictureEdit1.EditValue = pictureEdit1.EditValue = Resources.Downloading;

                        this.barBtnConnect.Enabled = false;
                        this.barBtnEnable.Enabled = false;
                    }
                    break;
                case TerminalStatus.Alarming:
                    pictureEdit1.EditValue = pictureEdit1.EditValue = Resources.Alarming;

                    this.barBtnConnect.Enabled = false;
                    this.barBtnEnable.Enabled = false;
                    
                    break;
            }
        }

        /// <summary>
        /// Write-only; each assignment recomputes the height at once.
        /// </summary>
        public bool ShowDetails
        {
            set
            {
                showDetails = value;
                Resize();
            }
        }

        /// <summary>
        /// 重新计算高度
        /// </summary>
        private void Resize()
        {
            // The collapsed height keeps the header and the status picture; with the designer
            // sizes, 34 + 40 + 7 gives 81. The full height adds the detail rows: 34 + 40 + 127 +
            // 10 gives 211.
            if (!showDetails)
            {
                this.Height = pnlTop.Height + pnlImage.Height + 7;
            }
            else
            {
                this.Height = pnlTop.Height + pnlImage.Height + panel2.Height + 10;
            }
        }

        #region Click pnlTool_Click
        private void picTool_Click(object sender, EventArgs e)
        {
            // Cursor.Position is in screen coordinates, so the popup opens at the point where the
            // user clicked the tool icon.
            Point p = new Point(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
            popupMenu1.ShowPopup(p);
            return;
        }

        #endregion

        #region Update lable text
        /// <summary>
        /// Redraws from the entity only; the Set and Update methods below call these after they
        /// change the entity.
        /// </summary>
        public void UpdateUserLable()
        {
            this.valUserCapacity.Text = _terminalCard.users.ToString() + "/" + _terminalCard.user_capacity.ToString() + valuePadding;
        }

        public void UpdateFPLable()
        {
            this.valFPCapacity.Text = _terminalCard.fingerPrints.ToString() + "/" + _terminalCard.fp_capacity.ToString() + valuePadding;
        }

        public void UpdateFaceLable()
        {
            this.valFaceCapacity.Text = _terminalCard.faces.ToString() + "/" + _terminalCard.face_capacity + valuePadding;
        }

        public void UpdateAttlogLable()
        {
            this.valAttLogs.Text = _terminalCard.attLogs.ToString() + "/" + _terminalCard.attlog_capacity + valuePadding;
        }
        #endregion Update lable text

        #region SetTerminalStatus

        /// <summary>
        /// Updates the model first and then the label, so TerminalCardModel and the card show the
        /// same IP.
        /// </summary>
        public void SetIP(string ip)
        {
            _terminalCard.domain = ip;
            valIpAddress.Text = _terminalCard.domain + valuePadding;
        }

        public void SetName(string name)
        {
            _terminalCard.terminal_name = name;
            valTerminalName.Text = _terminalCard.terminal_name + valuePadding;
        }

        /// <summary>
        /// Replaces the count outright; SetUserCapacity replaces the capacity. Both redraw the
        /// whole "users/capacity" text.
        /// </summary>
        public void SetUsers(int number)
        {
            _terminalCard.users = number;
            UpdateUserLable();
        }

        public void SetUserCapacity(int number)
        {
            _terminalCard.user_capacity = number;
            UpdateUserLable();
        }

        /// <summary>
        /// Adds a delta instead of replacing the count. For example, users 800 and number -5 give
        /// 795, shown as "795/10000  " when the capacity is 10000.
        /// </summary>
        public void UpdateUsers(int number)
        {
            _terminalCard.users += number;
            UpdateUserLable();
        }

        public void SetFPs(int number)
        {
            _terminalCard.fingerPrints = number;
            UpdateFPLable();
        }

        public void SetFPCapacity(int number)
        {
            _terminalCard.fp_capacity = number;
            UpdateFPLable();
        }

        /// <summary>
        /// Adds number to the fingerprint count in the same way as UpdateUsers.
        /// </summary>
        public void UpdateFP(int number)
        {
            _terminalCard.fingerPrints += number;
            UpdateFPLable();
        }

        public void SetFaces(int number)
        {
            _terminalCard.faces = number;
            UpdateFaceLable();
        }

        public void SetFaceCapacity(int number)
        {
            _terminalCard.face_capacity = number;
            UpdateFaceLable();
        }

        /// <summary>
        /// Adds number to the face count in the same way as UpdateUsers.
        /// </summary>
        public void UpdateFaces(int number)
        {
            _terminalCard.faces += number;
            UpdateFaceLable();
        }

        public void SetAttLogs(int number)
        {
            _terminalCard.attLogs = number;
            UpdateAttlogLable();
        }

        public void SetAttLogCapacity(int number)
        {
            _terminalCard.attlog_capacity = number;
            UpdateAttlogLable();
        }
        
        /// <summary>
        /// Adds number to the punch count in the same way as UpdateUsers.
        /// </summary>
        public void UpdateAttLogs(int number)
        {
            _terminalCard.attLogs += number;
            UpdateAttlogLable();
        }

        /// <summary>
        /// The area is shown as given; a null area shows only the padding, because string
        /// concatenation treats null as empty.
        /// </summary>
        public void SetArea(string area)
        {
            _terminalCard.area = area;
            valDeviceArea.Text = _terminalCard.area + valuePadding;
        }

        /// <summary>
        /// Refreshes the picture and the menu for the new status and re-arms Connect, so after each
        /// status report the Connect item can raise one more order.
        /// </summary>
        public void SetStatus(TerminalStatus status)
        {
            _terminalCard.status = status;
            UpdateStatus();
            bconnect = true;
        }
        #endregion SetTerminalStatus

        #region barItems Click event
        /// <summary>
        /// Each menu handler forwards one TerminalOrder with this card's terminal_id to the
        /// sendOrder subscriber; the card itself does not talk to the device.
        /// </summary>
        private void barBtnSyncTime_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (sendOrder != null)
            {
                sendOrder(TerminalOrder.SyncTime, _terminalCard.terminal_id);
            }
        }

        private void barBtnSyncData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            sendOrder(TerminalOrder.SyncData, _terminalCard.terminal_id);
        }

        private void barBtnDownloadLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            sendOrder(TerminalOrder.DownloadLog, _terminalCard.terminal_id);
        }

        private void barBtnDownloadPhoto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            sendOrder(TerminalOrder.DownloadPhoto, _terminalCard.terminal_id);
        }

        private void barBtnOpenDoor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            sendOrder(TerminalOrder.OpenDoor, _terminalCard.terminal_id);
        }

        private void barBtnEnable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            sendOrder(TerminalOrder.Enable, _terminalCard.terminal_id);
        }

        private void barBtnDisable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            sendOrder(TerminalOrder.Disable, _terminalCard.terminal_id);
        }

        private void barBtnDisconnect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            sendOrder(TerminalOrder.Disconnect, _terminalCard.terminal_id);
        }

        private void barBtnConnect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Connect is sent at most once between status reports. For example, two quick clicks
            // raise one Connect order, and the second click is dropped until SetStatus runs.
            if (bconnect)
            {
                sendOrder(TerminalOrder.Connect, _terminalCard.terminal_id);
                bconnect = false;
            }
        }

        /// <summary>
        /// Power Off is visible only with the Update right and enabled only while the status is
        /// Connected, Downloading or Alarming.
        /// </summary>
        private void barBtnPowerOff_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            sendOrder(TerminalOrder.PowerOff, _terminalCard.terminal_id);
        }

        /// <summary>
        /// Reboot follows the same visibility and enablement rules as Power Off.
        /// </summary>
        private void barBtnReboot_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            sendOrder(TerminalOrder.Reboot, _terminalCard.terminal_id);
        }
        #endregion barItems Click Event



        #endregion
    }
}
