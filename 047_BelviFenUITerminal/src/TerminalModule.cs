/*
 * Drives an editor panel for one terminal record: it prepares a blank record for a new terminal,
 * fills its fields from a stored terminal, and reshapes the layout for the device kind. The
 * constructor creates the terminal and zone business objects and copies the Android flag. The Load
 * handler then runs InitData to fill the zone, date-format and category lists, and LoadText to set
 * the localized strings and option lists. AppendNewData and LoadData both clear the editors first
 * and then set _terminal, which LoadZone reads to choose the zone entry. The category combo's
 * index maps to the stored terminal_category by a fixed offset, so the item order InitData builds
 * must match the stored values.
 */
using System;
using DevExpress.XtraTabbedMdi;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using BelviFen.UI.Base;
using BelviFen.Entities.Terminals;
using BelviFen.BLL.Terminal;
using BelviFen.SDKFactory.SDKS;
using BelviFen.Global.Utilities;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using VelleRo;
using BelviFen.BLL.System;
using BelviFen.Log;
using BelviFen.Global.Core;


namespace BelviFen.UI.Terminal
{
	public partial class TerminalModule : ModuleBase, BelviFen.UI.Interfaces.IActionBase, BelviFen.UI.Interfaces.ICheckData
	{


		#region Defination
		/// <summary>
		/// The terminal being edited. It is null until AppendNewData or LoadData sets it, and
		/// LoadData resets it to null when given no entity; LoadZone and the index mapping in
		/// LoadData read it.
		/// </summary>
		BelviFen.Entities.Terminals.Terminal _terminal = null;

		/// <summary>
		/// Message texts, all filled by LoadText from crm.GetString, so they stay empty until the
		/// Load handler has run.
		/// </summary>
		string shouldInput = string.Empty;
		string dataRepeat = string.Empty;
		string IPRepeat = string.Empty;
		string connect_succ = string.Empty;
		string connect_failed = string.Empty;
		string successfully_str = string.Empty;
		string failed_str = string.Empty;
		/// <summary>
		/// These four start with English text, and LoadText passes most of them back as the second
		/// argument of their lookup.
		/// </summary>
		string invalidValue = "Invalid Value";
		string UnknowHost = "Unknow host";
		string UnLockCombName = "Combination";
		string ACGroupName = "Group";
		string maxP2PConnection = string.Empty;
		TerminalBLL terminalBLL;
		/// <summary>
		/// Holds the terminal that was being edited just before AppendNewData replaced _terminal
		/// with a new blank record.
		/// </summary>
		BelviFen.Entities.Terminals.Terminal historyTerminal;
		ZoneBLL zoneBLL;
		/// <summary>
		/// Copied once from GlobaVaribles.IsAndroid in the constructor; LoadData tests this copy,
		/// while InitData reads the global flag directly.
		/// </summary>
		bool isAndroid = false;
        int terNumber = 1;
		#endregion

		StandaloneSDK mSdk;
		Dictionary<string, string> systemOptions;

		/// <summary>
		/// The terminals' date formats; a format's index is the value SetDeviceDateFormat sends.
		/// </summary>
		static readonly string[] DateFormat = new string[] { "YY-MM-DD", "YY/MM/DD", "YY.MM.DD", "MM-DD-YY", "MM/DD/YY", "MM.DD.YY", "DD-MM-YY", "DD/MM/YY", "DD.MM.YY", "YYYYMMDD" };

