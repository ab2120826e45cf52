using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BelviFen.LorriNo;
using BelviFen.Entities;
using BelviFen.UI.Terminal.Properties;

namespace BelviFen.UI.Terminal
{
    partial class TerminalModule
    {
        #region Component Designer generated code
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.grpTerminalManagement = new DevExpress.XtraEditors.GroupControl();
            this.lblTerminalCategory = new DevExpress.XtraEditors.LabelControl();
            this.cmbTerminalCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rdgTerminalStatus = new DevExpress.XtraEditors.RadioGroup();
            this.lblTerminalStatus = new DevExpress.XtraEditors.LabelControl();
            this.grpTerminalInfo = new DevExpress.XtraEditors.GroupControl();
            this.txtTerminalFV = new DevExpress.XtraEditors.TextEdit();
            this.lblTerminalFV = new DevExpress.XtraEditors.LabelControl();
            this.txtTerminalPalms = new DevExpress.XtraEditors.TextEdit();
            this.lblTerminalPalms = new DevExpress.XtraEditors.LabelControl();
            this.edtTerminalAdmins = new DevExpress.XtraEditors.TextEdit();
            this.edtTerminalFirmware = new DevExpress.XtraEditors.TextEdit();
            this.edtTerminalZEM = new DevExpress.XtraEditors.TextEdit();
            this.lblTerminalAdmins = new DevExpress.XtraEditors.LabelControl();
            this.lblTerminalFirmware = new DevExpress.XtraEditors.LabelControl();
            this.lblTerminalZEM = new DevExpress.XtraEditors.LabelControl();
            this.txtTerminalFaces = new DevExpress.XtraEditors.TextEdit();
            this.txtTerminalUsers = new DevExpress.XtraEditors.TextEdit();
            this.txtTerminalPunches = new DevExpress.XtraEditors.TextEdit();
            this.txtTerminalDateFormat = new DevExpress.XtraEditors.TextEdit();
            this.lblTerminalFaces = new DevExpress.XtraEditors.LabelControl();
            this.txtAlgorithmVersion = new DevExpress.XtraEditors.TextEdit();
            this.txtTerminalFingerprints = new DevExpress.XtraEditors.TextEdit();
            this.lblTerminalDateFormat = new DevExpress.XtraEditors.LabelControl();
            this.txtTerminalType = new DevExpress.XtraEditors.TextEdit();
            this.lblTerminalFingerprints = new DevExpress.XtraEditors.LabelControl();
            this.lblTerminalUsers = new DevExpress.XtraEditors.LabelControl();
            this.lblTerminalPunches = new DevExpress.XtraEditors.LabelControl();
            this.lblTerminalType = new DevExpress.XtraEditors.LabelControl();
            this.lblAlgorithmVersion = new DevExpress.XtraEditors.LabelControl();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtRetryTimes = new DevExpress.XtraEditors.TextEdit();
            this.txtAlarmRelay = new DevExpress.XtraEditors.TextEdit();
            this.txtSensorRelay = new DevExpress.XtraEditors.TextEdit();
            this.txtDoorRelay = new DevExpress.XtraEditors.TextEdit();
            this.txtAlarmDelay = new DevExpress.XtraEditors.TextEdit();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtDeviceNum = new DevExpress.XtraEditors.TextEdit();
            this.txtGateway = new DevExpress.XtraEditors.TextEdit();
            this.grpConnectionInfo = new DevExpress.XtraEditors.GroupControl();
            this.pnlConnectModel = new System.Windows.Forms.Panel();
            this.rdgConnectionModel = new DevExpress.XtraEditors.RadioGroup();
            this.lblConnectionModel = new DevExpress.XtraEditors.LabelControl();
            this.pnlTerminalInfo = new System.Windows.Forms.Panel();
            this.pnlP2P = new System.Windows.Forms.Panel();
            this.lblUID = new DevExpress.XtraEditors.LabelControl();
            this.edtUID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lblTerminalNumber = new DevExpress.XtraEditors.LabelControl();
            this.pnlTerminalSN = new System.Windows.Forms.Panel();
            this.txtTerminalSN = new DevExpress.XtraEditors.TextEdit();
            this.requSN = new DevExpress.XtraEditors.LabelControl();
            this.lblTerminalSN = new DevExpress.XtraEditors.LabelControl();
            this.txtTerminalNumber = new DevExpress.XtraEditors.TextEdit();
            this.requNo = new DevExpress.XtraEditors.LabelControl();
            this.pnlTerminalIP = new System.Windows.Forms.Panel();
            this.txtTerminalPort = new DevExpress.XtraEditors.TextEdit();
            this.lblTerminalIP = new DevExpress.XtraEditors.LabelControl();
            this.requPort = new DevExpress.XtraEditors.LabelControl();
            this.lblTerminalPort = new DevExpress.XtraEditors.LabelControl();
            this.txtTerminalIP = new DevExpress.XtraEditors.TextEdit();
            this.requIP = new DevExpress.XtraEditors.LabelControl();
            this.btnTestConnect = new BelviFen.LorriNo.SimpleButton();
            this.txtTerminalName = new DevExpress.XtraEditors.TextEdit();
            this.cmbTerminalZone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rdgTerminalPolicy = new DevExpress.XtraEditors.RadioGroup();
            this.txtTerminalPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblTerminalName = new DevExpress.XtraEditors.LabelControl();
            this.lblTerminalZone = new DevExpress.XtraEditors.LabelControl();
            this.requName = new DevExpress.XtraEditors.LabelControl();
            this.lblTerminalPolicy = new DevExpress.XtraEditors.LabelControl();
            this.lblTerminalPassword = new DevExpress.XtraEditors.LabelControl();
            this.pnlPT100ConnectInfo = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblMT100ConnectInfo = new DevExpress.XtraEditors.LabelControl();
            this.tabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tsGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tsDataManage = new DevExpress.XtraTab.XtraTabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnClearAllData = new BelviFen.LorriNo.SimpleButton2();
            this.btnClearAllFP = new BelviFen.LorriNo.SimpleButton2();
            this.btnClearAllUsers = new BelviFen.LorriNo.SimpleButton2();
            this.btnClearAllPunches = new BelviFen.LorriNo.SimpleButton2();
            this.btnSyncTime = new BelviFen.LorriNo.SimpleButton2();
            this.btnClearAdmin = new BelviFen.LorriNo.SimpleButton2();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlSetSleepTime = new System.Windows.Forms.Panel();
            this.btnSleepTimes = new BelviFen.LorriNo.SimpleButton2();
            this.spinSleepTimes = new DevExpress.XtraEditors.SpinEdit();
            this.pnlSetDateFormat = new System.Windows.Forms.Panel();
            this.cmbDateFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSetDateFormat = new BelviFen.LorriNo.SimpleButton2();
            this.tsCommunication = new DevExpress.XtraTab.XtraTabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnGetCommunication = new BelviFen.LorriNo.SimpleButton2();
            this.btnSetCommunication = new BelviFen.LorriNo.SimpleButton2();
            this.grpCommunication = new DevExpress.XtraEditors.GroupControl();
            this.txtSubnetMask = new DevExpress.XtraEditors.TextEdit();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.lblDeviceID = new DevExpress.XtraEditors.LabelControl();
            this.lblGateway = new DevExpress.XtraEditors.LabelControl();
            this.lblSubnetMask = new DevExpress.XtraEditors.LabelControl();
            this.lblIP = new DevExpress.XtraEditors.LabelControl();
            this.txtCommTerminalIP = new DevExpress.XtraEditors.TextEdit();
            this.tsDoor = new DevExpress.XtraTab.XtraTabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnGetDoorOption = new BelviFen.LorriNo.SimpleButton2();
            this.btnSetDoorOption = new BelviFen.LorriNo.SimpleButton2();
            this.grpDoorSetting = new DevExpress.XtraEditors.GroupControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbMasterStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbNOTZ = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAntiPassMode = new DevExpress.XtraEditors.LabelControl();
            this.cmbNCTZ = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbAntiPassMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSensorMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMasterStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblSecond1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblSecond4 = new DevExpress.XtraEditors.LabelControl();
            this.lblNOTZ = new DevExpress.XtraEditors.LabelControl();
            this.lblNCTZ = new DevExpress.XtraEditors.LabelControl();
            this.lblRetryTimes = new DevExpress.XtraEditors.LabelControl();
            this.lblDoorAlarmDelay = new DevExpress.XtraEditors.LabelControl();
            this.lblSensorDelay = new DevExpress.XtraEditors.LabelControl();
            this.lblSensorMode = new DevExpress.XtraEditors.LabelControl();
            this.lblDoorDelay = new DevExpress.XtraEditors.LabelControl();
            this.tsWiegand = new DevExpress.XtraTab.XtraTabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnGetWiegandOption = new BelviFen.LorriNo.SimpleButton2();
            this.btnSetWiegandOption = new BelviFen.LorriNo.SimpleButton2();
            this.grpWiegandSetting = new DevExpress.XtraEditors.GroupControl();
            this.grpWiegandOut = new DevExpress.XtraEditors.GroupControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ckbSiteCode = new DevExpress.XtraEditors.CheckEdit();
            this.ckbFailedID = new DevExpress.XtraEditors.CheckEdit();
            this.lblIDType2 = new DevExpress.XtraEditors.LabelControl();
            this.rdgWiegandOutIDType = new DevExpress.XtraEditors.RadioGroup();
            this.lblWiegandFormat2 = new DevExpress.XtraEditors.LabelControl();
            this.rdgWiegandOutFormat = new DevExpress.XtraEditors.RadioGroup();
            this.txtSiteCode = new DevExpress.XtraEditors.TextEdit();
            this.txtFailedID = new DevExpress.XtraEditors.TextEdit();
            this.grpWiegandIn = new DevExpress.XtraEditors.GroupControl();
            this.lblIDType1 = new DevExpress.XtraEditors.LabelControl();
            this.lblWiegandFormat1 = new DevExpress.XtraEditors.LabelControl();
            this.rdgWiegandInIDType = new DevExpress.XtraEditors.RadioGroup();
            this.rdgWiegandInFormat = new DevExpress.XtraEditors.RadioGroup();
            this.tsDuress = new DevExpress.XtraTab.XtraTabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnGetDuressOption = new BelviFen.LorriNo.SimpleButton2();
            this.btnSetDuressOption = new BelviFen.LorriNo.SimpleButton2();
            this.grpDuressOptions = new DevExpress.XtraEditors.GroupControl();
            this.cmbAlarmOnPwd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbAlarmOn1NMatch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbAlarmOn11Match = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblHelpKey = new DevExpress.XtraEditors.LabelControl();
            this.cmbHelpKey = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblSecond3 = new DevExpress.XtraEditors.LabelControl();
            this.lblDuressAlarmDelay = new DevExpress.XtraEditors.LabelControl();
            this.lblAlarmOnPwd = new DevExpress.XtraEditors.LabelControl();
            this.lblAlarmOn11Match = new DevExpress.XtraEditors.LabelControl();
            this.lblAlarmOn1NMatch = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpTerminalManagement)).BeginInit();
            this.grpTerminalManagement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerminalCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTerminalStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTerminalInfo)).BeginInit();
            this.grpTerminalInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalFV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalPalms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTerminalAdmins.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTerminalFirmware.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTerminalZEM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalFaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalPunches.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalDateFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlgorithmVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalFingerprints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetryTimes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmRelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSensorRelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoorRelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGateway.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConnectionInfo)).BeginInit();
            this.grpConnectionInfo.SuspendLayout();
            this.pnlConnectModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgConnectionModel.Properties)).BeginInit();
            this.pnlTerminalInfo.SuspendLayout();
            this.pnlP2P.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtUID.Properties)).BeginInit();
            this.pnlTerminalSN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalNumber.Properties)).BeginInit();
            this.pnlTerminalIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerminalZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTerminalPolicy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalPassword.Properties)).BeginInit();
            this.pnlPT100ConnectInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tsGeneral.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tsDataManage.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlSetSleepTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinSleepTimes.Properties)).BeginInit();
            this.pnlSetDateFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateFormat.Properties)).BeginInit();
            this.tsCommunication.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCommunication)).BeginInit();
            this.grpCommunication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubnetMask.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommTerminalIP.Properties)).BeginInit();
            this.tsDoor.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDoorSetting)).BeginInit();
            this.grpDoorSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMasterStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNOTZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNCTZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAntiPassMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSensorMode.Properties)).BeginInit();
            this.tsWiegand.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpWiegandSetting)).BeginInit();
            this.grpWiegandSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpWiegandOut)).BeginInit();
            this.grpWiegandOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckbSiteCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbFailedID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgWiegandOutIDType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgWiegandOutFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSiteCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFailedID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpWiegandIn)).BeginInit();
            this.grpWiegandIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgWiegandInIDType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgWiegandInFormat.Properties)).BeginInit();
            this.tsDuress.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDuressOptions)).BeginInit();
            this.grpDuressOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlarmOnPwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlarmOn1NMatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlarmOn11Match.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHelpKey.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpTerminalManagement
            // 
            this.grpTerminalManagement.Controls.Add(this.panel4);
            this.grpTerminalManagement.Controls.Add(this.btnClearAllData);
            this.grpTerminalManagement.Controls.Add(this.btnClearAllFP);
            this.grpTerminalManagement.Controls.Add(this.btnClearAllUsers);
            this.grpTerminalManagement.Controls.Add(this.btnClearAllPunches);
            this.grpTerminalManagement.Controls.Add(this.btnSyncTime);
            this.grpTerminalManagement.Controls.Add(this.btnClearAdmin);
            this.grpTerminalManagement.Location = new System.Drawing.Point(27, 25);
            this.grpTerminalManagement.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpTerminalManagement.LookAndFeel.UseWindowsXPTheme = true;
            this.grpTerminalManagement.Name = "grpTerminalManagement";
            this.grpTerminalManagement.Size = new System.Drawing.Size(688, 199);
            this.grpTerminalManagement.TabIndex = 20;
            this.grpTerminalManagement.Text = "Management";
            this.grpTerminalManagement.UseDisabledStatePainter = false;
            // 
            // lblTerminalCategory
            // 
            this.lblTerminalCategory.Location = new System.Drawing.Point(28, 26);
            this.lblTerminalCategory.Name = "lblTerminalCategory";
            this.lblTerminalCategory.Size = new System.Drawing.Size(99, 14);
            this.lblTerminalCategory.TabIndex = 0;
            this.lblTerminalCategory.Text = "Terminal Category";
            // 
            // cmbTerminalCategory
            // 
            this.cmbTerminalCategory.Enabled = false;
            this.cmbTerminalCategory.Location = new System.Drawing.Point(167, 23);
            this.cmbTerminalCategory.Name = "cmbTerminalCategory";
            this.cmbTerminalCategory.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.cmbTerminalCategory.Properties.Appearance.Options.UseBackColor = true;
            this.cmbTerminalCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTerminalCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTerminalCategory.Size = new System.Drawing.Size(132, 20);
            this.cmbTerminalCategory.TabIndex = 1;
            this.cmbTerminalCategory.SelectedIndexChanged += new System.EventHandler(this.cmbTerminalCategory_SelectedIndexChanged);
            // 
            // rdgTerminalStatus
            // 
            this.rdgTerminalStatus.Location = new System.Drawing.Point(498, 21);
            this.rdgTerminalStatus.Name = "rdgTerminalStatus";
            this.rdgTerminalStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Inactive"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Active")});
            this.rdgTerminalStatus.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.rdgTerminalStatus.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rdgTerminalStatus.Size = new System.Drawing.Size(206, 24);
            this.rdgTerminalStatus.TabIndex = 3;
            this.rdgTerminalStatus.SelectedIndexChanged += new System.EventHandler(this.rdgTerminalStatus_SelectedIndexChanged);
            // 
            // lblTerminalStatus
            // 
            this.lblTerminalStatus.Location = new System.Drawing.Point(422, 26);
            this.lblTerminalStatus.Name = "lblTerminalStatus";
            this.lblTerminalStatus.Size = new System.Drawing.Size(35, 14);
            this.lblTerminalStatus.TabIndex = 2;
            this.lblTerminalStatus.Text = "Status";
            // 
            // grpTerminalInfo
            // 
            this.grpTerminalInfo.Controls.Add(this.txtTerminalFV);
            this.grpTerminalInfo.Controls.Add(this.lblTerminalFV);
            this.grpTerminalInfo.Controls.Add(this.txtTerminalPalms);
            this.grpTerminalInfo.Controls.Add(this.lblTerminalPalms);
            this.grpTerminalInfo.Controls.Add(this.edtTerminalAdmins);
            this.grpTerminalInfo.Controls.Add(this.edtTerminalFirmware);
            this.grpTerminalInfo.Controls.Add(this.edtTerminalZEM);
            this.grpTerminalInfo.Controls.Add(this.lblTerminalAdmins);
            this.grpTerminalInfo.Controls.Add(this.lblTerminalFirmware);
            this.grpTerminalInfo.Controls.Add(this.lblTerminalZEM);
            this.grpTerminalInfo.Controls.Add(this.txtTerminalFaces);
            this.grpTerminalInfo.Controls.Add(this.txtTerminalUsers);
            this.grpTerminalInfo.Controls.Add(this.txtTerminalPunches);
            this.grpTerminalInfo.Controls.Add(this.txtTerminalDateFormat);
            this.grpTerminalInfo.Controls.Add(this.lblTerminalFaces);
            this.grpTerminalInfo.Controls.Add(this.txtAlgorithmVersion);
            this.grpTerminalInfo.Controls.Add(this.txtTerminalFingerprints);
            this.grpTerminalInfo.Controls.Add(this.lblTerminalDateFormat);
            this.grpTerminalInfo.Controls.Add(this.txtTerminalType);
            this.grpTerminalInfo.Controls.Add(this.lblTerminalFingerprints);
            this.grpTerminalInfo.Controls.Add(this.lblTerminalUsers);
            this.grpTerminalInfo.Controls.Add(this.lblTerminalPunches);
            this.grpTerminalInfo.Controls.Add(this.lblTerminalType);
            this.grpTerminalInfo.Controls.Add(this.lblAlgorithmVersion);
            this.grpTerminalInfo.Location = new System.Drawing.Point(28, 277);
            this.grpTerminalInfo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpTerminalInfo.LookAndFeel.UseWindowsXPTheme = true;
            this.grpTerminalInfo.Name = "grpTerminalInfo";
            this.grpTerminalInfo.Size = new System.Drawing.Size(688, 205);
            this.grpTerminalInfo.TabIndex = 5;
            this.grpTerminalInfo.Text = "Terminal Info";
            this.grpTerminalInfo.UseDisabledStatePainter = false;
            // 
            // txtTerminalFV
            // 
            this.txtTerminalFV.Enabled = false;
            this.txtTerminalFV.Location = new System.Drawing.Point(160, 177);
            this.txtTerminalFV.Name = "txtTerminalFV";
            this.txtTerminalFV.Size = new System.Drawing.Size(131, 20);
            this.txtTerminalFV.TabIndex = 29;
            // 
            // lblTerminalFV
            // 
            this.lblTerminalFV.Location = new System.Drawing.Point(33, 183);
            this.lblTerminalFV.Name = "lblTerminalFV";
            this.lblTerminalFV.Size = new System.Drawing.Size(61, 14);
            this.lblTerminalFV.TabIndex = 28;
            this.lblTerminalFV.Text = "Finger Vein";
            // 
            // txtTerminalPalms
            // 
            this.txtTerminalPalms.Enabled = false;
            this.txtTerminalPalms.Location = new System.Drawing.Point(509, 147);
            this.txtTerminalPalms.Name = "txtTerminalPalms";
            this.txtTerminalPalms.Size = new System.Drawing.Size(141, 20);
            this.txtTerminalPalms.TabIndex = 27;
            // 
            // lblTerminalPalms
            // 
            this.lblTerminalPalms.Location = new System.Drawing.Point(389, 150);
            this.lblTerminalPalms.Name = "lblTerminalPalms";
            this.lblTerminalPalms.Size = new System.Drawing.Size(30, 14);
            this.lblTerminalPalms.TabIndex = 26;
            this.lblTerminalPalms.Text = "Palms";
            // 
            // edtTerminalAdmins
            // 
            this.edtTerminalAdmins.Enabled = false;
            this.edtTerminalAdmins.Location = new System.Drawing.Point(160, 83);
            this.edtTerminalAdmins.Name = "edtTerminalAdmins";
            this.edtTerminalAdmins.Size = new System.Drawing.Size(131, 20);
            this.edtTerminalAdmins.TabIndex = 25;
            // 
            // edtTerminalFirmware
            // 
            this.edtTerminalFirmware.Enabled = false;
            this.edtTerminalFirmware.Location = new System.Drawing.Point(160, 83);
            this.edtTerminalFirmware.Name = "edtTerminalFirmware";
            this.edtTerminalFirmware.Size = new System.Drawing.Size(131, 20);
            this.edtTerminalFirmware.TabIndex = 24;
            this.edtTerminalFirmware.Visible = false;
            // 
            // edtTerminalZEM
            // 
            this.edtTerminalZEM.Enabled = false;
            this.edtTerminalZEM.Location = new System.Drawing.Point(509, 53);
            this.edtTerminalZEM.Name = "edtTerminalZEM";
            this.edtTerminalZEM.Size = new System.Drawing.Size(141, 20);
            this.edtTerminalZEM.TabIndex = 23;
            // 
            // lblTerminalAdmins
            // 
            this.lblTerminalAdmins.Location = new System.Drawing.Point(32, 86);
            this.lblTerminalAdmins.Name = "lblTerminalAdmins";
            this.lblTerminalAdmins.Size = new System.Drawing.Size(94, 14);
            this.lblTerminalAdmins.TabIndex = 22;
            this.lblTerminalAdmins.Text = "Algorithm version";
            // 
            // lblTerminalFirmware
            // 
            this.lblTerminalFirmware.Location = new System.Drawing.Point(33, 86);
            this.lblTerminalFirmware.Name = "lblTerminalFirmware";
            this.lblTerminalFirmware.Size = new System.Drawing.Size(93, 14);
            this.lblTerminalFirmware.TabIndex = 21;
            this.lblTerminalFirmware.Text = "Firmware Version";
            this.lblTerminalFirmware.Visible = false;
            // 
            // lblTerminalZEM
            // 
            this.lblTerminalZEM.Location = new System.Drawing.Point(389, 56);
            this.lblTerminalZEM.Name = "lblTerminalZEM";
            this.lblTerminalZEM.Size = new System.Drawing.Size(23, 14);
            this.lblTerminalZEM.TabIndex = 20;
            this.lblTerminalZEM.Text = "ZEM";
            // 
            // txtTerminalFaces
            // 
            this.txtTerminalFaces.Enabled = false;
            this.txtTerminalFaces.Location = new System.Drawing.Point(509, 116);
            this.txtTerminalFaces.Name = "txtTerminalFaces";
            this.txtTerminalFaces.Size = new System.Drawing.Size(141, 20);
            this.txtTerminalFaces.TabIndex = 18;
            // 
            // txtTerminalUsers
            // 
            this.txtTerminalUsers.Enabled = false;
            this.txtTerminalUsers.Location = new System.Drawing.Point(509, 83);
            this.txtTerminalUsers.Name = "txtTerminalUsers";
            this.txtTerminalUsers.Size = new System.Drawing.Size(141, 20);
            this.txtTerminalUsers.TabIndex = 16;
            // 
            // txtTerminalPunches
            // 
            this.txtTerminalPunches.Enabled = false;
            this.txtTerminalPunches.Location = new System.Drawing.Point(160, 147);
            this.txtTerminalPunches.Name = "txtTerminalPunches";
            this.txtTerminalPunches.Size = new System.Drawing.Size(131, 20);
            this.txtTerminalPunches.TabIndex = 19;
            // 
            // txtTerminalDateFormat
            // 
            this.txtTerminalDateFormat.Enabled = false;
            this.txtTerminalDateFormat.Location = new System.Drawing.Point(509, 25);
            this.txtTerminalDateFormat.Name = "txtTerminalDateFormat";
            this.txtTerminalDateFormat.Size = new System.Drawing.Size(141, 20);
            this.txtTerminalDateFormat.TabIndex = 14;
            // 
            // lblTerminalFaces
            // 
            this.lblTerminalFaces.Location = new System.Drawing.Point(389, 119);
            this.lblTerminalFaces.Name = "lblTerminalFaces";
            this.lblTerminalFaces.Size = new System.Drawing.Size(30, 14);
            this.lblTerminalFaces.TabIndex = 4;
            this.lblTerminalFaces.Text = "Faces";
            // 
            // txtAlgorithmVersion
            // 
            this.txtAlgorithmVersion.Enabled = false;
            this.txtAlgorithmVersion.Location = new System.Drawing.Point(160, 53);
            this.txtAlgorithmVersion.Name = "txtAlgorithmVersion";
            this.txtAlgorithmVersion.Size = new System.Drawing.Size(131, 20);
            this.txtAlgorithmVersion.TabIndex = 15;
            // 
            // txtTerminalFingerprints
            // 
            this.txtTerminalFingerprints.Enabled = false;
            this.txtTerminalFingerprints.Location = new System.Drawing.Point(160, 116);
            this.txtTerminalFingerprints.Name = "txtTerminalFingerprints";
            this.txtTerminalFingerprints.Size = new System.Drawing.Size(131, 20);
            this.txtTerminalFingerprints.TabIndex = 17;
            // 
            // lblTerminalDateFormat
            // 
            this.lblTerminalDateFormat.Location = new System.Drawing.Point(389, 28);
            this.lblTerminalDateFormat.Name = "lblTerminalDateFormat";
            this.lblTerminalDateFormat.Size = new System.Drawing.Size(68, 14);
            this.lblTerminalDateFormat.TabIndex = 4;
            this.lblTerminalDateFormat.Text = "Date Format";
            // 
            // txtTerminalType
            // 
            this.txtTerminalType.Enabled = false;
            this.txtTerminalType.Location = new System.Drawing.Point(160, 25);
            this.txtTerminalType.Name = "txtTerminalType";
            this.txtTerminalType.Size = new System.Drawing.Size(131, 20);
            this.txtTerminalType.TabIndex = 13;
            // 
            // lblTerminalFingerprints
            // 
            this.lblTerminalFingerprints.Location = new System.Drawing.Point(33, 119);
            this.lblTerminalFingerprints.Name = "lblTerminalFingerprints";
            this.lblTerminalFingerprints.Size = new System.Drawing.Size(63, 14);
            this.lblTerminalFingerprints.TabIndex = 4;
            this.lblTerminalFingerprints.Text = "Fingerprints";
            // 
            // lblTerminalUsers
            // 
            this.lblTerminalUsers.Location = new System.Drawing.Point(389, 86);
            this.lblTerminalUsers.Name = "lblTerminalUsers";
            this.lblTerminalUsers.Size = new System.Drawing.Size(29, 14);
            this.lblTerminalUsers.TabIndex = 4;
            this.lblTerminalUsers.Text = "Users";
            // 
            // lblTerminalPunches
            // 
            this.lblTerminalPunches.Location = new System.Drawing.Point(33, 150);
            this.lblTerminalPunches.Name = "lblTerminalPunches";
            this.lblTerminalPunches.Size = new System.Drawing.Size(46, 14);
            this.lblTerminalPunches.TabIndex = 4;
            this.lblTerminalPunches.Text = "Punches";
            // 
            // lblTerminalType
            // 
            this.lblTerminalType.Location = new System.Drawing.Point(33, 28);
            this.lblTerminalType.Name = "lblTerminalType";
            this.lblTerminalType.Size = new System.Drawing.Size(78, 14);
            this.lblTerminalType.TabIndex = 4;
            this.lblTerminalType.Text = "Terminal Type";
            // 
            // lblAlgorithmVersion
            // 
            this.lblAlgorithmVersion.Location = new System.Drawing.Point(33, 56);
            this.lblAlgorithmVersion.Name = "lblAlgorithmVersion";
            this.lblAlgorithmVersion.Size = new System.Drawing.Size(94, 14);
            this.lblAlgorithmVersion.TabIndex = 4;
            this.lblAlgorithmVersion.Text = "Algorithm version";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // txtRetryTimes
            // 
            this.errorProvider1.SetIconAlignment(this.txtRetryTimes, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txtRetryTimes.EditValue = "3";
            this.txtRetryTimes.Location = new System.Drawing.Point(524, 96);
            this.txtRetryTimes.Name = "txtRetryTimes";
            this.txtRetryTimes.Properties.MaxLength = 1;
            this.txtRetryTimes.Size = new System.Drawing.Size(100, 20);
            this.txtRetryTimes.TabIndex = 8;
            this.txtRetryTimes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // txtAlarmRelay
            // 
            this.errorProvider1.SetIconAlignment(this.txtAlarmRelay, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txtAlarmRelay.EditValue = "30";
            this.txtAlarmRelay.Location = new System.Drawing.Point(524, 66);
            this.txtAlarmRelay.Name = "txtAlarmRelay";
            this.txtAlarmRelay.Properties.MaxLength = 3;
            this.txtAlarmRelay.Size = new System.Drawing.Size(100, 20);
            this.txtAlarmRelay.TabIndex = 6;
            this.txtAlarmRelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // txtSensorRelay
            // 
            this.errorProvider1.SetIconAlignment(this.txtSensorRelay, System.Windows.Forms.ErrorIconAlignment.TopLeft);
            this.txtSensorRelay.EditValue = "10";
            this.txtSensorRelay.Location = new System.Drawing.Point(524, 36);
            this.txtSensorRelay.Name = "txtSensorRelay";
            this.txtSensorRelay.Properties.MaxLength = 3;
            this.txtSensorRelay.Size = new System.Drawing.Size(100, 20);
            this.txtSensorRelay.TabIndex = 4;
            this.txtSensorRelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // txtDoorRelay
            // 
            this.errorProvider1.SetIconAlignment(this.txtDoorRelay, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txtDoorRelay.EditValue = "10";
            this.txtDoorRelay.Location = new System.Drawing.Point(148, 36);
            this.txtDoorRelay.Name = "txtDoorRelay";
            this.txtDoorRelay.Properties.MaxLength = 2;
            this.txtDoorRelay.Size = new System.Drawing.Size(100, 20);
            this.txtDoorRelay.TabIndex = 3;
            this.txtDoorRelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // txtAlarmDelay
            // 
            this.errorProvider1.SetIconAlignment(this.txtAlarmDelay, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txtAlarmDelay.Location = new System.Drawing.Point(522, 65);
            this.txtAlarmDelay.Name = "txtAlarmDelay";
            this.txtAlarmDelay.Properties.MaxLength = 3;
            this.txtAlarmDelay.Size = new System.Drawing.Size(92, 20);
            this.txtAlarmDelay.TabIndex = 21;
            this.txtAlarmDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // txtPassword
            // 
            this.errorProvider1.SetIconAlignment(this.txtPassword, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txtPassword.EditValue = "";
            this.txtPassword.Location = new System.Drawing.Point(148, 96);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.MaxLength = 6;
            this.txtPassword.Size = new System.Drawing.Size(120, 20);
            this.txtPassword.TabIndex = 8;
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // txtDeviceNum
            // 
            this.errorProvider1.SetIconAlignment(this.txtDeviceNum, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.txtDeviceNum.EditValue = "";
            this.txtDeviceNum.Location = new System.Drawing.Point(524, 66);
            this.txtDeviceNum.Name = "txtDeviceNum";
            this.txtDeviceNum.Properties.MaxLength = 3;
            this.txtDeviceNum.Size = new System.Drawing.Size(120, 20);
            this.txtDeviceNum.TabIndex = 6;
            this.txtDeviceNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // txtGateway
            // 
            this.errorProvider1.SetIconAlignment(this.txtGateway, System.Windows.Forms.ErrorIconAlignment.TopLeft);
            this.txtGateway.EditValue = "";
            this.txtGateway.Location = new System.Drawing.Point(524, 36);
            this.txtGateway.Name = "txtGateway";
            this.txtGateway.Properties.MaxLength = 20;
            this.txtGateway.Size = new System.Drawing.Size(120, 20);
            this.txtGateway.TabIndex = 4;
            this.txtGateway.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.checkNumber_KeyPress);
            // 
            // grpConnectionInfo
            // 
            this.grpConnectionInfo.Controls.Add(this.pnlConnectModel);
            this.grpConnectionInfo.Controls.Add(this.pnlTerminalInfo);
            this.grpConnectionInfo.Location = new System.Drawing.Point(28, 49);
            this.grpConnectionInfo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpConnectionInfo.LookAndFeel.UseWindowsXPTheme = true;
            this.grpConnectionInfo.Name = "grpConnectionInfo";
            this.grpConnectionInfo.Size = new System.Drawing.Size(688, 229);
            this.grpConnectionInfo.TabIndex = 4;
            this.grpConnectionInfo.Text = "Connection Info";
            this.grpConnectionInfo.UseDisabledStatePainter = false;
            // 
            // pnlConnectModel
            // 
            this.pnlConnectModel.Controls.Add(this.rdgConnectionModel);
            this.pnlConnectModel.Controls.Add(this.lblConnectionModel);
            this.pnlConnectModel.Location = new System.Drawing.Point(17, 19);
            this.pnlConnectModel.Name = "pnlConnectModel";
            this.pnlConnectModel.Size = new System.Drawing.Size(659, 30);
            this.pnlConnectModel.TabIndex = 6;
            // 
            // rdgConnectionModel
            // 
            this.rdgConnectionModel.Location = new System.Drawing.Point(137, 3);
            this.rdgConnectionModel.Name = "rdgConnectionModel";
            this.rdgConnectionModel.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "TCP/IP"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "USB"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "P2P")});
            this.rdgConnectionModel.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.rdgConnectionModel.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rdgConnectionModel.Size = new System.Drawing.Size(359, 24);
            this.rdgConnectionModel.TabIndex = 2;
            this.rdgConnectionModel.SelectedIndexChanged += new System.EventHandler(this.rdgConnectionModel_SelectedIndexChanged);
            // 
            // lblConnectionModel
            // 
            this.lblConnectionModel.Location = new System.Drawing.Point(6, 8);
            this.lblConnectionModel.Name = "lblConnectionModel";
            this.lblConnectionModel.Size = new System.Drawing.Size(98, 14);
            this.lblConnectionModel.TabIndex = 4;
            this.lblConnectionModel.Text = "Connection Model";
            // 
            // pnlTerminalInfo
            // 
            this.pnlTerminalInfo.Controls.Add(this.pnlP2P);
            this.pnlTerminalInfo.Controls.Add(this.lblTerminalNumber);
            this.pnlTerminalInfo.Controls.Add(this.pnlTerminalSN);
            this.pnlTerminalInfo.Controls.Add(this.txtTerminalNumber);
            this.pnlTerminalInfo.Controls.Add(this.requNo);
            this.pnlTerminalInfo.Controls.Add(this.pnlTerminalIP);
            this.pnlTerminalInfo.Controls.Add(this.btnTestConnect);
            this.pnlTerminalInfo.Controls.Add(this.txtTerminalName);
            this.pnlTerminalInfo.Controls.Add(this.cmbTerminalZone);
            this.pnlTerminalInfo.Controls.Add(this.rdgTerminalPolicy);
            this.pnlTerminalInfo.Controls.Add(this.txtTerminalPassword);
            this.pnlTerminalInfo.Controls.Add(this.lblTerminalName);
            this.pnlTerminalInfo.Controls.Add(this.lblTerminalZone);
            this.pnlTerminalInfo.Controls.Add(this.requName);
            this.pnlTerminalInfo.Controls.Add(this.lblTerminalPolicy);
            this.pnlTerminalInfo.Controls.Add(this.lblTerminalPassword);
            this.pnlTerminalInfo.Controls.Add(this.pnlPT100ConnectInfo);
            this.pnlTerminalInfo.Location = new System.Drawing.Point(17, 55);
            this.pnlTerminalInfo.Name = "pnlTerminalInfo";
            this.pnlTerminalInfo.Size = new System.Drawing.Size(659, 167);
            this.pnlTerminalInfo.TabIndex = 7;
            // 
            // pnlP2P
            // 
            this.pnlP2P.Controls.Add(this.lblUID);
            this.pnlP2P.Controls.Add(this.edtUID);
            this.pnlP2P.Controls.Add(this.labelControl12);
            this.pnlP2P.Location = new System.Drawing.Point(0, 27);
            this.pnlP2P.Name = "pnlP2P";
            this.pnlP2P.Size = new System.Drawing.Size(659, 25);
            this.pnlP2P.TabIndex = 22;
            this.pnlP2P.Visible = false;
            // 
            // lblUID
            // 
            this.lblUID.Location = new System.Drawing.Point(6, 6);
            this.lblUID.Name = "lblUID";
            this.lblUID.Size = new System.Drawing.Size(20, 14);
            this.lblUID.TabIndex = 4;
            this.lblUID.Text = "UID";
            // 
            // edtUID
            // 
            this.edtUID.Location = new System.Drawing.Point(137, 3);
            this.edtUID.Name = "edtUID";
            this.edtUID.Properties.MaxLength = 32;
            this.edtUID.Size = new System.Drawing.Size(163, 20);
            this.edtUID.TabIndex = 6;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl12.Location = new System.Drawing.Point(306, 6);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(7, 14);
            this.labelControl12.TabIndex = 4;
            this.labelControl12.Text = "*";
            // 
            // lblTerminalNumber
            // 
            this.lblTerminalNumber.Location = new System.Drawing.Point(372, 7);
            this.lblTerminalNumber.Name = "lblTerminalNumber";
            this.lblTerminalNumber.Size = new System.Drawing.Size(93, 14);
            this.lblTerminalNumber.TabIndex = 11;
            this.lblTerminalNumber.Text = "Terminal Number";
            // 
            // pnlTerminalSN
            // 
            this.pnlTerminalSN.Controls.Add(this.txtTerminalSN);
            this.pnlTerminalSN.Controls.Add(this.requSN);
            this.pnlTerminalSN.Controls.Add(this.lblTerminalSN);
            this.pnlTerminalSN.Location = new System.Drawing.Point(0, 55);
            this.pnlTerminalSN.Name = "pnlTerminalSN";
            this.pnlTerminalSN.Size = new System.Drawing.Size(659, 25);
            this.pnlTerminalSN.TabIndex = 15;
            // 
            // txtTerminalSN
            // 
            this.txtTerminalSN.Location = new System.Drawing.Point(137, 3);
            this.txtTerminalSN.Name = "txtTerminalSN";
            this.txtTerminalSN.Properties.MaxLength = 19;
            this.txtTerminalSN.Size = new System.Drawing.Size(163, 20);
            this.txtTerminalSN.TabIndex = 5;
            // 
            // requSN
            // 
            this.requSN.Appearance.ForeColor = System.Drawing.Color.Red;
            this.requSN.Location = new System.Drawing.Point(306, 6);
            this.requSN.Name = "requSN";
            this.requSN.Size = new System.Drawing.Size(7, 14);
            this.requSN.TabIndex = 4;
            this.requSN.Text = "*";
            // 
            // lblTerminalSN
            // 
            this.lblTerminalSN.Location = new System.Drawing.Point(6, 6);
            this.lblTerminalSN.Name = "lblTerminalSN";
            this.lblTerminalSN.Size = new System.Drawing.Size(15, 14);
            this.lblTerminalSN.TabIndex = 4;
            this.lblTerminalSN.Text = "SN";
            // 
            // txtTerminalNumber
            // 
            this.txtTerminalNumber.Location = new System.Drawing.Point(492, 4);
            this.txtTerminalNumber.Name = "txtTerminalNumber";
            this.txtTerminalNumber.Properties.MaxLength = 3;
            this.txtTerminalNumber.Size = new System.Drawing.Size(141, 20);
            this.txtTerminalNumber.TabIndex = 12;
            this.txtTerminalNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // requNo
            // 
            this.requNo.Appearance.ForeColor = System.Drawing.Color.Red;
            this.requNo.Location = new System.Drawing.Point(639, 7);
            this.requNo.Name = "requNo";
            this.requNo.Size = new System.Drawing.Size(7, 14);
            this.requNo.TabIndex = 13;
            this.requNo.Text = "*";
            this.requNo.Visible = false;
            // 
            // pnlTerminalIP
            // 
            this.pnlTerminalIP.Controls.Add(this.txtTerminalPort);
            this.pnlTerminalIP.Controls.Add(this.lblTerminalIP);
            this.pnlTerminalIP.Controls.Add(this.requPort);
            this.pnlTerminalIP.Controls.Add(this.lblTerminalPort);
            this.pnlTerminalIP.Controls.Add(this.txtTerminalIP);
            this.pnlTerminalIP.Controls.Add(this.requIP);
            this.pnlTerminalIP.Location = new System.Drawing.Point(0, 27);
            this.pnlTerminalIP.Name = "pnlTerminalIP";
            this.pnlTerminalIP.Size = new System.Drawing.Size(659, 25);
            this.pnlTerminalIP.TabIndex = 14;
            // 
            // txtTerminalPort
            // 
            this.txtTerminalPort.Location = new System.Drawing.Point(492, 3);
            this.txtTerminalPort.Name = "txtTerminalPort";
            this.txtTerminalPort.Properties.MaxLength = 5;
            this.txtTerminalPort.Size = new System.Drawing.Size(141, 20);
            this.txtTerminalPort.TabIndex = 7;
            this.txtTerminalPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // lblTerminalIP
            // 
            this.lblTerminalIP.Location = new System.Drawing.Point(6, 6);
            this.lblTerminalIP.Name = "lblTerminalIP";
            this.lblTerminalIP.Size = new System.Drawing.Size(56, 14);
            this.lblTerminalIP.TabIndex = 4;
            this.lblTerminalIP.Text = "IP/Domain";
            // 
            // requPort
            // 
            this.requPort.Appearance.ForeColor = System.Drawing.Color.Red;
            this.requPort.Location = new System.Drawing.Point(639, 6);
            this.requPort.Name = "requPort";
            this.requPort.Size = new System.Drawing.Size(7, 14);
            this.requPort.TabIndex = 4;
            this.requPort.Text = "*";
            // 
            // lblTerminalPort
            // 
            this.lblTerminalPort.Location = new System.Drawing.Point(372, 6);
            this.lblTerminalPort.Name = "lblTerminalPort";
            this.lblTerminalPort.Size = new System.Drawing.Size(23, 14);
            this.lblTerminalPort.TabIndex = 4;
            this.lblTerminalPort.Text = "Port";
            // 
            // txtTerminalIP
            // 
            this.txtTerminalIP.Location = new System.Drawing.Point(137, 3);
            this.txtTerminalIP.Name = "txtTerminalIP";
            this.txtTerminalIP.Properties.MaxLength = 32;
            this.txtTerminalIP.Size = new System.Drawing.Size(163, 20);
            this.txtTerminalIP.TabIndex = 6;
            // 
            // requIP
            // 
            this.requIP.Appearance.ForeColor = System.Drawing.Color.Red;
            this.requIP.Location = new System.Drawing.Point(306, 6);
            this.requIP.Name = "requIP";
            this.requIP.Size = new System.Drawing.Size(7, 14);
            this.requIP.TabIndex = 4;
            this.requIP.Text = "*";
            // 
            // btnTestConnect
            // 
            this.btnTestConnect.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnTestConnect.Appearance.Options.UseBackColor = true;
            this.btnTestConnect.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTestConnect.Location = new System.Drawing.Point(492, 111);
            this.btnTestConnect.Name = "btnTestConnect";
            this.btnTestConnect.Size = new System.Drawing.Size(141, 25);
            this.btnTestConnect.TabIndex = 22;
            this.btnTestConnect.Click += new System.EventHandler(this.btnTestConnect_Click);
            // 
            // txtTerminalName
            // 
            this.txtTerminalName.Location = new System.Drawing.Point(137, 4);
            this.txtTerminalName.Name = "txtTerminalName";
            this.txtTerminalName.Properties.MaxLength = 64;
            this.txtTerminalName.Size = new System.Drawing.Size(163, 20);
            this.txtTerminalName.TabIndex = 9;
            // 
            // cmbTerminalZone
            // 
            this.cmbTerminalZone.Location = new System.Drawing.Point(492, 82);
            this.cmbTerminalZone.Name = "cmbTerminalZone";
            this.cmbTerminalZone.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.cmbTerminalZone.Properties.Appearance.Options.UseBackColor = true;
            this.cmbTerminalZone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTerminalZone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTerminalZone.Size = new System.Drawing.Size(141, 20);
            this.cmbTerminalZone.TabIndex = 19;
            // 
            // rdgTerminalPolicy
            // 
            this.rdgTerminalPolicy.Location = new System.Drawing.Point(137, 111);
            this.rdgTerminalPolicy.Name = "rdgTerminalPolicy";
            this.rdgTerminalPolicy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Reset"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Merge")});
            this.rdgTerminalPolicy.Size = new System.Drawing.Size(163, 50);
            this.rdgTerminalPolicy.TabIndex = 21;
            // 
            // txtTerminalPassword
            // 
            this.txtTerminalPassword.Location = new System.Drawing.Point(137, 85);
            this.txtTerminalPassword.Name = "txtTerminalPassword";
            this.txtTerminalPassword.Properties.MaxLength = 6;
            this.txtTerminalPassword.Properties.PasswordChar = '*';
            this.txtTerminalPassword.Size = new System.Drawing.Size(163, 20);
            this.txtTerminalPassword.TabIndex = 17;
            // 
            // lblTerminalName
            // 
            this.lblTerminalName.Location = new System.Drawing.Point(6, 7);
            this.lblTerminalName.Name = "lblTerminalName";
            this.lblTerminalName.Size = new System.Drawing.Size(31, 14);
            this.lblTerminalName.TabIndex = 8;
            this.lblTerminalName.Text = "Name";
            // 
            // lblTerminalZone
            // 
            this.lblTerminalZone.Location = new System.Drawing.Point(372, 85);
            this.lblTerminalZone.Name = "lblTerminalZone";
            this.lblTerminalZone.Size = new System.Drawing.Size(78, 14);
            this.lblTerminalZone.TabIndex = 18;
            this.lblTerminalZone.Text = "Terminal Zone";
            // 
            // requName
            // 
            this.requName.Appearance.ForeColor = System.Drawing.Color.Red;
            this.requName.Location = new System.Drawing.Point(306, 7);
            this.requName.Name = "requName";
            this.requName.Size = new System.Drawing.Size(7, 14);
            this.requName.TabIndex = 10;
            this.requName.Text = "*";
            // 
            // lblTerminalPolicy
            // 
            this.lblTerminalPolicy.Location = new System.Drawing.Point(6, 117);
            this.lblTerminalPolicy.Name = "lblTerminalPolicy";
            this.lblTerminalPolicy.Size = new System.Drawing.Size(59, 14);
            this.lblTerminalPolicy.TabIndex = 4;
            this.lblTerminalPolicy.Text = "Data Policy";
            // 
            // lblTerminalPassword
            // 
            this.lblTerminalPassword.Location = new System.Drawing.Point(6, 88);
            this.lblTerminalPassword.Name = "lblTerminalPassword";
            this.lblTerminalPassword.Size = new System.Drawing.Size(51, 14);
            this.lblTerminalPassword.TabIndex = 16;
            this.lblTerminalPassword.Text = "Password";
            // 
            // pnlPT100ConnectInfo
            // 
            this.pnlPT100ConnectInfo.Controls.Add(this.pictureBox1);
            this.pnlPT100ConnectInfo.Controls.Add(this.lblMT100ConnectInfo);
            this.pnlPT100ConnectInfo.Location = new System.Drawing.Point(0, 111);
            this.pnlPT100ConnectInfo.Name = "pnlPT100ConnectInfo";
            this.pnlPT100ConnectInfo.Size = new System.Drawing.Size(441, 53);
            this.pnlPT100ConnectInfo.TabIndex = 20;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::BelviFen.UI.Terminal.Properties.Resources.about;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(18, 18);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // lblMT100ConnectInfo
            // 
            this.lblMT100ConnectInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblMT100ConnectInfo.Location = new System.Drawing.Point(25, 4);
            this.lblMT100ConnectInfo.Name = "lblMT100ConnectInfo";
            this.lblMT100ConnectInfo.Size = new System.Drawing.Size(331, 13);
            this.lblMT100ConnectInfo.TabIndex = 9;
            this.lblMT100ConnectInfo.Text = "Please press the Power Key to activate the device before connection";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.AppearancePage.PageClient.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.tabControl1.AppearancePage.PageClient.Options.UseBackColor = true;
            this.tabControl1.Location = new System.Drawing.Point(-1, 5);
            this.tabControl1.LookAndFeel.SkinMaskColor = System.Drawing.Color.Lime;
            this.tabControl1.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.tabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tsGeneral;
            this.tabControl1.Size = new System.Drawing.Size(789, 593);
            this.tabControl1.TabIndex = 21;
            this.tabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tsGeneral,
            this.tsDataManage,
            this.tsCommunication,
            this.tsDoor,
            this.tsWiegand,
            this.tsDuress});
            // 
            // tsGeneral
            // 
            this.tsGeneral.Controls.Add(this.panel2);
            this.tsGeneral.Name = "tsGeneral";
            this.tsGeneral.Size = new System.Drawing.Size(787, 565);
            this.tsGeneral.Text = "Base";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.panel2.Controls.Add(this.lblTerminalCategory);
            this.panel2.Controls.Add(this.cmbTerminalCategory);
            this.panel2.Controls.Add(this.rdgTerminalStatus);
            this.panel2.Controls.Add(this.lblTerminalStatus);
            this.panel2.Controls.Add(this.grpTerminalInfo);
            this.panel2.Controls.Add(this.grpConnectionInfo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(787, 565);
            this.panel2.TabIndex = 13;
            // 
            // tsDataManage
            // 
            this.tsDataManage.Controls.Add(this.panel3);
            this.tsDataManage.Name = "tsDataManage";
            this.tsDataManage.Size = new System.Drawing.Size(787, 565);
            this.tsDataManage.Text = "Data Management";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.panel3.Controls.Add(this.grpTerminalManagement);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(787, 565);
            this.panel3.TabIndex = 21;
            // 
            // btnClearAllData
            // 
            this.btnClearAllData.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnClearAllData.Appearance.Options.UseBackColor = true;
            this.btnClearAllData.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClearAllData.Location = new System.Drawing.Point(358, 153);
            this.btnClearAllData.Name = "btnClearAllData";
            this.btnClearAllData.Size = new System.Drawing.Size(292, 30);
            this.btnClearAllData.TabIndex = 21;
            this.btnClearAllData.Click += new System.EventHandler(this.btnSendCommand_Click);
            // 
            // btnClearAllFP
            // 
            this.btnClearAllFP.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnClearAllFP.Appearance.Options.UseBackColor = true;
            this.btnClearAllFP.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClearAllFP.Location = new System.Drawing.Point(358, 75);
            this.btnClearAllFP.Name = "btnClearAllFP";
            this.btnClearAllFP.Size = new System.Drawing.Size(292, 30);
            this.btnClearAllFP.TabIndex = 21;
            this.btnClearAllFP.Click += new System.EventHandler(this.btnSendCommand_Click);
            // 
            // btnClearAllUsers
            // 
            this.btnClearAllUsers.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnClearAllUsers.Appearance.Options.UseBackColor = true;
            this.btnClearAllUsers.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClearAllUsers.Location = new System.Drawing.Point(33, 153);
            this.btnClearAllUsers.Name = "btnClearAllUsers";
            this.btnClearAllUsers.Size = new System.Drawing.Size(292, 30);
            this.btnClearAllUsers.TabIndex = 21;
            this.btnClearAllUsers.Click += new System.EventHandler(this.btnSendCommand_Click);
            // 
            // btnClearAllPunches
            // 
            this.btnClearAllPunches.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnClearAllPunches.Appearance.Options.UseBackColor = true;
            this.btnClearAllPunches.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClearAllPunches.Location = new System.Drawing.Point(358, 114);
            this.btnClearAllPunches.Name = "btnClearAllPunches";
            this.btnClearAllPunches.Size = new System.Drawing.Size(292, 30);
            this.btnClearAllPunches.TabIndex = 21;
            this.btnClearAllPunches.Click += new System.EventHandler(this.btnSendCommand_Click);
            // 
            // btnSyncTime
            // 
            this.btnSyncTime.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSyncTime.Appearance.Options.UseBackColor = true;
            this.btnSyncTime.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSyncTime.Location = new System.Drawing.Point(33, 75);
            this.btnSyncTime.Name = "btnSyncTime";
            this.btnSyncTime.Size = new System.Drawing.Size(292, 30);
            this.btnSyncTime.TabIndex = 21;
            this.btnSyncTime.Click += new System.EventHandler(this.btnSendCommand_Click);
            // 
            // btnClearAdmin
            // 
            this.btnClearAdmin.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnClearAdmin.Appearance.Options.UseBackColor = true;
            this.btnClearAdmin.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClearAdmin.Location = new System.Drawing.Point(33, 114);
            this.btnClearAdmin.Name = "btnClearAdmin";
            this.btnClearAdmin.Size = new System.Drawing.Size(292, 30);
            this.btnClearAdmin.TabIndex = 21;
            this.btnClearAdmin.Click += new System.EventHandler(this.btnSendCommand_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pnlSetSleepTime);
            this.panel4.Controls.Add(this.pnlSetDateFormat);
            this.panel4.Location = new System.Drawing.Point(27, 34);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(634, 31);
            this.panel4.TabIndex = 2;
            // 
            // pnlSetSleepTime
            // 
            this.pnlSetSleepTime.Controls.Add(this.btnSleepTimes);
            this.pnlSetSleepTime.Controls.Add(this.spinSleepTimes);
            this.pnlSetSleepTime.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSetSleepTime.Location = new System.Drawing.Point(327, 0);
            this.pnlSetSleepTime.Name = "pnlSetSleepTime";
            this.pnlSetSleepTime.Size = new System.Drawing.Size(307, 31);
            this.pnlSetSleepTime.TabIndex = 1;
            // 
            // btnSleepTimes
            // 
            this.btnSleepTimes.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSleepTimes.Appearance.Options.UseBackColor = true;
            this.btnSleepTimes.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSleepTimes.Location = new System.Drawing.Point(111, 3);
            this.btnSleepTimes.Name = "btnSleepTimes";
            this.btnSleepTimes.Size = new System.Drawing.Size(186, 25);
            this.btnSleepTimes.TabIndex = 21;
            this.btnSleepTimes.Click += new System.EventHandler(this.btnSendCommand_Click);
            // 
            // spinSleepTimes
            // 
            this.spinSleepTimes.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinSleepTimes.Location = new System.Drawing.Point(5, 6);
            this.spinSleepTimes.Name = "spinSleepTimes";
            this.spinSleepTimes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinSleepTimes.Properties.IsFloatValue = false;
            this.spinSleepTimes.Properties.Mask.EditMask = "N00";
            this.spinSleepTimes.Size = new System.Drawing.Size(100, 20);
            this.spinSleepTimes.TabIndex = 23;
            // 
            // pnlSetDateFormat
            // 
            this.pnlSetDateFormat.Controls.Add(this.cmbDateFormat);
            this.pnlSetDateFormat.Controls.Add(this.btnSetDateFormat);
            this.pnlSetDateFormat.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSetDateFormat.Location = new System.Drawing.Point(0, 0);
            this.pnlSetDateFormat.Name = "pnlSetDateFormat";
            this.pnlSetDateFormat.Size = new System.Drawing.Size(327, 31);
            this.pnlSetDateFormat.TabIndex = 0;
            // 
            // cmbDateFormat
            // 
            this.cmbDateFormat.Location = new System.Drawing.Point(6, 6);
            this.cmbDateFormat.Name = "cmbDateFormat";
            this.cmbDateFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDateFormat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDateFormat.Size = new System.Drawing.Size(100, 20);
            this.cmbDateFormat.TabIndex = 21;
            // 
            // btnSetDateFormat
            // 
            this.btnSetDateFormat.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSetDateFormat.Appearance.Options.UseBackColor = true;
            this.btnSetDateFormat.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSetDateFormat.Location = new System.Drawing.Point(112, 3);
            this.btnSetDateFormat.Name = "btnSetDateFormat";
            this.btnSetDateFormat.Size = new System.Drawing.Size(186, 25);
            this.btnSetDateFormat.TabIndex = 21;
            this.btnSetDateFormat.Click += new System.EventHandler(this.btnSendCommand_Click);
            // 
            // tsCommunication
            // 
            this.tsCommunication.Controls.Add(this.panel5);
            this.tsCommunication.Name = "tsCommunication";
            this.tsCommunication.Size = new System.Drawing.Size(787, 565);
            this.tsCommunication.Text = "Communication";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.panel5.Controls.Add(this.btnGetCommunication);
            this.panel5.Controls.Add(this.btnSetCommunication);
            this.panel5.Controls.Add(this.grpCommunication);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(787, 565);
            this.panel5.TabIndex = 22;
            // 
            // btnGetCommunication
            // 
            this.btnGetCommunication.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnGetCommunication.Appearance.Options.UseBackColor = true;
            this.btnGetCommunication.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGetCommunication.Location = new System.Drawing.Point(141, 25);
            this.btnGetCommunication.Name = "btnGetCommunication";
            this.btnGetCommunication.Size = new System.Drawing.Size(170, 27);
            this.btnGetCommunication.TabIndex = 10;
            this.btnGetCommunication.Click += new System.EventHandler(this.btnGetAccessOption_Click);
            // 
            // btnSetCommunication
            // 
            this.btnSetCommunication.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSetCommunication.Appearance.Options.UseBackColor = true;
            this.btnSetCommunication.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSetCommunication.Location = new System.Drawing.Point(427, 25);
            this.btnSetCommunication.Name = "btnSetCommunication";
            this.btnSetCommunication.Size = new System.Drawing.Size(170, 27);
            this.btnSetCommunication.TabIndex = 10;
            this.btnSetCommunication.Click += new System.EventHandler(this.btnSetAccessOption_Click);
            // 
            // grpCommunication
            // 
            this.grpCommunication.Controls.Add(this.txtSubnetMask);
            this.grpCommunication.Controls.Add(this.txtPassword);
            this.grpCommunication.Controls.Add(this.txtDeviceNum);
            this.grpCommunication.Controls.Add(this.txtGateway);
            this.grpCommunication.Controls.Add(this.lblPassword);
            this.grpCommunication.Controls.Add(this.lblDeviceID);
            this.grpCommunication.Controls.Add(this.lblGateway);
            this.grpCommunication.Controls.Add(this.lblSubnetMask);
            this.grpCommunication.Controls.Add(this.lblIP);
            this.grpCommunication.Controls.Add(this.txtCommTerminalIP);
            this.grpCommunication.Location = new System.Drawing.Point(19, 68);
            this.grpCommunication.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpCommunication.LookAndFeel.UseWindowsXPTheme = true;
            this.grpCommunication.Name = "grpCommunication";
            this.grpCommunication.Size = new System.Drawing.Size(703, 164);
            this.grpCommunication.TabIndex = 9;
            this.grpCommunication.Text = "Communication Option";
            // 
            // txtSubnetMask
            // 
            this.txtSubnetMask.EditValue = "";
            this.txtSubnetMask.Location = new System.Drawing.Point(148, 66);
            this.txtSubnetMask.Name = "txtSubnetMask";
            this.txtSubnetMask.Properties.MaxLength = 20;
            this.txtSubnetMask.Size = new System.Drawing.Size(120, 20);
            this.txtSubnetMask.TabIndex = 8;
            this.txtSubnetMask.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.checkNumber_KeyPress);
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(24, 99);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(51, 14);
            this.lblPassword.TabIndex = 0;
            this.lblPassword.Text = "Password";
            // 
            // lblDeviceID
            // 
            this.lblDeviceID.Location = new System.Drawing.Point(408, 69);
            this.lblDeviceID.Name = "lblDeviceID";
            this.lblDeviceID.Size = new System.Drawing.Size(52, 14);
            this.lblDeviceID.TabIndex = 0;
            this.lblDeviceID.Text = "Device ID";
            // 
            // lblGateway
            // 
            this.lblGateway.Location = new System.Drawing.Point(408, 39);
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.Size = new System.Drawing.Size(48, 14);
            this.lblGateway.TabIndex = 0;
            this.lblGateway.Text = "Gateway";
            // 
            // lblSubnetMask
            // 
            this.lblSubnetMask.Location = new System.Drawing.Point(24, 69);
            this.lblSubnetMask.Name = "lblSubnetMask";
            this.lblSubnetMask.Size = new System.Drawing.Size(71, 14);
            this.lblSubnetMask.TabIndex = 0;
            this.lblSubnetMask.Text = "Subnet Mask";
            // 
            // lblIP
            // 
            this.lblIP.Location = new System.Drawing.Point(24, 39);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(58, 14);
            this.lblIP.TabIndex = 0;
            this.lblIP.Text = "IP Address";
            // 
            // txtCommTerminalIP
            // 
            this.txtCommTerminalIP.EditValue = "";
            this.txtCommTerminalIP.Location = new System.Drawing.Point(148, 36);
            this.txtCommTerminalIP.Name = "txtCommTerminalIP";
            this.txtCommTerminalIP.Properties.MaxLength = 20;
            this.txtCommTerminalIP.Size = new System.Drawing.Size(120, 20);
            this.txtCommTerminalIP.TabIndex = 3;
            this.txtCommTerminalIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.checkNumber_KeyPress);
            // 
            // tsDoor
            // 
            this.tsDoor.Controls.Add(this.panel6);
            this.tsDoor.Name = "tsDoor";
            this.tsDoor.Size = new System.Drawing.Size(787, 565);
            this.tsDoor.Text = "Door Option";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.panel6.Controls.Add(this.btnGetDoorOption);
            this.panel6.Controls.Add(this.btnSetDoorOption);
            this.panel6.Controls.Add(this.grpDoorSetting);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(787, 565);
            this.panel6.TabIndex = 22;
            // 
            // btnGetDoorOption
            // 
            this.btnGetDoorOption.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnGetDoorOption.Appearance.Options.UseBackColor = true;
            this.btnGetDoorOption.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGetDoorOption.Location = new System.Drawing.Point(141, 25);
            this.btnGetDoorOption.Name = "btnGetDoorOption";
            this.btnGetDoorOption.Size = new System.Drawing.Size(170, 27);
            this.btnGetDoorOption.TabIndex = 11;
            this.btnGetDoorOption.Click += new System.EventHandler(this.btnGetAccessOption_Click);
            // 
            // btnSetDoorOption
            // 
            this.btnSetDoorOption.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSetDoorOption.Appearance.Options.UseBackColor = true;
            this.btnSetDoorOption.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSetDoorOption.Location = new System.Drawing.Point(427, 25);
            this.btnSetDoorOption.Name = "btnSetDoorOption";
            this.btnSetDoorOption.Size = new System.Drawing.Size(170, 27);
            this.btnSetDoorOption.TabIndex = 12;
            this.btnSetDoorOption.Click += new System.EventHandler(this.btnSetAccessOption_Click);
            // 
            // grpDoorSetting
            // 
            this.grpDoorSetting.Controls.Add(this.panel1);
            this.grpDoorSetting.Controls.Add(this.cmbMasterStatus);
            this.grpDoorSetting.Controls.Add(this.cmbNOTZ);
            this.grpDoorSetting.Controls.Add(this.lblAntiPassMode);
            this.grpDoorSetting.Controls.Add(this.cmbNCTZ);
            this.grpDoorSetting.Controls.Add(this.cmbAntiPassMode);
            this.grpDoorSetting.Controls.Add(this.cmbSensorMode);
            this.grpDoorSetting.Controls.Add(this.lblMasterStatus);
            this.grpDoorSetting.Controls.Add(this.txtRetryTimes);
            this.grpDoorSetting.Controls.Add(this.txtAlarmRelay);
            this.grpDoorSetting.Controls.Add(this.txtSensorRelay);
            this.grpDoorSetting.Controls.Add(this.labelControl4);
            this.grpDoorSetting.Controls.Add(this.labelControl2);
            this.grpDoorSetting.Controls.Add(this.labelControl5);
            this.grpDoorSetting.Controls.Add(this.labelControl3);
            this.grpDoorSetting.Controls.Add(this.lblSecond1);
            this.grpDoorSetting.Controls.Add(this.labelControl1);
            this.grpDoorSetting.Controls.Add(this.lblSecond4);
            this.grpDoorSetting.Controls.Add(this.txtDoorRelay);
            this.grpDoorSetting.Controls.Add(this.lblNOTZ);
            this.grpDoorSetting.Controls.Add(this.lblNCTZ);
            this.grpDoorSetting.Controls.Add(this.lblRetryTimes);
            this.grpDoorSetting.Controls.Add(this.lblDoorAlarmDelay);
            this.grpDoorSetting.Controls.Add(this.lblSensorDelay);
            this.grpDoorSetting.Controls.Add(this.lblSensorMode);
            this.grpDoorSetting.Controls.Add(this.lblDoorDelay);
            this.grpDoorSetting.Location = new System.Drawing.Point(19, 68);
            this.grpDoorSetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpDoorSetting.LookAndFeel.UseWindowsXPTheme = true;
            this.grpDoorSetting.Name = "grpDoorSetting";
            this.grpDoorSetting.Size = new System.Drawing.Size(703, 246);
            this.grpDoorSetting.TabIndex = 6;
            this.grpDoorSetting.Text = "Door Option";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Location = new System.Drawing.Point(26, 168);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(650, 1);
            this.panel1.TabIndex = 12;
            // 
            // cmbMasterStatus
            // 
            this.cmbMasterStatus.EditValue = "None";
            this.cmbMasterStatus.Location = new System.Drawing.Point(524, 187);
            this.cmbMasterStatus.Name = "cmbMasterStatus";
            this.cmbMasterStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMasterStatus.Properties.Items.AddRange(new object[] {
            "None",
            "Control Out",
            "Control In"});
            this.cmbMasterStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMasterStatus.Size = new System.Drawing.Size(100, 20);
            this.cmbMasterStatus.TabIndex = 11;
            // 
            // cmbNOTZ
            // 
            this.cmbNOTZ.Location = new System.Drawing.Point(148, 126);
            this.cmbNOTZ.Name = "cmbNOTZ";
            this.cmbNOTZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNOTZ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbNOTZ.Size = new System.Drawing.Size(100, 20);
            this.cmbNOTZ.TabIndex = 9;
            // 
            // lblAntiPassMode
            // 
            this.lblAntiPassMode.Location = new System.Drawing.Point(24, 190);
            this.lblAntiPassMode.Name = "lblAntiPassMode";
            this.lblAntiPassMode.Size = new System.Drawing.Size(83, 14);
            this.lblAntiPassMode.TabIndex = 0;
            this.lblAntiPassMode.Text = "Anti-Pass Mode";
            // 
            // cmbNCTZ
            // 
            this.cmbNCTZ.Location = new System.Drawing.Point(148, 96);
            this.cmbNCTZ.Name = "cmbNCTZ";
            this.cmbNCTZ.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNCTZ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbNCTZ.Size = new System.Drawing.Size(100, 20);
            this.cmbNCTZ.TabIndex = 7;
            // 
            // cmbAntiPassMode
            // 
            this.cmbAntiPassMode.EditValue = "None";
            this.cmbAntiPassMode.Location = new System.Drawing.Point(148, 187);
            this.cmbAntiPassMode.Name = "cmbAntiPassMode";
            this.cmbAntiPassMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAntiPassMode.Properties.Items.AddRange(new object[] {
            "None",
            "Out",
            "In",
            "Out/In"});
            this.cmbAntiPassMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAntiPassMode.Size = new System.Drawing.Size(100, 20);
            this.cmbAntiPassMode.TabIndex = 10;
            // 
            // cmbSensorMode
            // 
            this.cmbSensorMode.EditValue = "NO";
            this.cmbSensorMode.Location = new System.Drawing.Point(148, 66);
            this.cmbSensorMode.Name = "cmbSensorMode";
            this.cmbSensorMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSensorMode.Properties.Items.AddRange(new object[] {
            "NO",
            "NC"});
            this.cmbSensorMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSensorMode.Size = new System.Drawing.Size(100, 20);
            this.cmbSensorMode.TabIndex = 5;
            // 
            // lblMasterStatus
            // 
            this.lblMasterStatus.Location = new System.Drawing.Point(408, 190);
            this.lblMasterStatus.Name = "lblMasterStatus";
            this.lblMasterStatus.Size = new System.Drawing.Size(75, 14);
            this.lblMasterStatus.TabIndex = 0;
            this.lblMasterStatus.Text = "Master Status";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(689, 69);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(5, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "s";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(688, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(5, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "s";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(643, 99);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(28, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "(1-9)";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(643, 69);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(42, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "(1-999)";
            // 
            // lblSecond1
            // 
            this.lblSecond1.Location = new System.Drawing.Point(643, 39);
            this.lblSecond1.Name = "lblSecond1";
            this.lblSecond1.Size = new System.Drawing.Size(42, 14);
            this.lblSecond1.TabIndex = 0;
            this.lblSecond1.Text = "(1-255)";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(306, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(5, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "s";
            // 
            // lblSecond4
            // 
            this.lblSecond4.Location = new System.Drawing.Point(267, 40);
            this.lblSecond4.Name = "lblSecond4";
            this.lblSecond4.Size = new System.Drawing.Size(35, 14);
            this.lblSecond4.TabIndex = 0;
            this.lblSecond4.Text = "(1-10)";
            // 
            // lblNOTZ
            // 
            this.lblNOTZ.Location = new System.Drawing.Point(24, 129);
            this.lblNOTZ.Name = "lblNOTZ";
            this.lblNOTZ.Size = new System.Drawing.Size(32, 14);
            this.lblNOTZ.TabIndex = 0;
            this.lblNOTZ.Text = "NOTZ";
            // 
            // lblNCTZ
            // 
            this.lblNCTZ.Location = new System.Drawing.Point(24, 99);
            this.lblNCTZ.Name = "lblNCTZ";
            this.lblNCTZ.Size = new System.Drawing.Size(30, 14);
            this.lblNCTZ.TabIndex = 0;
            this.lblNCTZ.Text = "NCTZ";
            // 
            // lblRetryTimes
            // 
            this.lblRetryTimes.Location = new System.Drawing.Point(408, 99);
            this.lblRetryTimes.Name = "lblRetryTimes";
            this.lblRetryTimes.Size = new System.Drawing.Size(65, 14);
            this.lblRetryTimes.TabIndex = 0;
            this.lblRetryTimes.Text = "Retry Times";
            // 
            // lblDoorAlarmDelay
            // 
            this.lblDoorAlarmDelay.Location = new System.Drawing.Point(408, 69);
            this.lblDoorAlarmDelay.Name = "lblDoorAlarmDelay";
            this.lblDoorAlarmDelay.Size = new System.Drawing.Size(63, 14);
            this.lblDoorAlarmDelay.TabIndex = 0;
            this.lblDoorAlarmDelay.Text = "Alarm Delay";
            // 
            // lblSensorDelay
            // 
            this.lblSensorDelay.Location = new System.Drawing.Point(408, 39);
            this.lblSensorDelay.Name = "lblSensorDelay";
            this.lblSensorDelay.Size = new System.Drawing.Size(70, 14);
            this.lblSensorDelay.TabIndex = 0;
            this.lblSensorDelay.Text = "Sensor Delay";
            // 
            // lblSensorMode
            // 
            this.lblSensorMode.Location = new System.Drawing.Point(24, 69);
            this.lblSensorMode.Name = "lblSensorMode";
            this.lblSensorMode.Size = new System.Drawing.Size(71, 14);
            this.lblSensorMode.TabIndex = 0;
            this.lblSensorMode.Text = "Sensor Mode";
            // 
            // lblDoorDelay
            // 
            this.lblDoorDelay.Location = new System.Drawing.Point(24, 39);
            this.lblDoorDelay.Name = "lblDoorDelay";
            this.lblDoorDelay.Size = new System.Drawing.Size(59, 14);
            this.lblDoorDelay.TabIndex = 0;
            this.lblDoorDelay.Text = "Door Delay";
            // 
            // tsWiegand
            // 
            this.tsWiegand.Controls.Add(this.panel7);
            this.tsWiegand.Name = "tsWiegand";
            this.tsWiegand.Size = new System.Drawing.Size(787, 565);
            this.tsWiegand.Text = "Wiegand Option";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.panel7.Controls.Add(this.btnGetWiegandOption);
            this.panel7.Controls.Add(this.btnSetWiegandOption);
            this.panel7.Controls.Add(this.grpWiegandSetting);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(787, 565);
            this.panel7.TabIndex = 23;
            // 
            // btnGetWiegandOption
            // 
            this.btnGetWiegandOption.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnGetWiegandOption.Appearance.Options.UseBackColor = true;
            this.btnGetWiegandOption.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGetWiegandOption.Location = new System.Drawing.Point(141, 25);
            this.btnGetWiegandOption.Name = "btnGetWiegandOption";
            this.btnGetWiegandOption.Size = new System.Drawing.Size(170, 27);
            this.btnGetWiegandOption.TabIndex = 13;
            this.btnGetWiegandOption.Click += new System.EventHandler(this.btnGetAccessOption_Click);
            // 
            // btnSetWiegandOption
            // 
            this.btnSetWiegandOption.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSetWiegandOption.Appearance.Options.UseBackColor = true;
            this.btnSetWiegandOption.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSetWiegandOption.Location = new System.Drawing.Point(427, 25);
            this.btnSetWiegandOption.Name = "btnSetWiegandOption";
            this.btnSetWiegandOption.Size = new System.Drawing.Size(170, 27);
            this.btnSetWiegandOption.TabIndex = 14;
            this.btnSetWiegandOption.Click += new System.EventHandler(this.btnSetAccessOption_Click);
            // 
            // grpWiegandSetting
            // 
            this.grpWiegandSetting.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.grpWiegandSetting.Controls.Add(this.grpWiegandOut);
            this.grpWiegandSetting.Controls.Add(this.grpWiegandIn);
            this.grpWiegandSetting.Location = new System.Drawing.Point(19, 68);
            this.grpWiegandSetting.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpWiegandSetting.LookAndFeel.UseWindowsXPTheme = true;
            this.grpWiegandSetting.Name = "grpWiegandSetting";
            this.grpWiegandSetting.Size = new System.Drawing.Size(756, 259);
            this.grpWiegandSetting.TabIndex = 8;
            this.grpWiegandSetting.Text = "Wiegand Option";
            // 
            // grpWiegandOut
            // 
            this.grpWiegandOut.AppearanceCaption.Options.UseTextOptions = true;
            this.grpWiegandOut.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpWiegandOut.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.grpWiegandOut.Controls.Add(this.labelControl8);
            this.grpWiegandOut.Controls.Add(this.labelControl7);
            this.grpWiegandOut.Controls.Add(this.ckbSiteCode);
            this.grpWiegandOut.Controls.Add(this.ckbFailedID);
            this.grpWiegandOut.Controls.Add(this.lblIDType2);
            this.grpWiegandOut.Controls.Add(this.rdgWiegandOutIDType);
            this.grpWiegandOut.Controls.Add(this.lblWiegandFormat2);
            this.grpWiegandOut.Controls.Add(this.rdgWiegandOutFormat);
            this.grpWiegandOut.Controls.Add(this.txtSiteCode);
            this.grpWiegandOut.Controls.Add(this.txtFailedID);
            this.grpWiegandOut.Location = new System.Drawing.Point(369, 5);
            this.grpWiegandOut.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpWiegandOut.LookAndFeel.UseWindowsXPTheme = true;
            this.grpWiegandOut.Name = "grpWiegandOut";
            this.grpWiegandOut.Size = new System.Drawing.Size(357, 234);
            this.grpWiegandOut.TabIndex = 1;
            this.grpWiegandOut.Text = "Weigand Out";
            // 
            // labelControl8
            // 
            this.labelControl8.Enabled = false;
            this.labelControl8.Location = new System.Drawing.Point(257, 168);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(42, 14);
            this.labelControl8.TabIndex = 18;
            this.labelControl8.Text = "(0-256)";
            // 
            // labelControl7
            // 
            this.labelControl7.Enabled = false;
            this.labelControl7.Location = new System.Drawing.Point(257, 137);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(56, 14);
            this.labelControl7.TabIndex = 18;
            this.labelControl7.Text = "(0-65535)";
            // 
            // ckbSiteCode
            // 
            this.ckbSiteCode.Location = new System.Drawing.Point(25, 165);
            this.ckbSiteCode.Name = "ckbSiteCode";
            this.ckbSiteCode.Properties.AutoWidth = true;
            this.ckbSiteCode.Properties.Caption = "Site Code";
            this.ckbSiteCode.Size = new System.Drawing.Size(75, 19);
            this.ckbSiteCode.TabIndex = 14;
            this.ckbSiteCode.CheckedChanged += new System.EventHandler(this.ckbSiteCode_CheckedChanged);
            // 
            // ckbFailedID
            // 
            this.ckbFailedID.Location = new System.Drawing.Point(25, 134);
            this.ckbFailedID.Name = "ckbFailedID";
            this.ckbFailedID.Properties.AutoWidth = true;
            this.ckbFailedID.Properties.Caption = "Failed ID";
            this.ckbFailedID.Size = new System.Drawing.Size(68, 19);
            this.ckbFailedID.TabIndex = 14;
            this.ckbFailedID.CheckedChanged += new System.EventHandler(this.ckbFailedID_CheckedChanged);
            // 
            // lblIDType2
            // 
            this.lblIDType2.Location = new System.Drawing.Point(239, 33);
            this.lblIDType2.Name = "lblIDType2";
            this.lblIDType2.Size = new System.Drawing.Size(44, 14);
            this.lblIDType2.TabIndex = 1;
            this.lblIDType2.Text = "ID Type";
            // 
            // rdgWiegandOutIDType
            // 
            this.rdgWiegandOutIDType.Location = new System.Drawing.Point(191, 41);
            this.rdgWiegandOutIDType.Name = "rdgWiegandOutIDType";
            this.rdgWiegandOutIDType.Properties.AllowMouseWheel = false;
            this.rdgWiegandOutIDType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgWiegandOutIDType.Properties.Appearance.Options.UseBackColor = true;
            this.rdgWiegandOutIDType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "User ID"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Card No")});
            this.rdgWiegandOutIDType.Properties.LookAndFeel.SkinName = "Office 2013 Light Gray";
            this.rdgWiegandOutIDType.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rdgWiegandOutIDType.Size = new System.Drawing.Size(148, 79);
            this.rdgWiegandOutIDType.TabIndex = 15;
            // 
            // lblWiegandFormat2
            // 
            this.lblWiegandFormat2.Location = new System.Drawing.Point(39, 33);
            this.lblWiegandFormat2.Name = "lblWiegandFormat2";
            this.lblWiegandFormat2.Size = new System.Drawing.Size(90, 14);
            this.lblWiegandFormat2.TabIndex = 1;
            this.lblWiegandFormat2.Text = "Weigand Format";
            // 
            // rdgWiegandOutFormat
            // 
            this.rdgWiegandOutFormat.Location = new System.Drawing.Point(25, 41);
            this.rdgWiegandOutFormat.Name = "rdgWiegandOutFormat";
            this.rdgWiegandOutFormat.Properties.AllowMouseWheel = false;
            this.rdgWiegandOutFormat.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgWiegandOutFormat.Properties.Appearance.Options.UseBackColor = true;
            this.rdgWiegandOutFormat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "26 Bits"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "34 Bits")});
            this.rdgWiegandOutFormat.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.rdgWiegandOutFormat.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rdgWiegandOutFormat.Size = new System.Drawing.Size(129, 79);
            this.rdgWiegandOutFormat.TabIndex = 14;
            // 
            // txtSiteCode
            // 
            this.txtSiteCode.Enabled = false;
            this.txtSiteCode.Location = new System.Drawing.Point(152, 165);
            this.txtSiteCode.Name = "txtSiteCode";
            this.txtSiteCode.Properties.MaxLength = 3;
            this.txtSiteCode.Size = new System.Drawing.Size(86, 20);
            this.txtSiteCode.TabIndex = 17;
            this.txtSiteCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // txtFailedID
            // 
            this.txtFailedID.Enabled = false;
            this.txtFailedID.Location = new System.Drawing.Point(152, 134);
            this.txtFailedID.Name = "txtFailedID";
            this.txtFailedID.Properties.MaxLength = 5;
            this.txtFailedID.Size = new System.Drawing.Size(86, 20);
            this.txtFailedID.TabIndex = 16;
            this.txtFailedID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Number_KeyPress);
            // 
            // grpWiegandIn
            // 
            this.grpWiegandIn.AppearanceCaption.Options.UseTextOptions = true;
            this.grpWiegandIn.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grpWiegandIn.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.grpWiegandIn.Controls.Add(this.lblIDType1);
            this.grpWiegandIn.Controls.Add(this.lblWiegandFormat1);
            this.grpWiegandIn.Controls.Add(this.rdgWiegandInIDType);
            this.grpWiegandIn.Controls.Add(this.rdgWiegandInFormat);
            this.grpWiegandIn.Location = new System.Drawing.Point(5, 5);
            this.grpWiegandIn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpWiegandIn.LookAndFeel.UseWindowsXPTheme = true;
            this.grpWiegandIn.Name = "grpWiegandIn";
            this.grpWiegandIn.Size = new System.Drawing.Size(338, 234);
            this.grpWiegandIn.TabIndex = 0;
            this.grpWiegandIn.Text = "Weigand In";
            // 
            // lblIDType1
            // 
            this.lblIDType1.Location = new System.Drawing.Point(219, 33);
            this.lblIDType1.Name = "lblIDType1";
            this.lblIDType1.Size = new System.Drawing.Size(44, 14);
            this.lblIDType1.TabIndex = 1;
            this.lblIDType1.Text = "ID Type";
            // 
            // lblWiegandFormat1
            // 
            this.lblWiegandFormat1.Location = new System.Drawing.Point(37, 33);
            this.lblWiegandFormat1.Name = "lblWiegandFormat1";
            this.lblWiegandFormat1.Size = new System.Drawing.Size(90, 14);
            this.lblWiegandFormat1.TabIndex = 1;
            this.lblWiegandFormat1.Text = "Weigand Format";
            // 
            // rdgWiegandInIDType
            // 
            this.rdgWiegandInIDType.Location = new System.Drawing.Point(173, 41);
            this.rdgWiegandInIDType.Name = "rdgWiegandInIDType";
            this.rdgWiegandInIDType.Properties.AllowMouseWheel = false;
            this.rdgWiegandInIDType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgWiegandInIDType.Properties.Appearance.Options.UseBackColor = true;
            this.rdgWiegandInIDType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "User ID"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Card No")});
            this.rdgWiegandInIDType.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.rdgWiegandInIDType.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rdgWiegandInIDType.Size = new System.Drawing.Size(136, 79);
            this.rdgWiegandInIDType.TabIndex = 13;
            // 
            // rdgWiegandInFormat
            // 
            this.rdgWiegandInFormat.Location = new System.Drawing.Point(25, 41);
            this.rdgWiegandInFormat.Name = "rdgWiegandInFormat";
            this.rdgWiegandInFormat.Properties.AllowMouseWheel = false;
            this.rdgWiegandInFormat.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdgWiegandInFormat.Properties.Appearance.Options.UseBackColor = true;
            this.rdgWiegandInFormat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "26 Bits"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "34 Bits")});
            this.rdgWiegandInFormat.Properties.LookAndFeel.SkinName = "Visual Studio 2013 Light";
            this.rdgWiegandInFormat.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rdgWiegandInFormat.Size = new System.Drawing.Size(119, 79);
            this.rdgWiegandInFormat.TabIndex = 12;
            // 
            // tsDuress
            // 
            this.tsDuress.Controls.Add(this.panel8);
            this.tsDuress.Name = "tsDuress";
            this.tsDuress.Size = new System.Drawing.Size(787, 565);
            this.tsDuress.Text = "Duress Option";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.panel8.Controls.Add(this.btnGetDuressOption);
            this.panel8.Controls.Add(this.btnSetDuressOption);
            this.panel8.Controls.Add(this.grpDuressOptions);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(787, 565);
            this.panel8.TabIndex = 23;
            // 
            // btnGetDuressOption
            // 
            this.btnGetDuressOption.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnGetDuressOption.Appearance.Options.UseBackColor = true;
            this.btnGetDuressOption.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGetDuressOption.Location = new System.Drawing.Point(141, 25);
            this.btnGetDuressOption.Name = "btnGetDuressOption";
            this.btnGetDuressOption.Size = new System.Drawing.Size(170, 27);
            this.btnGetDuressOption.TabIndex = 15;
            this.btnGetDuressOption.Click += new System.EventHandler(this.btnGetAccessOption_Click);
            // 
            // btnSetDuressOption
            // 
            this.btnSetDuressOption.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSetDuressOption.Appearance.Options.UseBackColor = true;
            this.btnSetDuressOption.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSetDuressOption.Location = new System.Drawing.Point(427, 25);
            this.btnSetDuressOption.Name = "btnSetDuressOption";
            this.btnSetDuressOption.Size = new System.Drawing.Size(170, 27);
            this.btnSetDuressOption.TabIndex = 16;
            this.btnSetDuressOption.Click += new System.EventHandler(this.btnSetAccessOption_Click);
            // 
            // grpDuressOptions
            // 
            this.grpDuressOptions.Appearance.ForeColor = System.Drawing.Color.Black;
            this.grpDuressOptions.Appearance.Options.UseFont = true;
            this.grpDuressOptions.Appearance.Options.UseForeColor = true;
            this.grpDuressOptions.Appearance.Options.UseImage = true;
            this.grpDuressOptions.Appearance.Options.UseTextOptions = true;
            this.grpDuressOptions.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.grpDuressOptions.Appearance.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.grpDuressOptions.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grpDuressOptions.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.grpDuressOptions.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grpDuressOptions.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.grpDuressOptions.AppearanceCaption.Options.UseFont = true;
            this.grpDuressOptions.AppearanceCaption.Options.UseForeColor = true;
            this.grpDuressOptions.AppearanceCaption.Options.UseImage = true;
            this.grpDuressOptions.AppearanceCaption.Options.UseTextOptions = true;
            this.grpDuressOptions.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.grpDuressOptions.AppearanceCaption.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.grpDuressOptions.AppearanceCaption.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.grpDuressOptions.AppearanceCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.grpDuressOptions.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.grpDuressOptions.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpDuressOptions.Controls.Add(this.cmbAlarmOnPwd);
            this.grpDuressOptions.Controls.Add(this.cmbAlarmOn1NMatch);
            this.grpDuressOptions.Controls.Add(this.cmbAlarmOn11Match);
            this.grpDuressOptions.Controls.Add(this.txtAlarmDelay);
            this.grpDuressOptions.Controls.Add(this.lblHelpKey);
            this.grpDuressOptions.Controls.Add(this.cmbHelpKey);
            this.grpDuressOptions.Controls.Add(this.labelControl6);
            this.grpDuressOptions.Controls.Add(this.lblSecond3);
            this.grpDuressOptions.Controls.Add(this.lblDuressAlarmDelay);
            this.grpDuressOptions.Controls.Add(this.lblAlarmOnPwd);
            this.grpDuressOptions.Controls.Add(this.lblAlarmOn11Match);
            this.grpDuressOptions.Controls.Add(this.lblAlarmOn1NMatch);
            this.grpDuressOptions.Location = new System.Drawing.Point(19, 68);
            this.grpDuressOptions.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.grpDuressOptions.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.White;
            this.grpDuressOptions.LookAndFeel.SkinName = "Visual Studio 2013 Dark";
            this.grpDuressOptions.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.grpDuressOptions.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpDuressOptions.LookAndFeel.UseWindowsXPTheme = true;
            this.grpDuressOptions.Name = "grpDuressOptions";
            this.grpDuressOptions.Size = new System.Drawing.Size(703, 144);
            this.grpDuressOptions.TabIndex = 9;
            this.grpDuressOptions.Text = "Duress Options";
            // 
            // cmbAlarmOnPwd
            // 
            this.cmbAlarmOnPwd.EditValue = "N";
            this.cmbAlarmOnPwd.Location = new System.Drawing.Point(522, 36);
            this.cmbAlarmOnPwd.Name = "cmbAlarmOnPwd";
            this.cmbAlarmOnPwd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAlarmOnPwd.Properties.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.cmbAlarmOnPwd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAlarmOnPwd.Size = new System.Drawing.Size(92, 20);
            this.cmbAlarmOnPwd.TabIndex = 19;
            // 
            // cmbAlarmOn1NMatch
            // 
            this.cmbAlarmOn1NMatch.EditValue = "N";
            this.cmbAlarmOn1NMatch.Location = new System.Drawing.Point(191, 95);
            this.cmbAlarmOn1NMatch.Name = "cmbAlarmOn1NMatch";
            this.cmbAlarmOn1NMatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAlarmOn1NMatch.Properties.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.cmbAlarmOn1NMatch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAlarmOn1NMatch.Size = new System.Drawing.Size(92, 20);
            this.cmbAlarmOn1NMatch.TabIndex = 22;
            // 
            // cmbAlarmOn11Match
            // 
            this.cmbAlarmOn11Match.EditValue = "N";
            this.cmbAlarmOn11Match.Location = new System.Drawing.Point(191, 65);
            this.cmbAlarmOn11Match.Name = "cmbAlarmOn11Match";
            this.cmbAlarmOn11Match.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAlarmOn11Match.Properties.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.cmbAlarmOn11Match.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAlarmOn11Match.Size = new System.Drawing.Size(92, 20);
            this.cmbAlarmOn11Match.TabIndex = 20;
            // 
            // lblHelpKey
            // 
            this.lblHelpKey.Location = new System.Drawing.Point(29, 39);
            this.lblHelpKey.Name = "lblHelpKey";
            this.lblHelpKey.Size = new System.Drawing.Size(48, 14);
            this.lblHelpKey.TabIndex = 0;
            this.lblHelpKey.Text = "Help Key";
            // 
            // cmbHelpKey
            // 
            this.cmbHelpKey.EditValue = "N";
            this.cmbHelpKey.Location = new System.Drawing.Point(191, 36);
            this.cmbHelpKey.Name = "cmbHelpKey";
            this.cmbHelpKey.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbHelpKey.Properties.Items.AddRange(new object[] {
            "N",
            "Y"});
            this.cmbHelpKey.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbHelpKey.Size = new System.Drawing.Size(92, 20);
            this.cmbHelpKey.TabIndex = 18;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(685, 68);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(5, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "s";
            // 
            // lblSecond3
            // 
            this.lblSecond3.Location = new System.Drawing.Point(638, 68);
            this.lblSecond3.Name = "lblSecond3";
            this.lblSecond3.Size = new System.Drawing.Size(42, 14);
            this.lblSecond3.TabIndex = 0;
            this.lblSecond3.Text = "(0-999)";
            // 
            // lblDuressAlarmDelay
            // 
            this.lblDuressAlarmDelay.Location = new System.Drawing.Point(376, 68);
            this.lblDuressAlarmDelay.Name = "lblDuressAlarmDelay";
            this.lblDuressAlarmDelay.Size = new System.Drawing.Size(63, 14);
            this.lblDuressAlarmDelay.TabIndex = 0;
            this.lblDuressAlarmDelay.Text = "Alarm Delay";
            // 
            // lblAlarmOnPwd
            // 
            this.lblAlarmOnPwd.Location = new System.Drawing.Point(376, 39);
            this.lblAlarmOnPwd.Name = "lblAlarmOnPwd";
            this.lblAlarmOnPwd.Size = new System.Drawing.Size(103, 14);
            this.lblAlarmOnPwd.TabIndex = 0;
            this.lblAlarmOnPwd.Text = "Alarm on Password";
            // 
            // lblAlarmOn11Match
            // 
            this.lblAlarmOn11Match.Location = new System.Drawing.Point(27, 68);
            this.lblAlarmOn11Match.Name = "lblAlarmOn11Match";
            this.lblAlarmOn11Match.Size = new System.Drawing.Size(107, 14);
            this.lblAlarmOn11Match.TabIndex = 0;
            this.lblAlarmOn11Match.Text = "Alarm on 1:1 Match";
            // 
            // lblAlarmOn1NMatch
            // 
            this.lblAlarmOn1NMatch.Location = new System.Drawing.Point(27, 98);
            this.lblAlarmOn1NMatch.Name = "lblAlarmOn1NMatch";
            this.lblAlarmOn1NMatch.Size = new System.Drawing.Size(108, 14);
            this.lblAlarmOn1NMatch.TabIndex = 0;
            this.lblAlarmOn1NMatch.Text = "Alarm on 1:N Match";
            // 
            // TerminalModule
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabControl1);
            this.DoubleBuffered = true;
            this.Name = "TerminalModule";
            this.Size = new System.Drawing.Size(778, 593);
            this.Load += new System.EventHandler(this.TerminalModule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpTerminalManagement)).EndInit();
            this.grpTerminalManagement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerminalCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTerminalStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTerminalInfo)).EndInit();
            this.grpTerminalInfo.ResumeLayout(false);
            this.grpTerminalInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalFV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalPalms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTerminalAdmins.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTerminalFirmware.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTerminalZEM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalFaces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalPunches.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalDateFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlgorithmVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalFingerprints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetryTimes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmRelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSensorRelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoorRelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlarmDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGateway.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConnectionInfo)).EndInit();
            this.grpConnectionInfo.ResumeLayout(false);
            this.pnlConnectModel.ResumeLayout(false);
            this.pnlConnectModel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgConnectionModel.Properties)).EndInit();
            this.pnlTerminalInfo.ResumeLayout(false);
            this.pnlTerminalInfo.PerformLayout();
            this.pnlP2P.ResumeLayout(false);
            this.pnlP2P.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtUID.Properties)).EndInit();
            this.pnlTerminalSN.ResumeLayout(false);
            this.pnlTerminalSN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalNumber.Properties)).EndInit();
            this.pnlTerminalIP.ResumeLayout(false);
            this.pnlTerminalIP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerminalZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTerminalPolicy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerminalPassword.Properties)).EndInit();
            this.pnlPT100ConnectInfo.ResumeLayout(false);
            this.pnlPT100ConnectInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tsGeneral.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tsDataManage.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.pnlSetSleepTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinSleepTimes.Properties)).EndInit();
            this.pnlSetDateFormat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateFormat.Properties)).EndInit();
            this.tsCommunication.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCommunication)).EndInit();
            this.grpCommunication.ResumeLayout(false);
            this.grpCommunication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubnetMask.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommTerminalIP.Properties)).EndInit();
            this.tsDoor.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDoorSetting)).EndInit();
            this.grpDoorSetting.ResumeLayout(false);
            this.grpDoorSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMasterStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNOTZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNCTZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAntiPassMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSensorMode.Properties)).EndInit();
            this.tsWiegand.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpWiegandSetting)).EndInit();
            this.grpWiegandSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpWiegandOut)).EndInit();
            this.grpWiegandOut.ResumeLayout(false);
            this.grpWiegandOut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckbSiteCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckbFailedID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgWiegandOutIDType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgWiegandOutFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSiteCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFailedID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpWiegandIn)).EndInit();
            this.grpWiegandIn.ResumeLayout(false);
            this.grpWiegandIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgWiegandInIDType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgWiegandInFormat.Properties)).EndInit();
            this.tsDuress.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDuressOptions)).EndInit();
            this.grpDuressOptions.ResumeLayout(false);
            this.grpDuressOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlarmOnPwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlarmOn1NMatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAlarmOn11Match.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbHelpKey.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
