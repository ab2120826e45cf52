namespace BelviFen.UI.Modules.Config
{
    partial class TerminalManagement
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TerminalMngConInfo = new System.Windows.Forms.GroupBox();
            this.cmbTerminalKind = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TerminalMnglblKind = new System.Windows.Forms.Label();
            this.TerminalMngTxtKey = new DevExpress.XtraEditors.TextEdit();
            this.TerminalMngTerKey = new System.Windows.Forms.Label();
            this.TerminalMngTxtName = new DevExpress.XtraEditors.TextEdit();
            this.TerminalMngTerName = new System.Windows.Forms.Label();
            this.TerminalMngBtnTestCon = new DevExpress.XtraEditors.SimpleButton();
            this.TerminalMngTxtPort = new DevExpress.XtraEditors.TextEdit();
            this.TerminalMngTerPort = new System.Windows.Forms.Label();
            this.TerminalMngTxtIP = new DevExpress.XtraEditors.TextEdit();
            this.TerminalMngTerIP = new System.Windows.Forms.Label();
            this.TerminalMngTerInfo = new System.Windows.Forms.GroupBox();
            this.TerminalMngTxtZEM = new DevExpress.XtraEditors.TextEdit();
            this.TerminalMngZEM = new System.Windows.Forms.Label();
            this.TerminalMngTxtPunches = new DevExpress.XtraEditors.TextEdit();
            this.TerminalMngTerPunches = new System.Windows.Forms.Label();
            this.TerminalMngTxtFaces = new DevExpress.XtraEditors.TextEdit();
            this.TerminalMngFaces = new System.Windows.Forms.Label();
            this.TerminalMngTxtAGRVer = new DevExpress.XtraEditors.TextEdit();
            this.TerminalMngAlgorithm = new System.Windows.Forms.Label();
            this.TerminalMngTxtDateFormat = new DevExpress.XtraEditors.TextEdit();
            this.TerminalMngDateformat = new System.Windows.Forms.Label();
            this.TerminalMngTxtFingerprints = new DevExpress.XtraEditors.TextEdit();
            this.TerminalMngFingerprints = new System.Windows.Forms.Label();
            this.TerminalMngTxtUsers = new DevExpress.XtraEditors.TextEdit();
            this.TerminalMngTxtTerType = new DevExpress.XtraEditors.TextEdit();
            this.TerminalMngUsers = new System.Windows.Forms.Label();
            this.TerminalMngTerType = new System.Windows.Forms.Label();
            this.TerminalMngManagement = new System.Windows.Forms.GroupBox();
            this.TermianlMngBtnDateformat = new DevExpress.XtraEditors.SimpleButton();
            this.TerminalMngCBEDataFormatList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.TermianlMngBtnSyncTime = new DevExpress.XtraEditors.SimpleButton();
            this.TermianlMngBtnClearFP = new DevExpress.XtraEditors.SimpleButton();
            this.TermianlMngBtnClearUserFP = new DevExpress.XtraEditors.SimpleButton();
            this.TermianlMngBtnClearPunches = new DevExpress.XtraEditors.SimpleButton();
            this.TermianlMngBtnClearAdm = new DevExpress.XtraEditors.SimpleButton();
            this.TermianlMngBtnClearAllData = new DevExpress.XtraEditors.SimpleButton();
            this.TerminalMngStatus = new System.Windows.Forms.GroupBox();
            this.TerminalMngTerStatus = new DevExpress.XtraEditors.RadioGroup();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.TerminalMngConInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerminalKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtIP.Properties)).BeginInit();
            this.TerminalMngTerInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtZEM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtPunches.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtFaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtAGRVer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtDateFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtFingerprints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtTerType.Properties)).BeginInit();
            this.TerminalMngManagement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngCBEDataFormatList.Properties)).BeginInit();
            this.TerminalMngStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTerStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // TerminalMngConInfo
            // 
            this.TerminalMngConInfo.Controls.Add(this.cmbTerminalKind);
            this.TerminalMngConInfo.Controls.Add(this.TerminalMnglblKind);
            this.TerminalMngConInfo.Controls.Add(this.TerminalMngTxtKey);
            this.TerminalMngConInfo.Controls.Add(this.TerminalMngTerKey);
            this.TerminalMngConInfo.Controls.Add(this.TerminalMngTxtName);
            this.TerminalMngConInfo.Controls.Add(this.TerminalMngTerName);
            this.TerminalMngConInfo.Controls.Add(this.TerminalMngBtnTestCon);
            this.TerminalMngConInfo.Controls.Add(this.TerminalMngTxtPort);
            this.TerminalMngConInfo.Controls.Add(this.TerminalMngTerPort);
            this.TerminalMngConInfo.Controls.Add(this.TerminalMngTxtIP);
            this.TerminalMngConInfo.Controls.Add(this.TerminalMngTerIP);
            this.TerminalMngConInfo.Location = new System.Drawing.Point(39, 64);
            this.TerminalMngConInfo.Name = "TerminalMngConInfo";
            this.TerminalMngConInfo.Size = new System.Drawing.Size(691, 130);
            this.TerminalMngConInfo.TabIndex = 1;
            this.TerminalMngConInfo.TabStop = false;
            this.TerminalMngConInfo.Text = "Connection info";
            // 
            // cmbTerminalKind
            // 
            this.cmbTerminalKind.Location = new System.Drawing.Point(93, 100);
            this.cmbTerminalKind.Name = "cmbTerminalKind";
            this.cmbTerminalKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTerminalKind.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTerminalKind.Size = new System.Drawing.Size(167, 20);
            this.cmbTerminalKind.TabIndex = 12;
            // 
            // TerminalMnglblKind
            // 
            this.TerminalMnglblKind.AutoSize = true;
            this.TerminalMnglblKind.Location = new System.Drawing.Point(20, 103);
            this.TerminalMnglblKind.Name = "TerminalMnglblKind";
            this.TerminalMnglblKind.Size = new System.Drawing.Size(30, 14);
            this.TerminalMnglblKind.TabIndex = 11;
            this.TerminalMnglblKind.Text = "Kind";
            // 
            // TerminalMngTxtKey
            // 
            this.TerminalMngTxtKey.EnterMoveNextControl = true;
            this.TerminalMngTxtKey.Location = new System.Drawing.Point(496, 66);
            this.TerminalMngTxtKey.Name = "TerminalMngTxtKey";
            this.TerminalMngTxtKey.Properties.MaxLength = 6;
            this.TerminalMngTxtKey.Properties.PasswordChar = '*';
            this.TerminalMngTxtKey.Size = new System.Drawing.Size(167, 20);
            this.TerminalMngTxtKey.TabIndex = 8;
            this.TerminalMngTxtKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TerminalMngTxtPort_KeyPress);
            // 
            // TerminalMngTerKey
            // 
            this.TerminalMngTerKey.AutoSize = true;
            this.TerminalMngTerKey.Location = new System.Drawing.Point(375, 69);
            this.TerminalMngTerKey.Name = "TerminalMngTerKey";
            this.TerminalMngTerKey.Size = new System.Drawing.Size(58, 14);
            this.TerminalMngTerKey.TabIndex = 9;
            this.TerminalMngTerKey.Text = "Password";
            // 
            // TerminalMngTxtName
            // 
            this.TerminalMngTxtName.EnterMoveNextControl = true;
            this.TerminalMngTxtName.Location = new System.Drawing.Point(93, 31);
            this.TerminalMngTxtName.Name = "TerminalMngTxtName";
            this.TerminalMngTxtName.Properties.MaxLength = 64;
            this.TerminalMngTxtName.Size = new System.Drawing.Size(167, 20);
            this.TerminalMngTxtName.TabIndex = 5;
            // 
            // TerminalMngTerName
            // 
            this.TerminalMngTerName.AutoSize = true;
            this.TerminalMngTerName.Location = new System.Drawing.Point(19, 34);
            this.TerminalMngTerName.Name = "TerminalMngTerName";
            this.TerminalMngTerName.Size = new System.Drawing.Size(38, 14);
            this.TerminalMngTerName.TabIndex = 5;
            this.TerminalMngTerName.Text = "Name";
            // 
            // TerminalMngBtnTestCon
            // 
            this.TerminalMngBtnTestCon.Location = new System.Drawing.Point(378, 92);
            this.TerminalMngBtnTestCon.Name = "TerminalMngBtnTestCon";
            this.TerminalMngBtnTestCon.Size = new System.Drawing.Size(285, 25);
            this.TerminalMngBtnTestCon.TabIndex = 10;
            this.TerminalMngBtnTestCon.Text = "Test connect";
            this.TerminalMngBtnTestCon.Click += new System.EventHandler(this.TerminalMngBtnTestCon_Click);
            // 
            // TerminalMngTxtPort
            // 
            this.TerminalMngTxtPort.EditValue = "4370";
            this.TerminalMngTxtPort.EnterMoveNextControl = true;
            this.TerminalMngTxtPort.Location = new System.Drawing.Point(93, 66);
            this.TerminalMngTxtPort.Name = "TerminalMngTxtPort";
            this.TerminalMngTxtPort.Properties.MaxLength = 4;
            this.TerminalMngTxtPort.Size = new System.Drawing.Size(167, 20);
            this.TerminalMngTxtPort.TabIndex = 7;
            this.TerminalMngTxtPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TerminalMngTxtPort_KeyPress);
            // 
            // TerminalMngTerPort
            // 
            this.TerminalMngTerPort.AutoSize = true;
            this.TerminalMngTerPort.Location = new System.Drawing.Point(19, 69);
            this.TerminalMngTerPort.Name = "TerminalMngTerPort";
            this.TerminalMngTerPort.Size = new System.Drawing.Size(30, 14);
            this.TerminalMngTerPort.TabIndex = 2;
            this.TerminalMngTerPort.Text = "Port";
            // 
            // TerminalMngTxtIP
            // 
            this.TerminalMngTxtIP.EnterMoveNextControl = true;
            this.TerminalMngTxtIP.Location = new System.Drawing.Point(496, 31);
            this.TerminalMngTxtIP.Name = "TerminalMngTxtIP";
            this.TerminalMngTxtIP.Properties.MaxLength = 32;
            this.TerminalMngTxtIP.Size = new System.Drawing.Size(167, 20);
            this.TerminalMngTxtIP.TabIndex = 6;
            // 
            // TerminalMngTerIP
            // 
            this.TerminalMngTerIP.AutoSize = true;
            this.TerminalMngTerIP.Location = new System.Drawing.Point(375, 34);
            this.TerminalMngTerIP.Name = "TerminalMngTerIP";
            this.TerminalMngTerIP.Size = new System.Drawing.Size(63, 14);
            this.TerminalMngTerIP.TabIndex = 0;
            this.TerminalMngTerIP.Text = "IP/Domain";
            // 
            // TerminalMngTerInfo
            // 
            this.TerminalMngTerInfo.Controls.Add(this.TerminalMngTxtZEM);
            this.TerminalMngTerInfo.Controls.Add(this.TerminalMngZEM);
            this.TerminalMngTerInfo.Controls.Add(this.TerminalMngTxtPunches);
            this.TerminalMngTerInfo.Controls.Add(this.TerminalMngTerPunches);
            this.TerminalMngTerInfo.Controls.Add(this.TerminalMngTxtFaces);
            this.TerminalMngTerInfo.Controls.Add(this.TerminalMngFaces);
            this.TerminalMngTerInfo.Controls.Add(this.TerminalMngTxtAGRVer);
            this.TerminalMngTerInfo.Controls.Add(this.TerminalMngAlgorithm);
            this.TerminalMngTerInfo.Controls.Add(this.TerminalMngTxtDateFormat);
            this.TerminalMngTerInfo.Controls.Add(this.TerminalMngDateformat);
            this.TerminalMngTerInfo.Controls.Add(this.TerminalMngTxtFingerprints);
            this.TerminalMngTerInfo.Controls.Add(this.TerminalMngFingerprints);
            this.TerminalMngTerInfo.Controls.Add(this.TerminalMngTxtUsers);
            this.TerminalMngTerInfo.Controls.Add(this.TerminalMngTxtTerType);
            this.TerminalMngTerInfo.Controls.Add(this.TerminalMngUsers);
            this.TerminalMngTerInfo.Controls.Add(this.TerminalMngTerType);
            this.TerminalMngTerInfo.Location = new System.Drawing.Point(39, 200);
            this.TerminalMngTerInfo.Name = "TerminalMngTerInfo";
            this.TerminalMngTerInfo.Size = new System.Drawing.Size(691, 166);
            this.TerminalMngTerInfo.TabIndex = 2;
            this.TerminalMngTerInfo.TabStop = false;
            this.TerminalMngTerInfo.Text = "Terminal info";
            // 
            // TerminalMngTxtZEM
            // 
            this.TerminalMngTxtZEM.Enabled = false;
            this.TerminalMngTxtZEM.Location = new System.Drawing.Point(514, 132);
            this.TerminalMngTxtZEM.Name = "TerminalMngTxtZEM";
            this.TerminalMngTxtZEM.Properties.ReadOnly = true;
            this.TerminalMngTxtZEM.Size = new System.Drawing.Size(148, 20);
            this.TerminalMngTxtZEM.TabIndex = 25;
            // 
            // TerminalMngZEM
            // 
            this.TerminalMngZEM.AutoSize = true;
            this.TerminalMngZEM.Location = new System.Drawing.Point(365, 135);
            this.TerminalMngZEM.Name = "TerminalMngZEM";
            this.TerminalMngZEM.Size = new System.Drawing.Size(101, 14);
            this.TerminalMngZEM.TabIndex = 24;
            this.TerminalMngZEM.Text = "Algorithm version";
            // 
            // TerminalMngTxtPunches
            // 
            this.TerminalMngTxtPunches.EditValue = "0";
            this.TerminalMngTxtPunches.Enabled = false;
            this.TerminalMngTxtPunches.Location = new System.Drawing.Point(191, 135);
            this.TerminalMngTxtPunches.Name = "TerminalMngTxtPunches";
            this.TerminalMngTxtPunches.Properties.ReadOnly = true;
            this.TerminalMngTxtPunches.Size = new System.Drawing.Size(148, 20);
            this.TerminalMngTxtPunches.TabIndex = 23;
            // 
            // TerminalMngTerPunches
            // 
            this.TerminalMngTerPunches.AutoSize = true;
            this.TerminalMngTerPunches.Location = new System.Drawing.Point(19, 138);
            this.TerminalMngTerPunches.Name = "TerminalMngTerPunches";
            this.TerminalMngTerPunches.Size = new System.Drawing.Size(37, 14);
            this.TerminalMngTerPunches.TabIndex = 14;
            this.TerminalMngTerPunches.Text = "Faces";
            // 
            // TerminalMngTxtFaces
            // 
            this.TerminalMngTxtFaces.EditValue = "0";
            this.TerminalMngTxtFaces.Enabled = false;
            this.TerminalMngTxtFaces.Location = new System.Drawing.Point(515, 100);
            this.TerminalMngTxtFaces.Name = "TerminalMngTxtFaces";
            this.TerminalMngTxtFaces.Properties.ReadOnly = true;
            this.TerminalMngTxtFaces.Size = new System.Drawing.Size(148, 20);
            this.TerminalMngTxtFaces.TabIndex = 22;
            // 
            // TerminalMngFaces
            // 
            this.TerminalMngFaces.AutoSize = true;
            this.TerminalMngFaces.Location = new System.Drawing.Point(365, 103);
            this.TerminalMngFaces.Name = "TerminalMngFaces";
            this.TerminalMngFaces.Size = new System.Drawing.Size(37, 14);
            this.TerminalMngFaces.TabIndex = 12;
            this.TerminalMngFaces.Text = "Faces";
            // 
            // TerminalMngTxtAGRVer
            // 
            this.TerminalMngTxtAGRVer.Enabled = false;
            this.TerminalMngTxtAGRVer.Location = new System.Drawing.Point(191, 63);
            this.TerminalMngTxtAGRVer.Name = "TerminalMngTxtAGRVer";
            this.TerminalMngTxtAGRVer.Properties.ReadOnly = true;
            this.TerminalMngTxtAGRVer.Size = new System.Drawing.Size(148, 20);
            this.TerminalMngTxtAGRVer.TabIndex = 19;
            // 
            // TerminalMngAlgorithm
            // 
            this.TerminalMngAlgorithm.AutoSize = true;
            this.TerminalMngAlgorithm.Location = new System.Drawing.Point(17, 66);
            this.TerminalMngAlgorithm.Name = "TerminalMngAlgorithm";
            this.TerminalMngAlgorithm.Size = new System.Drawing.Size(101, 14);
            this.TerminalMngAlgorithm.TabIndex = 10;
            this.TerminalMngAlgorithm.Text = "Algorithm version";
            // 
            // TerminalMngTxtDateFormat
            // 
            this.TerminalMngTxtDateFormat.Enabled = false;
            this.TerminalMngTxtDateFormat.Location = new System.Drawing.Point(514, 30);
            this.TerminalMngTxtDateFormat.Name = "TerminalMngTxtDateFormat";
            this.TerminalMngTxtDateFormat.Properties.ReadOnly = true;
            this.TerminalMngTxtDateFormat.Size = new System.Drawing.Size(148, 20);
            this.TerminalMngTxtDateFormat.TabIndex = 18;
            // 
            // TerminalMngDateformat
            // 
            this.TerminalMngDateformat.AutoSize = true;
            this.TerminalMngDateformat.Location = new System.Drawing.Point(365, 33);
            this.TerminalMngDateformat.Name = "TerminalMngDateformat";
            this.TerminalMngDateformat.Size = new System.Drawing.Size(73, 14);
            this.TerminalMngDateformat.TabIndex = 8;
            this.TerminalMngDateformat.Text = "Date format";
            // 
            // TerminalMngTxtFingerprints
            // 
            this.TerminalMngTxtFingerprints.EditValue = "0";
            this.TerminalMngTxtFingerprints.Enabled = false;
            this.TerminalMngTxtFingerprints.Location = new System.Drawing.Point(191, 100);
            this.TerminalMngTxtFingerprints.Name = "TerminalMngTxtFingerprints";
            this.TerminalMngTxtFingerprints.Properties.ReadOnly = true;
            this.TerminalMngTxtFingerprints.Size = new System.Drawing.Size(148, 20);
            this.TerminalMngTxtFingerprints.TabIndex = 21;
            // 
            // TerminalMngFingerprints
            // 
            this.TerminalMngFingerprints.AutoSize = true;
            this.TerminalMngFingerprints.Location = new System.Drawing.Point(19, 103);
            this.TerminalMngFingerprints.Name = "TerminalMngFingerprints";
            this.TerminalMngFingerprints.Size = new System.Drawing.Size(70, 14);
            this.TerminalMngFingerprints.TabIndex = 6;
            this.TerminalMngFingerprints.Text = "Fingerprints";
            // 
            // TerminalMngTxtUsers
            // 
            this.TerminalMngTxtUsers.EditValue = "0";
            this.TerminalMngTxtUsers.Enabled = false;
            this.TerminalMngTxtUsers.Location = new System.Drawing.Point(515, 63);
            this.TerminalMngTxtUsers.Name = "TerminalMngTxtUsers";
            this.TerminalMngTxtUsers.Properties.ReadOnly = true;
            this.TerminalMngTxtUsers.Size = new System.Drawing.Size(148, 20);
            this.TerminalMngTxtUsers.TabIndex = 20;
            // 
            // TerminalMngTxtTerType
            // 
            this.TerminalMngTxtTerType.Enabled = false;
            this.TerminalMngTxtTerType.Location = new System.Drawing.Point(191, 30);
            this.TerminalMngTxtTerType.Name = "TerminalMngTxtTerType";
            this.TerminalMngTxtTerType.Properties.ReadOnly = true;
            this.TerminalMngTxtTerType.Size = new System.Drawing.Size(148, 20);
            this.TerminalMngTxtTerType.TabIndex = 17;
            // 
            // TerminalMngUsers
            // 
            this.TerminalMngUsers.AutoSize = true;
            this.TerminalMngUsers.Location = new System.Drawing.Point(365, 66);
            this.TerminalMngUsers.Name = "TerminalMngUsers";
            this.TerminalMngUsers.Size = new System.Drawing.Size(36, 14);
            this.TerminalMngUsers.TabIndex = 2;
            this.TerminalMngUsers.Text = "Users";
            // 
            // TerminalMngTerType
            // 
            this.TerminalMngTerType.AutoSize = true;
            this.TerminalMngTerType.Location = new System.Drawing.Point(17, 33);
            this.TerminalMngTerType.Name = "TerminalMngTerType";
            this.TerminalMngTerType.Size = new System.Drawing.Size(82, 14);
            this.TerminalMngTerType.TabIndex = 0;
            this.TerminalMngTerType.Text = "Terminal type";
            // 
            // TerminalMngManagement
            // 
            this.TerminalMngManagement.Controls.Add(this.TermianlMngBtnDateformat);
            this.TerminalMngManagement.Controls.Add(this.TerminalMngCBEDataFormatList);
            this.TerminalMngManagement.Controls.Add(this.TermianlMngBtnSyncTime);
            this.TerminalMngManagement.Controls.Add(this.TermianlMngBtnClearFP);
            this.TerminalMngManagement.Controls.Add(this.TermianlMngBtnClearUserFP);
            this.TerminalMngManagement.Controls.Add(this.TermianlMngBtnClearPunches);
            this.TerminalMngManagement.Controls.Add(this.TermianlMngBtnClearAdm);
            this.TerminalMngManagement.Controls.Add(this.TermianlMngBtnClearAllData);
            this.TerminalMngManagement.Location = new System.Drawing.Point(39, 371);
            this.TerminalMngManagement.Name = "TerminalMngManagement";
            this.TerminalMngManagement.Size = new System.Drawing.Size(691, 145);
            this.TerminalMngManagement.TabIndex = 3;
            this.TerminalMngManagement.TabStop = false;
            this.TerminalMngManagement.Text = "Management";
            // 
            // TermianlMngBtnDateformat
            // 
            this.TermianlMngBtnDateformat.Location = new System.Drawing.Point(134, 23);
            this.TermianlMngBtnDateformat.Name = "TermianlMngBtnDateformat";
            this.TermianlMngBtnDateformat.Size = new System.Drawing.Size(205, 22);
            this.TermianlMngBtnDateformat.TabIndex = 10;
            this.TermianlMngBtnDateformat.Text = "Date format";
            this.TermianlMngBtnDateformat.Click += new System.EventHandler(this.TermianlMngBtnDateformat_Click);
            // 
            // TerminalMngCBEDataFormatList
            // 
            this.TerminalMngCBEDataFormatList.Location = new System.Drawing.Point(21, 23);
            this.TerminalMngCBEDataFormatList.Name = "TerminalMngCBEDataFormatList";
            this.TerminalMngCBEDataFormatList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TerminalMngCBEDataFormatList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.TerminalMngCBEDataFormatList.Size = new System.Drawing.Size(107, 20);
            this.TerminalMngCBEDataFormatList.TabIndex = 9;
            // 
            // TermianlMngBtnSyncTime
            // 
            this.TermianlMngBtnSyncTime.Location = new System.Drawing.Point(21, 53);
            this.TermianlMngBtnSyncTime.Name = "TermianlMngBtnSyncTime";
            this.TermianlMngBtnSyncTime.Size = new System.Drawing.Size(318, 22);
            this.TermianlMngBtnSyncTime.TabIndex = 11;
            this.TermianlMngBtnSyncTime.Text = "Sync time";
            this.TermianlMngBtnSyncTime.Click += new System.EventHandler(this.TermianlMngBtnDateformat_Click);
            // 
            // TermianlMngBtnClearFP
            // 
            this.TermianlMngBtnClearFP.Location = new System.Drawing.Point(368, 53);
            this.TermianlMngBtnClearFP.Name = "TermianlMngBtnClearFP";
            this.TermianlMngBtnClearFP.Size = new System.Drawing.Size(318, 22);
            this.TermianlMngBtnClearFP.TabIndex = 12;
            this.TermianlMngBtnClearFP.Text = "Clear all fingerprints";
            this.TermianlMngBtnClearFP.Click += new System.EventHandler(this.TermianlMngBtnDateformat_Click);
            // 
            // TermianlMngBtnClearUserFP
            // 
            this.TermianlMngBtnClearUserFP.Location = new System.Drawing.Point(21, 109);
            this.TermianlMngBtnClearUserFP.Name = "TermianlMngBtnClearUserFP";
            this.TermianlMngBtnClearUserFP.Size = new System.Drawing.Size(318, 22);
            this.TermianlMngBtnClearUserFP.TabIndex = 15;
            this.TermianlMngBtnClearUserFP.Text = "Clear users and fingerprints";
            this.TermianlMngBtnClearUserFP.Click += new System.EventHandler(this.TermianlMngBtnDateformat_Click);
            // 
            // TermianlMngBtnClearPunches
            // 
            this.TermianlMngBtnClearPunches.Location = new System.Drawing.Point(368, 81);
            this.TermianlMngBtnClearPunches.Name = "TermianlMngBtnClearPunches";
            this.TermianlMngBtnClearPunches.Size = new System.Drawing.Size(318, 22);
            this.TermianlMngBtnClearPunches.TabIndex = 14;
            this.TermianlMngBtnClearPunches.Text = "Clear all punches";
            this.TermianlMngBtnClearPunches.Click += new System.EventHandler(this.TermianlMngBtnDateformat_Click);
            // 
            // TermianlMngBtnClearAdm
            // 
            this.TermianlMngBtnClearAdm.Location = new System.Drawing.Point(21, 81);
            this.TermianlMngBtnClearAdm.Name = "TermianlMngBtnClearAdm";
            this.TermianlMngBtnClearAdm.Size = new System.Drawing.Size(318, 22);
            this.TermianlMngBtnClearAdm.TabIndex = 13;
            this.TermianlMngBtnClearAdm.Text = "Clear administrator";
            this.TermianlMngBtnClearAdm.Click += new System.EventHandler(this.TermianlMngBtnDateformat_Click);
            // 
            // TermianlMngBtnClearAllData
            // 
            this.TermianlMngBtnClearAllData.Location = new System.Drawing.Point(368, 109);
            this.TermianlMngBtnClearAllData.Name = "TermianlMngBtnClearAllData";
            this.TermianlMngBtnClearAllData.Size = new System.Drawing.Size(318, 22);
            this.TermianlMngBtnClearAllData.TabIndex = 16;
            this.TermianlMngBtnClearAllData.Text = "Clear all data";
            this.TermianlMngBtnClearAllData.Click += new System.EventHandler(this.TermianlMngBtnDateformat_Click);
            // 
            // TerminalMngStatus
            // 
            this.TerminalMngStatus.Controls.Add(this.TerminalMngTerStatus);
            this.TerminalMngStatus.Location = new System.Drawing.Point(40, 11);
            this.TerminalMngStatus.Name = "TerminalMngStatus";
            this.TerminalMngStatus.Size = new System.Drawing.Size(690, 48);
            this.TerminalMngStatus.TabIndex = 0;
            this.TerminalMngStatus.TabStop = false;
            this.TerminalMngStatus.Text = "Status";
            // 
            // TerminalMngTerStatus
            // 
            this.TerminalMngTerStatus.Location = new System.Drawing.Point(22, 18);
            this.TerminalMngTerStatus.Name = "TerminalMngTerStatus";
            this.TerminalMngTerStatus.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.TerminalMngTerStatus.Properties.Appearance.Options.UseBackColor = true;
            this.TerminalMngTerStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TerminalMngTerStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Active"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Inactive")});
            this.TerminalMngTerStatus.Size = new System.Drawing.Size(347, 24);
            this.TerminalMngTerStatus.TabIndex = 4;
            this.TerminalMngTerStatus.SelectedIndexChanged += new System.EventHandler(this.TerminalMngTerStatus_SelectedIndexChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // TerminalManagement
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TerminalMngStatus);
            this.Controls.Add(this.TerminalMngManagement);
            this.Controls.Add(this.TerminalMngTerInfo);
            this.Controls.Add(this.TerminalMngConInfo);
            this.Name = "TerminalManagement";
            this.Size = new System.Drawing.Size(770, 508);
            this.Load += new System.EventHandler(this.TerminalManagement_Load);
            this.TerminalMngConInfo.ResumeLayout(false);
            this.TerminalMngConInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerminalKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtIP.Properties)).EndInit();
            this.TerminalMngTerInfo.ResumeLayout(false);
            this.TerminalMngTerInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtZEM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtPunches.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtFaces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtAGRVer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtDateFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtFingerprints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTxtTerType.Properties)).EndInit();
            this.TerminalMngManagement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngCBEDataFormatList.Properties)).EndInit();
            this.TerminalMngStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TerminalMngTerStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox TerminalMngConInfo;
        private DevExpress.XtraEditors.TextEdit TerminalMngTxtPort;
        private System.Windows.Forms.Label TerminalMngTerPort;
        private DevExpress.XtraEditors.TextEdit TerminalMngTxtIP;
        private System.Windows.Forms.Label TerminalMngTerIP;
        private DevExpress.XtraEditors.SimpleButton TerminalMngBtnTestCon;
        private System.Windows.Forms.GroupBox TerminalMngTerInfo;
        private DevExpress.XtraEditors.TextEdit TerminalMngTxtUsers;
        private DevExpress.XtraEditors.TextEdit TerminalMngTxtTerType;
        private System.Windows.Forms.Label TerminalMngUsers;
        private System.Windows.Forms.Label TerminalMngTerType;
        private DevExpress.XtraEditors.TextEdit TerminalMngTxtFingerprints;
        private System.Windows.Forms.Label TerminalMngFingerprints;
        private DevExpress.XtraEditors.TextEdit TerminalMngTxtDateFormat;
        private System.Windows.Forms.Label TerminalMngDateformat;
        private System.Windows.Forms.GroupBox TerminalMngManagement;
        private DevExpress.XtraEditors.SimpleButton TermianlMngBtnClearFP;
        private DevExpress.XtraEditors.SimpleButton TermianlMngBtnClearUserFP;
        private DevExpress.XtraEditors.SimpleButton TermianlMngBtnClearPunches;
        private DevExpress.XtraEditors.SimpleButton TermianlMngBtnClearAdm;
        private DevExpress.XtraEditors.SimpleButton TermianlMngBtnClearAllData;
        private DevExpress.XtraEditors.TextEdit TerminalMngTxtFaces;
        private System.Windows.Forms.Label TerminalMngFaces;
        private DevExpress.XtraEditors.TextEdit TerminalMngTxtAGRVer;
        private System.Windows.Forms.Label TerminalMngAlgorithm;
        private DevExpress.XtraEditors.SimpleButton TermianlMngBtnSyncTime;
        private DevExpress.XtraEditors.SimpleButton TermianlMngBtnDateformat;
        private DevExpress.XtraEditors.ComboBoxEdit TerminalMngCBEDataFormatList;
        private System.Windows.Forms.GroupBox TerminalMngStatus;
        private DevExpress.XtraEditors.RadioGroup TerminalMngTerStatus;
        private DevExpress.XtraEditors.TextEdit TerminalMngTxtName;
        private System.Windows.Forms.Label TerminalMngTerName;
        private DevExpress.XtraEditors.TextEdit TerminalMngTxtPunches;
        private System.Windows.Forms.Label TerminalMngTerPunches;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevExpress.XtraEditors.TextEdit TerminalMngTxtKey;
        private System.Windows.Forms.Label TerminalMngTerKey;
        private DevExpress.XtraEditors.TextEdit TerminalMngTxtZEM;
        private System.Windows.Forms.Label TerminalMngZEM;
        private System.Windows.Forms.Label TerminalMnglblKind;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTerminalKind;
    }
}