		/// <summary>
		/// The panel's controls. The methods below read and set them directly, so each one must
		/// exist before Load runs.
		/// </summary>
		System.ComponentModel.IContainer components;
		DevExpress.XtraEditors.ComboBoxEdit cmbTerminalCategory;
		DevExpress.XtraEditors.LabelControl lblTerminalCategory;
		DevExpress.XtraEditors.RadioGroup rdgTerminalStatus;
		DevExpress.XtraEditors.LabelControl lblTerminalStatus;
		System.Windows.Forms.ErrorProvider errorProvider1;
		DevExpress.XtraEditors.GroupControl grpTerminalManagement;
		System.Windows.Forms.Panel panel4;
		System.Windows.Forms.Panel pnlSetSleepTime;
		DevExpress.XtraEditors.SpinEdit spinSleepTimes;
		System.Windows.Forms.Panel pnlSetDateFormat;
		DevExpress.XtraEditors.ComboBoxEdit cmbDateFormat;
		DevExpress.XtraEditors.GroupControl grpTerminalInfo;
		DevExpress.XtraEditors.TextEdit txtTerminalFaces;
		DevExpress.XtraEditors.TextEdit txtTerminalUsers;
		DevExpress.XtraEditors.TextEdit txtTerminalPunches;
		DevExpress.XtraEditors.TextEdit txtTerminalDateFormat;
		DevExpress.XtraEditors.LabelControl lblTerminalFaces;
		DevExpress.XtraEditors.TextEdit txtAlgorithmVersion;
		DevExpress.XtraEditors.TextEdit txtTerminalFingerprints;
		DevExpress.XtraEditors.LabelControl lblTerminalDateFormat;
		DevExpress.XtraEditors.TextEdit txtTerminalType;
		DevExpress.XtraEditors.LabelControl lblTerminalFingerprints;
		DevExpress.XtraEditors.LabelControl lblTerminalUsers;
		DevExpress.XtraEditors.LabelControl lblTerminalPunches;
		DevExpress.XtraEditors.LabelControl lblTerminalType;
		DevExpress.XtraEditors.LabelControl lblAlgorithmVersion;
		DevExpress.XtraEditors.GroupControl grpConnectionInfo;
		System.Windows.Forms.Panel pnlPT100ConnectInfo;
		System.Windows.Forms.PictureBox pictureBox1;
		DevExpress.XtraEditors.LabelControl lblMT100ConnectInfo;
		DevExpress.XtraEditors.ComboBoxEdit cmbTerminalZone;
		DevExpress.XtraEditors.RadioGroup rdgTerminalPolicy;
		DevExpress.XtraEditors.LabelControl lblTerminalSN;
		DevExpress.XtraEditors.LabelControl lblTerminalZone;
		DevExpress.XtraEditors.LabelControl lblTerminalPolicy;
		DevExpress.XtraEditors.LabelControl lblTerminalPassword;
		DevExpress.XtraEditors.LabelControl lblTerminalPort;
		DevExpress.XtraEditors.LabelControl lblTerminalIP;
		DevExpress.XtraEditors.LabelControl requPort;
		DevExpress.XtraEditors.LabelControl requSN;
		DevExpress.XtraEditors.LabelControl requIP;
		DevExpress.XtraEditors.LabelControl requName;
		DevExpress.XtraEditors.LabelControl lblTerminalName;
		DevExpress.XtraEditors.TextEdit txtTerminalSN;
		DevExpress.XtraEditors.TextEdit txtTerminalPassword;
		DevExpress.XtraEditors.TextEdit txtTerminalPort;
		DevExpress.XtraEditors.TextEdit txtTerminalIP;
		DevExpress.XtraEditors.TextEdit txtTerminalName;
		DevExpress.XtraTab.XtraTabControl tabControl1;
		DevExpress.XtraTab.XtraTabPage tsGeneral;
		DevExpress.XtraTab.XtraTabPage tsDataManage;
		DevExpress.XtraTab.XtraTabPage tsDoor;
		DevExpress.XtraTab.XtraTabPage tsWiegand;
		DevExpress.XtraTab.XtraTabPage tsDuress;
		DevExpress.XtraEditors.GroupControl grpDoorSetting;
		System.Windows.Forms.Panel panel1;
		DevExpress.XtraEditors.ComboBoxEdit cmbMasterStatus;
		DevExpress.XtraEditors.ComboBoxEdit cmbNOTZ;
		DevExpress.XtraEditors.LabelControl lblAntiPassMode;
		DevExpress.XtraEditors.ComboBoxEdit cmbNCTZ;
		DevExpress.XtraEditors.ComboBoxEdit cmbAntiPassMode;
		DevExpress.XtraEditors.ComboBoxEdit cmbSensorMode;
		DevExpress.XtraEditors.LabelControl lblMasterStatus;
		DevExpress.XtraEditors.TextEdit txtRetryTimes;
		DevExpress.XtraEditors.TextEdit txtAlarmRelay;
		DevExpress.XtraEditors.TextEdit txtSensorRelay;
		DevExpress.XtraEditors.LabelControl labelControl4;
		DevExpress.XtraEditors.LabelControl labelControl2;
		DevExpress.XtraEditors.LabelControl labelControl5;
		DevExpress.XtraEditors.LabelControl labelControl3;
		DevExpress.XtraEditors.LabelControl lblSecond1;
		DevExpress.XtraEditors.LabelControl labelControl1;
		DevExpress.XtraEditors.LabelControl lblSecond4;
		DevExpress.XtraEditors.TextEdit txtDoorRelay;
		DevExpress.XtraEditors.LabelControl lblNOTZ;
		DevExpress.XtraEditors.LabelControl lblNCTZ;
		DevExpress.XtraEditors.LabelControl lblRetryTimes;
		DevExpress.XtraEditors.LabelControl lblDoorAlarmDelay;
		DevExpress.XtraEditors.LabelControl lblSensorDelay;
		DevExpress.XtraEditors.LabelControl lblSensorMode;
		DevExpress.XtraEditors.LabelControl lblDoorDelay;
		DevExpress.XtraEditors.GroupControl grpWiegandSetting;
		DevExpress.XtraEditors.GroupControl grpWiegandOut;
		DevExpress.XtraEditors.LabelControl labelControl8;
		DevExpress.XtraEditors.LabelControl labelControl7;
		DevExpress.XtraEditors.CheckEdit ckbSiteCode;
		DevExpress.XtraEditors.CheckEdit ckbFailedID;
		DevExpress.XtraEditors.LabelControl lblIDType2;
		DevExpress.XtraEditors.RadioGroup rdgWiegandOutIDType;
		DevExpress.XtraEditors.LabelControl lblWiegandFormat2;
		DevExpress.XtraEditors.RadioGroup rdgWiegandOutFormat;
		DevExpress.XtraEditors.TextEdit txtSiteCode;
		DevExpress.XtraEditors.TextEdit txtFailedID;
		DevExpress.XtraEditors.GroupControl grpWiegandIn;
		DevExpress.XtraEditors.LabelControl lblIDType1;
		DevExpress.XtraEditors.LabelControl lblWiegandFormat1;
		DevExpress.XtraEditors.RadioGroup rdgWiegandInIDType;
		DevExpress.XtraEditors.RadioGroup rdgWiegandInFormat;
		DevExpress.XtraEditors.GroupControl grpDuressOptions;
		DevExpress.XtraEditors.ComboBoxEdit cmbAlarmOnPwd;
		DevExpress.XtraEditors.ComboBoxEdit cmbAlarmOn1NMatch;
		DevExpress.XtraEditors.ComboBoxEdit cmbAlarmOn11Match;
		DevExpress.XtraEditors.TextEdit txtAlarmDelay;
		DevExpress.XtraEditors.LabelControl lblHelpKey;
		DevExpress.XtraEditors.ComboBoxEdit cmbHelpKey;
		DevExpress.XtraEditors.LabelControl labelControl6;
		DevExpress.XtraEditors.LabelControl lblSecond3;
		DevExpress.XtraEditors.LabelControl lblDuressAlarmDelay;
		DevExpress.XtraEditors.LabelControl lblAlarmOnPwd;
		DevExpress.XtraEditors.LabelControl lblAlarmOn11Match;
		DevExpress.XtraEditors.LabelControl lblAlarmOn1NMatch;
		DevExpress.XtraTab.XtraTabPage tsCommunication;
		DevExpress.XtraEditors.GroupControl grpCommunication;
		DevExpress.XtraEditors.TextEdit txtSubnetMask;
		DevExpress.XtraEditors.TextEdit txtPassword;
		DevExpress.XtraEditors.TextEdit txtDeviceNum;
		DevExpress.XtraEditors.TextEdit txtGateway;
		DevExpress.XtraEditors.LabelControl lblPassword;
		DevExpress.XtraEditors.LabelControl lblDeviceID;
		DevExpress.XtraEditors.LabelControl lblGateway;
		DevExpress.XtraEditors.LabelControl lblSubnetMask;
		DevExpress.XtraEditors.LabelControl lblIP;
		DevExpress.XtraEditors.TextEdit txtCommTerminalIP;
		DevExpress.XtraEditors.RadioGroup rdgConnectionModel;
		DevExpress.XtraEditors.LabelControl lblConnectionModel;
		DevExpress.XtraEditors.LabelControl lblTerminalNumber;
		DevExpress.XtraEditors.TextEdit txtTerminalNumber;
		System.Windows.Forms.Panel pnlTerminalInfo;
		DevExpress.XtraEditors.LabelControl requNo;
		BelviFen.LorriNo.SimpleButton btnTestConnect;
		BelviFen.LorriNo.SimpleButton2 btnSleepTimes;
		BelviFen.LorriNo.SimpleButton2 btnSetDateFormat;
		BelviFen.LorriNo.SimpleButton2 btnClearAllFP;
		BelviFen.LorriNo.SimpleButton2 btnSyncTime;
		BelviFen.LorriNo.SimpleButton2 btnClearAllPunches;
		BelviFen.LorriNo.SimpleButton2 btnClearAllUsers;
		BelviFen.LorriNo.SimpleButton2 btnClearAdmin;
		BelviFen.LorriNo.SimpleButton2 btnClearAllData;
		BelviFen.LorriNo.SimpleButton2 btnSetCommunication;
		BelviFen.LorriNo.SimpleButton2 btnGetCommunication;
		BelviFen.LorriNo.SimpleButton2 btnSetDoorOption;
		BelviFen.LorriNo.SimpleButton2 btnGetDoorOption;
		BelviFen.LorriNo.SimpleButton2 btnSetWiegandOption;
		BelviFen.LorriNo.SimpleButton2 btnGetWiegandOption;
		BelviFen.LorriNo.SimpleButton2 btnSetDuressOption;
		BelviFen.LorriNo.SimpleButton2 btnGetDuressOption;
		System.Windows.Forms.Panel panel2;
		System.Windows.Forms.Panel panel3;
		System.Windows.Forms.Panel panel5;
		System.Windows.Forms.Panel panel6;
		System.Windows.Forms.Panel panel7;
		System.Windows.Forms.Panel panel8;
		DevExpress.XtraEditors.TextEdit edtTerminalAdmins;
		DevExpress.XtraEditors.TextEdit edtTerminalFirmware;
		DevExpress.XtraEditors.TextEdit edtTerminalZEM;
		DevExpress.XtraEditors.LabelControl lblTerminalAdmins;
		DevExpress.XtraEditors.LabelControl lblTerminalFirmware;
		DevExpress.XtraEditors.LabelControl lblTerminalZEM;
		System.Windows.Forms.Panel pnlConnectModel;
		System.Windows.Forms.Panel pnlTerminalIP;
		System.Windows.Forms.Panel pnlTerminalSN;
		DevExpress.XtraEditors.TextEdit txtTerminalPalms;
		DevExpress.XtraEditors.LabelControl lblTerminalPalms;
		DevExpress.XtraEditors.TextEdit txtTerminalFV;
		DevExpress.XtraEditors.LabelControl lblTerminalFV;
		System.Windows.Forms.Panel pnlP2P;
		DevExpress.XtraEditors.LabelControl lblUID;
		DevExpress.XtraEditors.TextEdit edtUID;
		DevExpress.XtraEditors.LabelControl labelControl12;

		#region 构造函数

		/// <summary>
		/// InitializeComponent runs first so the controls exist; the business objects and options
		/// dictionary are created next, before any Load or data call can use them.
		/// </summary>
		public TerminalModule()
		{
			InitializeComponent();
			terminalBLL = new TerminalBLL();
			zoneBLL = new ZoneBLL();
			isAndroid = GlobaVaribles.IsAndroid;
			systemOptions = new Dictionary<string, string>();
        }
        #endregion

        #region Event Methods

        /// <summary>
        /// InitData must run before LoadText, because InitData fills the combo lists and LoadText
        /// then relies on the radio groups' designer items to set their captions.
        /// </summary>
        private void TerminalModule_Load(object sender, EventArgs e)
        {
            this.InitData();
            this.LoadText();
            // Index 1 of the status group is the item LoadText labels "TerminalMngActive", so a
            // fresh panel starts with that status.
            this.rdgTerminalStatus.SelectedIndex = 1;
            this.cmbTerminalCategory.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;


            this.lblMT100ConnectInfo.Font = new System.Drawing.Font("Tahoma", 9F);

            // Adds the integers 0 through 50, which is 51 entries, to both time-zone combos; index
            // i therefore holds the value i, so selecting index 0 selects 0.
            for (int i = 0; i < 51; i++)
            {
                this.cmbNCTZ.Properties.Items.Add(i);
                this.cmbNOTZ.Properties.Items.Add(i);
            }
            this.cmbNCTZ.SelectedIndex = 0;
            this.cmbNOTZ.SelectedIndex = 0;
        }

		/// <summary>
		/// Load text and controls UI language.
		/// </summary>
		public override void LoadText()
		{
			
			// Each line fetches a text by resource key through crm.GetString and stores it in a
			// field or control caption, so changing a key changes what the user sees.
			shouldInput = crm.GetString("MsgShouldInput", "");
			dataRepeat = crm.GetString("MsgNameRepeat", "");
			IPRepeat = crm.GetString("MsgIPRepeat", "");
			connect_succ = crm.GetString("ConnectSuccessfully", "");
			connect_failed = crm.GetString("ConnectFailed", "");
			successfully_str = crm.GetString("SuccessfullyString", "");
			failed_str = crm.GetString("FailedString", "");
			invalidValue = crm.GetString("MsgInvalidValue", "");
			UnknowHost = crm.GetString("UnknowHost", UnknowHost);
			UnLockCombName = crm.GetString("UnLockCombName", UnLockCombName);
			ACGroupName = crm.GetString("colGroup", ACGroupName);
            // Unlike most lookups here, this one passes a full English sentence as the second
            // argument.
            maxP2PConnection = crm.GetString("maxP2PConnecion", "More the connection allowed for P2P terminal.");
			// Items[0] and Items[1] must already exist in each radio group, or these indexers
			// throw; the captions only relabel existing items.
			rdgTerminalStatus.Properties.Items[0].Description = crm.GetString("TerminalMngInactive", "");
			rdgTerminalStatus.Properties.Items[1].Description = crm.GetString("TerminalMngActive", "");
			rdgTerminalPolicy.Properties.Items[0].Description = crm.GetString("PolicyReset", "");
			rdgTerminalPolicy.Properties.Items[1].Description = crm.GetString("PolicyMerge", "");
			// The three Get buttons share one caption and the three Set buttons share another,
			// each by a single chained assignment.
			this.btnGetDoorOption.Text = this.btnGetWiegandOption.Text = this.btnGetDuressOption.Text = crm.GetString("GetAccessSetting", "");
			this.btnSetDoorOption.Text = this.btnSetWiegandOption.Text = this.btnSetDuressOption.Text = crm.GetString("SetAccessSetting", "");
			this.rdgWiegandInIDType.Properties.Items[0].Description = crm.GetString("WiegandType0", "ID");
			this.rdgWiegandInIDType.Properties.Items[1].Description = crm.GetString("WiegandType1", "Card No");
			this.rdgWiegandOutIDType.Properties.Items[0].Description = crm.GetString("WiegandType0", "ID");
			this.rdgWiegandOutIDType.Properties.Items[1].Description = crm.GetString("WiegandType1", "Card No");
			this.rdgConnectionModel.Properties.Items[0].Description = crm.GetString("ConnectionModel0", "TCP/IP");
			this.rdgConnectionModel.Properties.Items[1].Description = crm.GetString("ConnectionModel1", "USB");
			
			// Clearing first keeps repeated LoadText calls from adding duplicate entries. The
			// order fixes the indexes: 0 None, 1 Out, 2 In, 3 Out/In.
			this.cmbAntiPassMode.Properties.Items.Clear();
			this.cmbAntiPassMode.Properties.Items.Add(crm.GetString("AntiPassMode0", "None"));
			this.cmbAntiPassMode.Properties.Items.Add(crm.GetString("AntiPassMode1", "Out"));
			this.cmbAntiPassMode.Properties.Items.Add(crm.GetString("AntiPassMode2", "In"));
			this.cmbAntiPassMode.Properties.Items.Add(crm.GetString("AntiPassMode3", "Out/In"));
			this.cmbAntiPassMode.SelectedIndex = 0;
			// Item order is keys MasterStatus0, MasterStatus2 and then MasterStatus1, so index 1
			// shows the MasterStatus2 text and index 2 the MasterStatus1 text.
			this.cmbMasterStatus.Properties.Items.Clear();
			this.cmbMasterStatus.Properties.Items.Add(crm.GetString("MasterStatus0", "None"));
			this.cmbMasterStatus.Properties.Items.Add(crm.GetString("MasterStatus2", ""));
			this.cmbMasterStatus.Properties.Items.Add(crm.GetString("MasterStatus1", ""));
			this.cmbMasterStatus.SelectedIndex = 0;
		}

		private void InitData()
		{
			// The zone combo holds Zone objects, not strings, because LoadZone casts each item
			// back to Zone to compare ids.
			BindingList<Zone> zoneList = new BindingList<Zone>(new ZoneBLL().GetAllZone());
			this.cmbTerminalZone.Properties.Items.Clear();
			foreach (BelviFen.Entities.Terminals.Zone zone in zoneList)
			{
				this.cmbTerminalZone.Properties.Items.Add(zone);
			}
			// With no zones stored, nothing is selected and SelectedIndex stays at its default.
			if (this.cmbTerminalZone.Properties.Items.Count > 0)
			{
				this.cmbTerminalZone.SelectedIndex = 0;
			}
			this.cmbDateFormat.Properties.Items.Clear();
			for (int i = 0; i < DateFormat.Length; i++)
			{
				this.cmbDateFormat.Properties.Items.Add(DateFormat[i]);
			}
			if (this.cmbDateFormat.Properties.Items.Count > 0)
			{
				this.cmbDateFormat.SelectedIndex = 0;
			}
            // Category items are added without clearing, so each InitData call appends again.
            // Android shows one entry, and the others show Linux then MT100. LoadData depends on
            // this order.
            if (GlobaVaribles.IsAndroid)
            {
				cmbTerminalCategory.Properties.Items.AddRange(new object[] { "Android" });
				txtTerminalSN.Enabled = false;
			}
			else
			{
                cmbTerminalCategory.Properties.Items.AddRange(new object[] { "Linux", "MT100" });
            }
			cmbTerminalCategory.SelectedIndex = 0;
            // When P2P is not supported and a third connection-model option exists, index 2 is
            // removed, leaving the first two options.
            if (!GlobaVaribles.supportP2P && rdgConnectionModel.Properties.Items.Count > 2)
                rdgConnectionModel.Properties.Items.RemoveAt(2);
		}

		//Android Controls UI
		private void InitAndroidControls(bool available = true)
		{
			// Passing true hides the port, password, terminal-number, test-connect and info groups
			// and disables the IP box, and false reverses that. Because chained assignments run
			// right to left, each control listed gets the same value.
			txtTerminalIP.Enabled = txtTerminalPort.Visible = txtTerminalPassword.Visible = !available;
			lblTerminalNumber.Visible = txtTerminalNumber.Visible = !available;
			lblTerminalPort.Visible = txtTerminalPort.Visible = requPort.Visible = !available;
			btnTestConnect.Visible = grpTerminalManagement.Visible = grpTerminalInfo.Visible = !available;
			requIP.Visible = requPort.Visible = requSN.Visible = !available;
			pnlPT100ConnectInfo.Visible = !available;

			// The policy group follows available directly, while the connection-model panel is
			// hidden in both cases.
			rdgTerminalPolicy.Visible = available;
			pnlConnectModel.Visible = false;
			requSN.Visible = available;
			// Moves the policy controls into the password row and the zone controls into the port
			// row, filling the rows freed above.
			lblTerminalPolicy.Location = lblTerminalPassword.Location;
			rdgTerminalPolicy.Location = txtTerminalPassword.Location;

			lblTerminalZone.Location = lblTerminalPort.Location;
			cmbTerminalZone.Location = txtTerminalPort.Location;

			// Hiding the tab headers leaves only the selected page reachable from this panel.
			tabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			tabControl1.AppearancePage.HeaderActive.BackColor = Color.White;
		}

		private void InitMT100Controls(bool available = true)
		{
			// With available true the IP, port and password boxes are disabled and grey, and the
			// port text is cleared, so no stale port shows for this category.
			txtTerminalIP.Enabled = txtTerminalPort.Enabled = txtTerminalPassword.Enabled = !available;
			txtTerminalIP.BackColor = txtTerminalPort.BackColor = txtTerminalPassword.BackColor = Color.Gainsboro;
			txtTerminalPort.Text = string.Empty;
			// requSN is set twice; the later line decides, so the SN marker is visible exactly
			// when available is true, while the IP and port markers take the opposite value.
			requIP.Visible = requPort.Visible = requSN.Visible = !available;
			requSN.Visible = available;
			// Unlike the Android layout, the test-connect button and management and info groups
			// follow available directly; the sleep-time and date-format panels are always shown.
			btnTestConnect.Visible = grpTerminalManagement.Visible = grpTerminalInfo.Visible = available;
			pnlPT100ConnectInfo.Visible = true;
			pnlSetSleepTime.Visible = true;
			pnlSetDateFormat.Visible = true;
			pnlConnectModel.Visible = false;
			lblTerminalPolicy.Visible = false;
			rdgTerminalPolicy.Visible = false;
		}

		//Mainstream Controls UI
		private void InitMainstreamControls(bool available = true)
		{
			// Passing true enables the IP, port and password boxes, shows their required markers
			// and hides the SN marker. The connection-model and policy controls are always shown,
			// and the sleep-time panel is always hidden.
			txtTerminalIP.Enabled = txtTerminalPort.Enabled = txtTerminalPassword.Enabled = available;
			requSN.Visible = !available;
			requIP.Visible = requPort.Visible = available;
			btnTestConnect.Visible = grpTerminalManagement.Visible = grpTerminalInfo.Visible = available;
			pnlPT100ConnectInfo.Visible = false;
			pnlSetSleepTime.Visible = false;
			pnlSetDateFormat.Visible = true;
			pnlConnectModel.Visible = true;
			lblTerminalPolicy.Visible = true;
			rdgTerminalPolicy.Visible = true;
		}

		#endregion

		#region Button Methods

		/// <summary>
		/// Add a new terminal.
		/// </summary>
		/// <returns>
		/// Return true - Can add a new terminal.
		/// Return false - Could not add a new terminal.
		/// </returns>
		public bool AppendNewData()
		{
			// Refuses a new terminal once the stored count reaches the licensed limit. For
			// example, with limitDevices 5 and five stored terminals, 5 >= 5 holds, so an error
			// showing 5 appears and false is returned without touching the editors.
			if (terminalBLL.GetTerminalCount() >= VelleRo.GalneLix.limitDevices)
			{
				string itemName = crm.GetString("LicenseDevicesLimit", "");
				BelviFen.UI.Base.XtraMessageBoxHelper.Error(string.Format(itemName, VelleRo.GalneLix.limitDevices));
				return false;
			}
			// Saves the current record before replacing it, then clears the editors so the new
			// blank record starts from empty fields.
			historyTerminal = _terminal;
			_terminal = new BelviFen.Entities.Terminals.Terminal();
			this.CleanTextEditValue();
			this.cmbTerminalCategory.Enabled = this.txtTerminalSN.Enabled = this.txtTerminalName.Enabled = true;
			// Proposes a terminal number from terminalBLL.GetMaxNumber, shown as text, and unlocks
			// category, SN and name, which LoadData locks for an existing terminal.
			this.txtTerminalNumber.Text = terminalBLL.GetMaxNumber().ToString();
			this.txtTerminalName.Focus();
			return true;
		}

		/// <summary>
		/// Display terminal.
		/// </summary>
		/// <param name="entity">Terminal</param>
		/// <returns>
		/// Return true - Terminal is not null.
		/// Return false - Terminal is null.
		/// </returns>
		public bool LoadData(object entity)
		{
			// Clearing runs before the null test, so a null entity still leaves empty editors and
			// sets _terminal to null.
			this.CleanTextEditValue();
			if (entity == null)
			{
				_terminal = null;
				return false;
			}
			// The entity supplies only the id, and the full record is read again through
			// terminalBLL.GetTerminalByID. If that returns null, the editors stay cleared but the
			// method still returns true.
			var _id = (entity as BelviFen.Entities.Terminals.Terminal).id;
			_terminal = terminalBLL.GetTerminalByID(_id);
			if (_terminal != null)
			{
				// zoneList is rebuilt with at most one zone, the one zoneBLL reports for this
				// terminal, and LoadZone reads only its first entry.
				_terminal.zoneList = new List<Zone>();
				Zone zone = zoneBLL.GetZoneByTerminal(_terminal.id);
				if (zone != null)
				{
					_terminal.zoneList.Add(zone);
				}
				this.btnTestConnect.Visible = true;
				if (isAndroid)
				{
					// On Android the info panel moves up to 16 pixels below the connection-model
					// label.
					this.pnlTerminalInfo.Location = new System.Drawing.Point(this.pnlTerminalInfo.Location.X, this.lblConnectionModel.Location.Y + 16);
					rdgConnectionModel.SelectedIndex = 0; // Android Connection is TCP.
					// The Android list has only "Android" at index 0, so a stored category of 11
					// gives 11 - 11 = 0. Any other value gives an index outside the list.
					cmbTerminalCategory.SelectedIndex = _terminal.terminal_category - 11; // need to -11 to restore data to combobox
				}
				else
				{
					// Linux is index 0 and MT100 index 1, so stored category 1 selects Linux and 2
					// selects MT100.
					cmbTerminalCategory.SelectedIndex = _terminal.terminal_category - 1;
				}
				// This assignment runs after the Android branch, so the stored connection_model
				// replaces the 0 set there.
				rdgConnectionModel.SelectedIndex = _terminal.connection_model;
				rdgTerminalStatus.SelectedIndex = _terminal.terminal_status;
				txtTerminalName.Text = _terminal.terminal_name;
                edtUID.Text = _terminal.p2pUID;
				txtTerminalIP.Text = _terminal.terminal_tcpip;
				txtTerminalPort.Text = _terminal.terminal_port.ToString();
				txtTerminalNumber.Text = _terminal.terminal_no.ToString();
				txtTerminalPassword.Text = _terminal.terminal_connectpwd;
				// Android terminals keep a numeric SN, where 0 shows as an empty box, while others
				// keep a text SN, where null or empty shows as empty.
				if (isAndroid)
					txtTerminalSN.Text = _terminal.terminal_sn == 0 ? string.Empty : _terminal.terminal_sn.ToString();
				else
					txtTerminalSN.Text = string.IsNullOrEmpty(_terminal.terminal_sns) ? string.Empty : _terminal.terminal_sns;
				rdgTerminalPolicy.SelectedIndex = _terminal.policy;
				LoadZone();
				txtTerminalType.Text = _terminal.terminal_type;
				txtTerminalDateFormat.Text = _terminal.terminal_dateformat;
				txtAlgorithmVersion.Text = _terminal.AGR_version;
				txtTerminalUsers.Text = _terminal.terminal_users.ToString();
				txtTerminalFingerprints.Text = _terminal.terminal_fingerprints.ToString();
				txtTerminalFaces.Text = _terminal.terminal_faces.ToString();
				txtTerminalPalms.Text = _terminal.terminal_palms.ToString();
				txtTerminalFV.Text = _terminal.terminal_fvs.ToString();
				txtTerminalPunches.Text = _terminal.terminal_punches.ToString();
				edtTerminalAdmins.Text = _terminal.terminal_admins.ToString();
				edtTerminalFirmware.Text = _terminal.terminal_firmversion;
				edtTerminalZEM.Text = _terminal.terminal_zem;
				this.cmbTerminalCategory.Enabled = false;
				this.txtCommTerminalIP.Text = _terminal.terminal_tcpip;
				CCurrentRecord.AllowDelete = true;
			}
			// Returns true for any non-null entity, whether or not the lookup found a terminal.
			return true;
		}

		/// <summary>
		/// Display zone on a combobox.
		/// </summary>
		public void LoadZone()
		{
			// Clears the selection first, so the combo shows no zone when _terminal is null, has
			// no zones, or its zone id matches no item.
			this.cmbTerminalZone.SelectedIndex = -1;
			if (_terminal != null && _terminal.zoneList.Count > 0)
			{
				for (int i = 0; i < this.cmbTerminalZone.Properties.Items.Count; i++)
				{
					// Compares ids rather than object references, since the combo's Zone objects
					// come from GetAllZone and the terminal's zone from a separate
					// GetZoneByTerminal call. The first match wins.
					if (((BelviFen.Entities.Terminals.Zone)this.cmbTerminalZone.Properties.Items[i]).id == _terminal.zoneList[0].id)
					{
						this.cmbTerminalZone.SelectedIndex = i;
						break;
					}
				}
			}
		}

		
		#endregion
	}
}
