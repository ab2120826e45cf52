using BelviFen.UI.Interfaces;

namespace BelviFen.UI.Modules.Employees {
    public partial class EmployeeModel : BaseModule, IActionBase {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeModel));
            this.FrmEmpTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.FrmEmpTabsheetGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.FrmEmpGrpUserGroup = new System.Windows.Forms.GroupBox();
            this.cmbUserGroup8 = new BelviFen.UI.NewButtons.NewCCombox();
            this.cmbUserGroup7 = new BelviFen.UI.NewButtons.NewCCombox();
            this.cmbUserGroup6 = new BelviFen.UI.NewButtons.NewCCombox();
            this.cmbUserGroup5 = new BelviFen.UI.NewButtons.NewCCombox();
            this.cmbUserGroup4 = new BelviFen.UI.NewButtons.NewCCombox();
            this.cmbUserGroup3 = new BelviFen.UI.NewButtons.NewCCombox();
            this.cmbUserGroup2 = new BelviFen.UI.NewButtons.NewCCombox();
            this.cmbUserGroup1 = new BelviFen.UI.NewButtons.NewCCombox();
            this.FrmEmpGrpHourlyRate = new System.Windows.Forms.GroupBox();
            this.edtHourlyRate5 = new DevExpress.XtraEditors.SpinEdit();
            this.edtHourlyRate4 = new DevExpress.XtraEditors.SpinEdit();
            this.edtHourlyRate3 = new DevExpress.XtraEditors.SpinEdit();
            this.edtHourlyRate2 = new DevExpress.XtraEditors.SpinEdit();
            this.edtHourlyRate1 = new DevExpress.XtraEditors.SpinEdit();
            this.FrmEmplblHourlyRate5 = new DevExpress.XtraEditors.LabelControl();
            this.FrmEmplblHourlyRate4 = new DevExpress.XtraEditors.LabelControl();
            this.FrmEmplblHourlyRate3 = new DevExpress.XtraEditors.LabelControl();
            this.FrmEmplblHourlyRate2 = new DevExpress.XtraEditors.LabelControl();
            this.FrmEmplblHourlyRate1 = new DevExpress.XtraEditors.LabelControl();
            this.FrmEmpGrpBaseInfo = new System.Windows.Forms.GroupBox();
            this.btnCamera = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEditPhoto = new DevExpress.XtraEditors.PictureEdit();
            this.FrmlblPhotoSize = new DevExpress.XtraEditors.LabelControl();
            this.edtCardNo = new DevExpress.XtraEditors.TextEdit();
            this.FrmEmplblCardNo = new DevExpress.XtraEditors.LabelControl();
            this.cmbOperationMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmlblOperationMode = new DevExpress.XtraEditors.LabelControl();
            this.FrmEmplblHireDate = new DevExpress.XtraEditors.LabelControl();
            this.FrmEmpchkActive = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.FrmEmplblStatus = new DevExpress.XtraEditors.LabelControl();
            this.FrmEmplblFirstName = new DevExpress.XtraEditors.LabelControl();
            this.FrmEmplblLastName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtFirstName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtLastName = new DevExpress.XtraEditors.TextEdit();
            this.FrmEmplblEmpPin = new DevExpress.XtraEditors.LabelControl();
            this.edtEmpPin = new DevExpress.XtraEditors.TextEdit();
            this.FrmEmplblDepartment = new DevExpress.XtraEditors.LabelControl();
            this.cmbDepartment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmEmplblPassword = new DevExpress.XtraEditors.LabelControl();
            this.dtHireDate = new DevExpress.XtraEditors.DateEdit();
            this.edtPassword = new DevExpress.XtraEditors.TextEdit();
            this.FrmEmplblPayClass = new DevExpress.XtraEditors.LabelControl();
            this.cmbPayClass = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtEmpCode = new DevExpress.XtraEditors.TextEdit();
            this.FrmEmplblEmpCode = new DevExpress.XtraEditors.LabelControl();
            this.FrmEmpTabsheetEnrollFP = new DevExpress.XtraTab.XtraTabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlFingers = new System.Windows.Forms.Panel();
            this.FrmEmpgrpEnrollEquipment = new System.Windows.Forms.GroupBox();
            this.FrmEmpEnrollFPbtnConnect = new DevExpress.XtraEditors.SimpleButton();
            this.rgEnrollType = new DevExpress.XtraEditors.RadioGroup();
            this.EmpEnrollFPcmbMachines = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmEmpEnrollFPlblMachines = new DevExpress.XtraEditors.LabelControl();
            this.rgFingerVer = new DevExpress.XtraEditors.RadioGroup();
            this.FrmEmpgrpEnrollFinger = new System.Windows.Forms.GroupBox();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.FrmEmpEnrollFPMessage = new DevExpress.XtraEditors.LabelControl();
            this.EmployeeModelCancelEnroll = new DevExpress.XtraEditors.SimpleButton();
            this.picEdtLeft = new DevExpress.XtraEditors.PictureEdit();
            this.picEdtFinger0 = new DevExpress.XtraEditors.PictureEdit();
            this.picEdtFinger1 = new DevExpress.XtraEditors.PictureEdit();
            this.picEdtFinger2 = new DevExpress.XtraEditors.PictureEdit();
            this.picEdtFinger9 = new DevExpress.XtraEditors.PictureEdit();
            this.picEdtFinger3 = new DevExpress.XtraEditors.PictureEdit();
            this.picEdtFinger8 = new DevExpress.XtraEditors.PictureEdit();
            this.picEdtFinger4 = new DevExpress.XtraEditors.PictureEdit();
            this.picEdtFinger7 = new DevExpress.XtraEditors.PictureEdit();
            this.picEdtRigth = new DevExpress.XtraEditors.PictureEdit();
            this.picEdtFinger6 = new DevExpress.XtraEditors.PictureEdit();
            this.picEdtFinger5 = new DevExpress.XtraEditors.PictureEdit();
            this.FrmEmpTabsheetSchedule = new DevExpress.XtraTab.XtraTabPage();
            this.FrmEmpTabsheetPersonal = new DevExpress.XtraTab.XtraTabPage();
            this.FrmEmpgrpAdditional = new System.Windows.Forms.GroupBox();
            this.edtEmpPayRollID = new DevExpress.XtraEditors.TextEdit();
            this.FrmEmplblTitle = new DevExpress.XtraEditors.LabelControl();
            this.edtEmpTitle = new DevExpress.XtraEditors.TextEdit();
            this.FrmEmplblSSN = new DevExpress.XtraEditors.LabelControl();
            this.edtEmpSSN = new DevExpress.XtraEditors.TextEdit();
            this.FrmEmplblTimezone = new DevExpress.XtraEditors.LabelControl();
            this.FrmEmplblGender = new DevExpress.XtraEditors.LabelControl();
            this.edtFireReason = new DevExpress.XtraEditors.TextEdit();
            this.cmbGender = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtFireDate = new DevExpress.XtraEditors.DateEdit();
            this.FrmEmplblPayRoleID = new DevExpress.XtraEditors.LabelControl();
            this.FrmEmplblBirthDay = new DevExpress.XtraEditors.LabelControl();
            this.FrmEmplblFireReason = new DevExpress.XtraEditors.LabelControl();
            this.dtEmpBirthday = new DevExpress.XtraEditors.DateEdit();
            this.FrmEmplblFireDate = new DevExpress.XtraEditors.LabelControl();
            this.cmbTimezone = new DevExpress.XtraEditors.TextEdit();
            this.FrmEmpgrpAddress = new System.Windows.Forms.GroupBox();
            this.FrmEmplblAddress2 = new DevExpress.XtraEditors.LabelControl();
            this.edtEmpAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.edtEmpAddress = new DevExpress.XtraEditors.TextEdit();
            this.FrmEmplblAddress = new DevExpress.XtraEditors.LabelControl();
            this.edtCity = new DevExpress.XtraEditors.TextEdit();
            this.FrmEmplblCity = new DevExpress.XtraEditors.LabelControl();
            this.edtProvince = new DevExpress.XtraEditors.TextEdit();
            this.FrmEmplblProvince = new DevExpress.XtraEditors.LabelControl();
            this.cmbEmpCountry = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmEmplblCountry = new DevExpress.XtraEditors.LabelControl();
            this.edtPostal = new DevExpress.XtraEditors.TextEdit();
            this.FrmEmplblPostal = new DevExpress.XtraEditors.LabelControl();
            this.edtHomePhone = new DevExpress.XtraEditors.TextEdit();
            this.FrmEmplblHomePhone = new DevExpress.XtraEditors.LabelControl();
            this.edtFax = new DevExpress.XtraEditors.TextEdit();
            this.FrmEmplblFax = new DevExpress.XtraEditors.LabelControl();
            this.edtEmail = new DevExpress.XtraEditors.TextEdit();
            this.FrmEmplblEmail = new DevExpress.XtraEditors.LabelControl();
            this.FrmEmpgrpEmergency = new System.Windows.Forms.GroupBox();
            this.edtEmergencyPhone2 = new DevExpress.XtraEditors.TextEdit();
            this.FrmEmplblEmergencyPhone2 = new DevExpress.XtraEditors.LabelControl();
            this.edtEmergencyPhone1 = new DevExpress.XtraEditors.TextEdit();
            this.edtEmergencyAddress = new DevExpress.XtraEditors.TextEdit();
            this.FrmEmplblEmergencyPhone1 = new DevExpress.XtraEditors.LabelControl();
            this.edtEmergencyName = new DevExpress.XtraEditors.TextEdit();
            this.FrmEmplblEmergencyName = new DevExpress.XtraEditors.LabelControl();
            this.FrmEmplblEmergencyAddress = new DevExpress.XtraEditors.LabelControl();
            this.FrmEmpTabsheetHoliday = new DevExpress.XtraTab.XtraTabPage();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.FrmEmpTabControl)).BeginInit();
            this.FrmEmpTabControl.SuspendLayout();
            this.FrmEmpTabsheetGeneral.SuspendLayout();
            this.FrmEmpGrpUserGroup.SuspendLayout();
            this.FrmEmpGrpHourlyRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHourlyRate5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHourlyRate4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHourlyRate3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHourlyRate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHourlyRate1.Properties)).BeginInit();
            this.FrmEmpGrpBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditPhoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperationMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmEmpchkActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpPin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHireDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHireDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpCode.Properties)).BeginInit();
            this.FrmEmpTabsheetEnrollFP.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlFingers.SuspendLayout();
            this.FrmEmpgrpEnrollEquipment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgEnrollType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpEnrollFPcmbMachines.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgFingerVer.Properties)).BeginInit();
            this.FrmEmpgrpEnrollFinger.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtFinger0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtFinger1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtFinger2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtFinger9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtFinger3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtFinger8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtFinger4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtFinger7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtRigth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtFinger6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtFinger5.Properties)).BeginInit();
            this.FrmEmpTabsheetPersonal.SuspendLayout();
            this.FrmEmpgrpAdditional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpPayRollID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpSSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFireReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFireDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFireDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmpBirthday.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmpBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimezone.Properties)).BeginInit();
            this.FrmEmpgrpAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmpCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHomePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmail.Properties)).BeginInit();
            this.FrmEmpgrpEmergency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmergencyPhone2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmergencyPhone1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmergencyAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmergencyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // FrmEmpTabControl
            // 
            this.FrmEmpTabControl.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(201)))), ((int)(((byte)(208)))));
            this.FrmEmpTabControl.Appearance.Options.UseBackColor = true;
            this.FrmEmpTabControl.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(201)))), ((int)(((byte)(208)))));
            this.FrmEmpTabControl.AppearancePage.Header.Options.UseBackColor = true;
            this.FrmEmpTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FrmEmpTabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FrmEmpTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrmEmpTabControl.Location = new System.Drawing.Point(0, 0);
            this.FrmEmpTabControl.Name = "FrmEmpTabControl";
            this.FrmEmpTabControl.PaintStyleName = "PropertyView";
            this.FrmEmpTabControl.SelectedTabPage = this.FrmEmpTabsheetGeneral;
            this.FrmEmpTabControl.Size = new System.Drawing.Size(780, 500);
            this.FrmEmpTabControl.TabIndex = 0;
            this.FrmEmpTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.FrmEmpTabsheetGeneral,
            this.FrmEmpTabsheetEnrollFP,
            this.FrmEmpTabsheetSchedule,
            this.FrmEmpTabsheetPersonal,
            this.FrmEmpTabsheetHoliday});
            // 
            // FrmEmpTabsheetGeneral
            // 
            this.FrmEmpTabsheetGeneral.Controls.Add(this.FrmEmpGrpUserGroup);
            this.FrmEmpTabsheetGeneral.Controls.Add(this.FrmEmpGrpHourlyRate);
            this.FrmEmpTabsheetGeneral.Controls.Add(this.FrmEmpGrpBaseInfo);
            this.FrmEmpTabsheetGeneral.Name = "FrmEmpTabsheetGeneral";
            this.FrmEmpTabsheetGeneral.PageVisible = false;
            this.FrmEmpTabsheetGeneral.Size = new System.Drawing.Size(780, 479);
            this.FrmEmpTabsheetGeneral.Text = "General";
            // 
            // FrmEmpGrpUserGroup
            // 
            this.FrmEmpGrpUserGroup.Controls.Add(this.cmbUserGroup8);
            this.FrmEmpGrpUserGroup.Controls.Add(this.cmbUserGroup7);
            this.FrmEmpGrpUserGroup.Controls.Add(this.cmbUserGroup6);
            this.FrmEmpGrpUserGroup.Controls.Add(this.cmbUserGroup5);
            this.FrmEmpGrpUserGroup.Controls.Add(this.cmbUserGroup4);
            this.FrmEmpGrpUserGroup.Controls.Add(this.cmbUserGroup3);
            this.FrmEmpGrpUserGroup.Controls.Add(this.cmbUserGroup2);
            this.FrmEmpGrpUserGroup.Controls.Add(this.cmbUserGroup1);
            this.FrmEmpGrpUserGroup.Location = new System.Drawing.Point(23, 432);
            this.FrmEmpGrpUserGroup.Name = "FrmEmpGrpUserGroup";
            this.FrmEmpGrpUserGroup.Size = new System.Drawing.Size(754, 20);
            this.FrmEmpGrpUserGroup.TabIndex = 85;
            this.FrmEmpGrpUserGroup.TabStop = false;
            this.FrmEmpGrpUserGroup.Text = "User Group";
            this.FrmEmpGrpUserGroup.Visible = false;
            // 
            // cmbUserGroup8
            // 
            this.cmbUserGroup8.Caption = "UserGroup8";
            this.cmbUserGroup8.CommboxWidth = 2948;
            this.cmbUserGroup8.Location = new System.Drawing.Point(394, 105);
            this.cmbUserGroup8.Name = "cmbUserGroup8";
            this.cmbUserGroup8.SelectedValue = null;
            this.cmbUserGroup8.Size = new System.Drawing.Size(354, 28);
            this.cmbUserGroup8.TabIndex = 21;
            // 
            // cmbUserGroup7
            // 
            this.cmbUserGroup7.Caption = "UserGroup7";
            this.cmbUserGroup7.CommboxWidth = 2948;
            this.cmbUserGroup7.Location = new System.Drawing.Point(15, 109);
            this.cmbUserGroup7.Name = "cmbUserGroup7";
            this.cmbUserGroup7.SelectedValue = null;
            this.cmbUserGroup7.Size = new System.Drawing.Size(357, 24);
            this.cmbUserGroup7.TabIndex = 20;
            // 
            // cmbUserGroup6
            // 
            this.cmbUserGroup6.Caption = "UserGroup6";
            this.cmbUserGroup6.CommboxWidth = 2948;
            this.cmbUserGroup6.Location = new System.Drawing.Point(394, 77);
            this.cmbUserGroup6.Name = "cmbUserGroup6";
            this.cmbUserGroup6.SelectedValue = null;
            this.cmbUserGroup6.Size = new System.Drawing.Size(354, 24);
            this.cmbUserGroup6.TabIndex = 19;
            // 
            // cmbUserGroup5
            // 
            this.cmbUserGroup5.Caption = "UserGroup5";
            this.cmbUserGroup5.CommboxWidth = 2948;
            this.cmbUserGroup5.Location = new System.Drawing.Point(14, 77);
            this.cmbUserGroup5.Name = "cmbUserGroup5";
            this.cmbUserGroup5.SelectedValue = null;
            this.cmbUserGroup5.Size = new System.Drawing.Size(358, 24);
            this.cmbUserGroup5.TabIndex = 18;
            // 
            // cmbUserGroup4
            // 
            this.cmbUserGroup4.Caption = "UserGroup4";
            this.cmbUserGroup4.CommboxWidth = 2948;
            this.cmbUserGroup4.Location = new System.Drawing.Point(394, 47);
            this.cmbUserGroup4.Name = "cmbUserGroup4";
            this.cmbUserGroup4.SelectedValue = null;
            this.cmbUserGroup4.Size = new System.Drawing.Size(354, 24);
            this.cmbUserGroup4.TabIndex = 17;
            // 
            // cmbUserGroup3
            // 
            this.cmbUserGroup3.Caption = "UserGroup3";
            this.cmbUserGroup3.CommboxWidth = 2948;
            this.cmbUserGroup3.Location = new System.Drawing.Point(15, 47);
            this.cmbUserGroup3.Name = "cmbUserGroup3";
            this.cmbUserGroup3.SelectedValue = null;
            this.cmbUserGroup3.Size = new System.Drawing.Size(357, 24);
            this.cmbUserGroup3.TabIndex = 16;
            // 
            // cmbUserGroup2
            // 
            this.cmbUserGroup2.Caption = "UserGroup2";
            this.cmbUserGroup2.CommboxWidth = 2948;
            this.cmbUserGroup2.Location = new System.Drawing.Point(394, 17);
            this.cmbUserGroup2.Name = "cmbUserGroup2";
            this.cmbUserGroup2.SelectedValue = null;
            this.cmbUserGroup2.Size = new System.Drawing.Size(354, 24);
            this.cmbUserGroup2.TabIndex = 15;
            // 
            // cmbUserGroup1
            // 
            this.cmbUserGroup1.Caption = "UserGroup1";
            this.cmbUserGroup1.CommboxWidth = 2948;
            this.cmbUserGroup1.Location = new System.Drawing.Point(15, 17);
            this.cmbUserGroup1.Name = "cmbUserGroup1";
            this.cmbUserGroup1.SelectedValue = null;
            this.cmbUserGroup1.Size = new System.Drawing.Size(357, 24);
            this.cmbUserGroup1.TabIndex = 14;
            // 
            // FrmEmpGrpHourlyRate
            // 
            this.FrmEmpGrpHourlyRate.Controls.Add(this.edtHourlyRate5);
            this.FrmEmpGrpHourlyRate.Controls.Add(this.edtHourlyRate4);
            this.FrmEmpGrpHourlyRate.Controls.Add(this.edtHourlyRate3);
            this.FrmEmpGrpHourlyRate.Controls.Add(this.edtHourlyRate2);
            this.FrmEmpGrpHourlyRate.Controls.Add(this.edtHourlyRate1);
            this.FrmEmpGrpHourlyRate.Controls.Add(this.FrmEmplblHourlyRate5);
            this.FrmEmpGrpHourlyRate.Controls.Add(this.FrmEmplblHourlyRate4);
            this.FrmEmpGrpHourlyRate.Controls.Add(this.FrmEmplblHourlyRate3);
            this.FrmEmpGrpHourlyRate.Controls.Add(this.FrmEmplblHourlyRate2);
            this.FrmEmpGrpHourlyRate.Controls.Add(this.FrmEmplblHourlyRate1);
            this.FrmEmpGrpHourlyRate.Location = new System.Drawing.Point(23, 479);
            this.FrmEmpGrpHourlyRate.Name = "FrmEmpGrpHourlyRate";
            this.FrmEmpGrpHourlyRate.Size = new System.Drawing.Size(735, 10);
            this.FrmEmpGrpHourlyRate.TabIndex = 86;
            this.FrmEmpGrpHourlyRate.TabStop = false;
            this.FrmEmpGrpHourlyRate.Text = "groupBox3";
            this.FrmEmpGrpHourlyRate.Visible = false;
            // 
            // edtHourlyRate5
            // 
            this.edtHourlyRate5.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtHourlyRate5.EnterMoveNextControl = true;
            this.edtHourlyRate5.Location = new System.Drawing.Point(367, 47);
            this.edtHourlyRate5.Name = "edtHourlyRate5";
            this.edtHourlyRate5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtHourlyRate5.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.edtHourlyRate5.Size = new System.Drawing.Size(126, 20);
            this.edtHourlyRate5.TabIndex = 18;
            this.edtHourlyRate5.Leave += new System.EventHandler(this.edtHourlyRate5_Leave);
            // 
            // edtHourlyRate4
            // 
            this.edtHourlyRate4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtHourlyRate4.EnterMoveNextControl = true;
            this.edtHourlyRate4.Location = new System.Drawing.Point(125, 47);
            this.edtHourlyRate4.Name = "edtHourlyRate4";
            this.edtHourlyRate4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtHourlyRate4.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.edtHourlyRate4.Size = new System.Drawing.Size(128, 20);
            this.edtHourlyRate4.TabIndex = 17;
            this.edtHourlyRate4.Leave += new System.EventHandler(this.edtHourlyRate4_Leave);
            // 
            // edtHourlyRate3
            // 
            this.edtHourlyRate3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtHourlyRate3.EnterMoveNextControl = true;
            this.edtHourlyRate3.Location = new System.Drawing.Point(601, 15);
            this.edtHourlyRate3.Name = "edtHourlyRate3";
            this.edtHourlyRate3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtHourlyRate3.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.edtHourlyRate3.Size = new System.Drawing.Size(128, 20);
            this.edtHourlyRate3.TabIndex = 16;
            this.edtHourlyRate3.Leave += new System.EventHandler(this.edtHourlyRate3_Leave);
            // 
            // edtHourlyRate2
            // 
            this.edtHourlyRate2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtHourlyRate2.EnterMoveNextControl = true;
            this.edtHourlyRate2.Location = new System.Drawing.Point(367, 15);
            this.edtHourlyRate2.Name = "edtHourlyRate2";
            this.edtHourlyRate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtHourlyRate2.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.edtHourlyRate2.Size = new System.Drawing.Size(126, 20);
            this.edtHourlyRate2.TabIndex = 15;
            this.edtHourlyRate2.Leave += new System.EventHandler(this.edtHourlyRate2_Leave);
            // 
            // edtHourlyRate1
            // 
            this.edtHourlyRate1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtHourlyRate1.EnterMoveNextControl = true;
            this.edtHourlyRate1.Location = new System.Drawing.Point(125, 18);
            this.edtHourlyRate1.Name = "edtHourlyRate1";
            this.edtHourlyRate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtHourlyRate1.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.edtHourlyRate1.Size = new System.Drawing.Size(128, 20);
            this.edtHourlyRate1.TabIndex = 14;
            this.edtHourlyRate1.Leave += new System.EventHandler(this.edtHourlyRate1_Leave);
            // 
            // FrmEmplblHourlyRate5
            // 
            this.FrmEmplblHourlyRate5.Location = new System.Drawing.Point(265, 50);
            this.FrmEmplblHourlyRate5.Name = "FrmEmplblHourlyRate5";
            this.FrmEmplblHourlyRate5.Size = new System.Drawing.Size(32, 14);
            this.FrmEmplblHourlyRate5.TabIndex = 81;
            this.FrmEmplblHourlyRate5.Text = "Rate5";
            // 
            // FrmEmplblHourlyRate4
            // 
            this.FrmEmplblHourlyRate4.Location = new System.Drawing.Point(15, 50);
            this.FrmEmplblHourlyRate4.Name = "FrmEmplblHourlyRate4";
            this.FrmEmplblHourlyRate4.Size = new System.Drawing.Size(32, 14);
            this.FrmEmplblHourlyRate4.TabIndex = 80;
            this.FrmEmplblHourlyRate4.Text = "Rate4";
            // 
            // FrmEmplblHourlyRate3
            // 
            this.FrmEmplblHourlyRate3.Location = new System.Drawing.Point(517, 18);
            this.FrmEmplblHourlyRate3.Name = "FrmEmplblHourlyRate3";
            this.FrmEmplblHourlyRate3.Size = new System.Drawing.Size(32, 14);
            this.FrmEmplblHourlyRate3.TabIndex = 79;
            this.FrmEmplblHourlyRate3.Text = "Rate3";
            // 
            // FrmEmplblHourlyRate2
            // 
            this.FrmEmplblHourlyRate2.Location = new System.Drawing.Point(265, 24);
            this.FrmEmplblHourlyRate2.Name = "FrmEmplblHourlyRate2";
            this.FrmEmplblHourlyRate2.Size = new System.Drawing.Size(32, 14);
            this.FrmEmplblHourlyRate2.TabIndex = 78;
            this.FrmEmplblHourlyRate2.Text = "Rate2";
            // 
            // FrmEmplblHourlyRate1
            // 
            this.FrmEmplblHourlyRate1.Location = new System.Drawing.Point(15, 20);
            this.FrmEmplblHourlyRate1.Name = "FrmEmplblHourlyRate1";
            this.FrmEmplblHourlyRate1.Size = new System.Drawing.Size(32, 14);
            this.FrmEmplblHourlyRate1.TabIndex = 77;
            this.FrmEmplblHourlyRate1.Text = "Rate1";
            // 
            // FrmEmpGrpBaseInfo
            // 
            this.FrmEmpGrpBaseInfo.Controls.Add(this.btnCamera);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.labelControl5);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.labelControl3);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.btnClear);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.btnLoad);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.pictureEditPhoto);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.FrmlblPhotoSize);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.edtCardNo);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.FrmEmplblCardNo);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.cmbOperationMode);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.FrmlblOperationMode);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.FrmEmplblHireDate);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.FrmEmpchkActive);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.labelControl4);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.FrmEmplblStatus);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.FrmEmplblFirstName);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.FrmEmplblLastName);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.labelControl2);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.edtFirstName);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.labelControl1);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.edtLastName);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.FrmEmplblEmpPin);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.edtEmpPin);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.FrmEmplblDepartment);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.cmbDepartment);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.FrmEmplblPassword);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.dtHireDate);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.edtPassword);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.FrmEmplblPayClass);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.cmbPayClass);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.edtEmpCode);
            this.FrmEmpGrpBaseInfo.Controls.Add(this.FrmEmplblEmpCode);
            this.FrmEmpGrpBaseInfo.Location = new System.Drawing.Point(23, 20);
            this.FrmEmpGrpBaseInfo.Name = "FrmEmpGrpBaseInfo";
            this.FrmEmpGrpBaseInfo.Size = new System.Drawing.Size(754, 246);
            this.FrmEmpGrpBaseInfo.TabIndex = 84;
            this.FrmEmpGrpBaseInfo.TabStop = false;
            this.FrmEmpGrpBaseInfo.Text = "Base Info";
            // 
            // btnCamera
            // 
            this.btnCamera.Location = new System.Drawing.Point(655, 121);
            this.btnCamera.Name = "btnCamera";
            this.btnCamera.Size = new System.Drawing.Size(93, 23);
            this.btnCamera.TabIndex = 96;
            this.btnCamera.Text = "Camera";
            this.btnCamera.Click += new System.EventHandler(this.btnCamera_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl5.Location = new System.Drawing.Point(378, 120);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(7, 14);
            this.labelControl5.TabIndex = 95;
            this.labelControl5.Text = "*";
            this.labelControl5.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Location = new System.Drawing.Point(378, 145);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(7, 14);
            this.labelControl3.TabIndex = 94;
            this.labelControl3.Text = "*";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(655, 83);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(94, 23);
            this.btnClear.TabIndex = 19;
            this.btnClear.Text = "Clear";
            // 
            // btnLoad
            // 
            this.btnLoad.Location = new System.Drawing.Point(655, 50);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(94, 23);
            this.btnLoad.TabIndex = 18;
            this.btnLoad.Text = "Load";
            // 
            // pictureEditPhoto
            // 
            this.pictureEditPhoto.Location = new System.Drawing.Point(496, 50);
            this.pictureEditPhoto.Name = "pictureEditPhoto";
            this.pictureEditPhoto.Properties.ShowMenu = false;
            this.pictureEditPhoto.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEditPhoto.Size = new System.Drawing.Size(140, 187);
            this.pictureEditPhoto.TabIndex = 78;
            // 
            // FrmlblPhotoSize
            // 
            this.FrmlblPhotoSize.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmlblPhotoSize.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmlblPhotoSize.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.FrmlblPhotoSize.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.FrmlblPhotoSize.Location = new System.Drawing.Point(496, 16);
            this.FrmlblPhotoSize.Name = "FrmlblPhotoSize";
            this.FrmlblPhotoSize.Size = new System.Drawing.Size(248, 28);
            this.FrmlblPhotoSize.TabIndex = 79;
            this.FrmlblPhotoSize.Text = "labelControl3labelControl3labelControl3labelControl3";
            // 
            // edtCardNo
            // 
            this.edtCardNo.EditValue = "";
            this.edtCardNo.EnterMoveNextControl = true;
            this.edtCardNo.Location = new System.Drawing.Point(188, 194);
            this.edtCardNo.Name = "edtCardNo";
            this.edtCardNo.Properties.MaxLength = 24;
            this.edtCardNo.Size = new System.Drawing.Size(184, 20);
            this.edtCardNo.TabIndex = 8;
            // 
            // FrmEmplblCardNo
            // 
            this.FrmEmplblCardNo.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmEmplblCardNo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmEmplblCardNo.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.FrmEmplblCardNo.Location = new System.Drawing.Point(17, 197);
            this.FrmEmplblCardNo.Name = "FrmEmplblCardNo";
            this.FrmEmplblCardNo.Size = new System.Drawing.Size(83, 14);
            this.FrmEmplblCardNo.TabIndex = 91;
            this.FrmEmplblCardNo.Text = "Card Number";
            // 
            // cmbOperationMode
            // 
            this.cmbOperationMode.EnterMoveNextControl = true;
            this.cmbOperationMode.Location = new System.Drawing.Point(188, 245);
            this.cmbOperationMode.Name = "cmbOperationMode";
            this.cmbOperationMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOperationMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOperationMode.Size = new System.Drawing.Size(184, 20);
            this.cmbOperationMode.TabIndex = 10;
            this.cmbOperationMode.Visible = false;
            // 
            // FrmlblOperationMode
            // 
            this.FrmlblOperationMode.Location = new System.Drawing.Point(17, 248);
            this.FrmlblOperationMode.Name = "FrmlblOperationMode";
            this.FrmlblOperationMode.Size = new System.Drawing.Size(88, 14);
            this.FrmlblOperationMode.TabIndex = 89;
            this.FrmlblOperationMode.Text = "Operation Mode";
            this.FrmlblOperationMode.Visible = false;
            // 
            // FrmEmplblHireDate
            // 
            this.FrmEmplblHireDate.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmEmplblHireDate.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.FrmEmplblHireDate.Location = new System.Drawing.Point(17, 145);
            this.FrmEmplblHireDate.Name = "FrmEmplblHireDate";
            this.FrmEmplblHireDate.Size = new System.Drawing.Size(66, 14);
            this.FrmEmplblHireDate.TabIndex = 76;
            this.FrmEmplblHireDate.Text = "Date of Hire";
            // 
            // FrmEmpchkActive
            // 
            this.FrmEmpchkActive.EditValue = true;
            this.FrmEmpchkActive.EnterMoveNextControl = true;
            this.FrmEmpchkActive.Location = new System.Drawing.Point(188, 14);
            this.FrmEmpchkActive.Name = "FrmEmpchkActive";
            this.FrmEmpchkActive.Properties.Caption = "Active";
            this.FrmEmpchkActive.Size = new System.Drawing.Size(75, 19);
            this.FrmEmpchkActive.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl4.Location = new System.Drawing.Point(378, 94);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(7, 14);
            this.labelControl4.TabIndex = 83;
            this.labelControl4.Text = "*";
            // 
            // FrmEmplblStatus
            // 
            this.FrmEmplblStatus.Location = new System.Drawing.Point(17, 19);
            this.FrmEmplblStatus.Name = "FrmEmplblStatus";
            this.FrmEmplblStatus.Size = new System.Drawing.Size(35, 14);
            this.FrmEmplblStatus.TabIndex = 79;
            this.FrmEmplblStatus.Text = "Status";
            // 
            // FrmEmplblFirstName
            // 
            this.FrmEmplblFirstName.Location = new System.Drawing.Point(17, 42);
            this.FrmEmplblFirstName.Name = "FrmEmplblFirstName";
            this.FrmEmplblFirstName.Size = new System.Drawing.Size(57, 14);
            this.FrmEmplblFirstName.TabIndex = 57;
            this.FrmEmplblFirstName.Text = "First Name";
            // 
            // FrmEmplblLastName
            // 
            this.FrmEmplblLastName.Location = new System.Drawing.Point(17, 67);
            this.FrmEmplblLastName.Name = "FrmEmplblLastName";
            this.FrmEmplblLastName.Size = new System.Drawing.Size(57, 14);
            this.FrmEmplblLastName.TabIndex = 58;
            this.FrmEmplblLastName.Text = "Last Name";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Location = new System.Drawing.Point(437, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(7, 14);
            this.labelControl2.TabIndex = 81;
            this.labelControl2.Text = "*";
            // 
            // edtFirstName
            // 
            this.edtFirstName.EditValue = "";
            this.edtFirstName.EnterMoveNextControl = true;
            this.edtFirstName.Location = new System.Drawing.Point(188, 39);
            this.edtFirstName.Name = "edtFirstName";
            this.edtFirstName.Properties.MaxLength = 32;
            this.edtFirstName.Size = new System.Drawing.Size(245, 20);
            this.edtFirstName.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Location = new System.Drawing.Point(437, 42);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 80;
            this.labelControl1.Text = "*";
            // 
            // edtLastName
            // 
            this.edtLastName.EnterMoveNextControl = true;
            this.edtLastName.Location = new System.Drawing.Point(188, 64);
            this.edtLastName.Name = "edtLastName";
            this.edtLastName.Properties.MaxLength = 32;
            this.edtLastName.Size = new System.Drawing.Size(245, 20);
            this.edtLastName.TabIndex = 2;
            // 
            // FrmEmplblEmpPin
            // 
            this.FrmEmplblEmpPin.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmEmplblEmpPin.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.FrmEmplblEmpPin.Location = new System.Drawing.Point(17, 92);
            this.FrmEmplblEmpPin.Name = "FrmEmplblEmpPin";
            this.FrmEmplblEmpPin.Size = new System.Drawing.Size(73, 14);
            this.FrmEmplblEmpPin.TabIndex = 62;
            this.FrmEmplblEmpPin.Text = "Employee Pin";
            // 
            // edtEmpPin
            // 
            this.edtEmpPin.EnterMoveNextControl = true;
            this.edtEmpPin.Location = new System.Drawing.Point(188, 89);
            this.edtEmpPin.Name = "edtEmpPin";
            this.edtEmpPin.Properties.MaxLength = 9;
            this.edtEmpPin.Size = new System.Drawing.Size(184, 20);
            this.edtEmpPin.TabIndex = 3;
            // 
            // FrmEmplblDepartment
            // 
            this.FrmEmplblDepartment.Location = new System.Drawing.Point(17, 118);
            this.FrmEmplblDepartment.Name = "FrmEmplblDepartment";
            this.FrmEmplblDepartment.Size = new System.Drawing.Size(66, 14);
            this.FrmEmplblDepartment.TabIndex = 65;
            this.FrmEmplblDepartment.Text = "Department";
            // 
            // cmbDepartment
            // 
            this.cmbDepartment.EnterMoveNextControl = true;
            this.cmbDepartment.Location = new System.Drawing.Point(188, 115);
            this.cmbDepartment.Name = "cmbDepartment";
            this.cmbDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDepartment.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDepartment.Size = new System.Drawing.Size(184, 20);
            this.cmbDepartment.TabIndex = 5;
            // 
            // FrmEmplblPassword
            // 
            this.FrmEmplblPassword.Location = new System.Drawing.Point(17, 171);
            this.FrmEmplblPassword.Name = "FrmEmplblPassword";
            this.FrmEmplblPassword.Size = new System.Drawing.Size(51, 14);
            this.FrmEmplblPassword.TabIndex = 72;
            this.FrmEmplblPassword.Text = "Password";
            // 
            // dtHireDate
            // 
            this.dtHireDate.EditValue = null;
            this.dtHireDate.EnterMoveNextControl = true;
            this.dtHireDate.Location = new System.Drawing.Point(188, 142);
            this.dtHireDate.Name = "dtHireDate";
            this.dtHireDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtHireDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtHireDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtHireDate.Size = new System.Drawing.Size(184, 20);
            this.dtHireDate.TabIndex = 6;
            // 
            // edtPassword
            // 
            this.edtPassword.EnterMoveNextControl = true;
            this.edtPassword.Location = new System.Drawing.Point(188, 168);
            this.edtPassword.Name = "edtPassword";
            this.edtPassword.Properties.MaxLength = 6;
            this.edtPassword.Properties.PasswordChar = '*';
            this.edtPassword.Size = new System.Drawing.Size(184, 20);
            this.edtPassword.TabIndex = 7;
            // 
            // FrmEmplblPayClass
            // 
            this.FrmEmplblPayClass.Location = new System.Drawing.Point(17, 118);
            this.FrmEmplblPayClass.Name = "FrmEmplblPayClass";
            this.FrmEmplblPayClass.Size = new System.Drawing.Size(44, 14);
            this.FrmEmplblPayClass.TabIndex = 75;
            this.FrmEmplblPayClass.Text = "PayClass";
            this.FrmEmplblPayClass.Visible = false;
            // 
            // cmbPayClass
            // 
            this.cmbPayClass.EnterMoveNextControl = true;
            this.cmbPayClass.Location = new System.Drawing.Point(188, 115);
            this.cmbPayClass.Name = "cmbPayClass";
            this.cmbPayClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPayClass.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPayClass.Size = new System.Drawing.Size(184, 20);
            this.cmbPayClass.TabIndex = 4;
            this.cmbPayClass.Visible = false;
            this.cmbPayClass.SelectedIndexChanged += new System.EventHandler(this.cmbPayClass_SelectedIndexChanged);
            // 
            // edtEmpCode
            // 
            this.edtEmpCode.EnterMoveNextControl = true;
            this.edtEmpCode.Location = new System.Drawing.Point(408, 100);
            this.edtEmpCode.Name = "edtEmpCode";
            this.edtEmpCode.Properties.MaxLength = 64;
            this.edtEmpCode.Size = new System.Drawing.Size(134, 20);
            this.edtEmpCode.TabIndex = 4;
            this.edtEmpCode.Visible = false;
            // 
            // FrmEmplblEmpCode
            // 
            this.FrmEmplblEmpCode.Location = new System.Drawing.Point(438, 99);
            this.FrmEmplblEmpCode.Name = "FrmEmplblEmpCode";
            this.FrmEmplblEmpCode.Size = new System.Drawing.Size(85, 14);
            this.FrmEmplblEmpCode.TabIndex = 68;
            this.FrmEmplblEmpCode.Text = "Employee Code";
            this.FrmEmplblEmpCode.Visible = false;
            // 
            // FrmEmpTabsheetEnrollFP
            // 
            this.FrmEmpTabsheetEnrollFP.Controls.Add(this.panel2);
            this.FrmEmpTabsheetEnrollFP.Name = "FrmEmpTabsheetEnrollFP";
            this.FrmEmpTabsheetEnrollFP.PageVisible = false;
            this.FrmEmpTabsheetEnrollFP.Size = new System.Drawing.Size(780, 479);
            this.FrmEmpTabsheetEnrollFP.Text = "EnrollFP";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.pnlFingers);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(780, 479);
            this.panel2.TabIndex = 3;
            // 
            // pnlFingers
            // 
            this.pnlFingers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlFingers.Controls.Add(this.FrmEmpgrpEnrollEquipment);
            this.pnlFingers.Controls.Add(this.FrmEmpgrpEnrollFinger);
            this.pnlFingers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFingers.Location = new System.Drawing.Point(0, 0);
            this.pnlFingers.Name = "pnlFingers";
            this.pnlFingers.Size = new System.Drawing.Size(780, 479);
            this.pnlFingers.TabIndex = 1;
            // 
            // FrmEmpgrpEnrollEquipment
            // 
            this.FrmEmpgrpEnrollEquipment.Controls.Add(this.FrmEmpEnrollFPbtnConnect);
            this.FrmEmpgrpEnrollEquipment.Controls.Add(this.rgEnrollType);
            this.FrmEmpgrpEnrollEquipment.Controls.Add(this.EmpEnrollFPcmbMachines);
            this.FrmEmpgrpEnrollEquipment.Controls.Add(this.FrmEmpEnrollFPlblMachines);
            this.FrmEmpgrpEnrollEquipment.Controls.Add(this.rgFingerVer);
            this.FrmEmpgrpEnrollEquipment.Location = new System.Drawing.Point(40, 20);
            this.FrmEmpgrpEnrollEquipment.Name = "FrmEmpgrpEnrollEquipment";
            this.FrmEmpgrpEnrollEquipment.Size = new System.Drawing.Size(521, 90);
            this.FrmEmpgrpEnrollEquipment.TabIndex = 43;
            this.FrmEmpgrpEnrollEquipment.TabStop = false;
            this.FrmEmpgrpEnrollEquipment.Text = "Equipment";
            // 
            // FrmEmpEnrollFPbtnConnect
            // 
            this.FrmEmpEnrollFPbtnConnect.Location = new System.Drawing.Point(369, 55);
            this.FrmEmpEnrollFPbtnConnect.Name = "FrmEmpEnrollFPbtnConnect";
            this.FrmEmpEnrollFPbtnConnect.Size = new System.Drawing.Size(106, 23);
            this.FrmEmpEnrollFPbtnConnect.TabIndex = 3;
            this.FrmEmpEnrollFPbtnConnect.Tag = "0";
            this.FrmEmpEnrollFPbtnConnect.Text = "Connect";
            this.FrmEmpEnrollFPbtnConnect.Click += new System.EventHandler(this.FrmEmpEnrollFPbtnConnect_Click);
            // 
            // rgEnrollType
            // 
            this.rgEnrollType.Location = new System.Drawing.Point(12, 20);
            this.rgEnrollType.Name = "rgEnrollType";
            this.rgEnrollType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgEnrollType.Properties.Appearance.Options.UseBackColor = true;
            this.rgEnrollType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgEnrollType.Properties.Columns = 2;
            this.rgEnrollType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "FingerPrint Machine"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Sensor")});
            this.rgEnrollType.Size = new System.Drawing.Size(491, 20);
            this.rgEnrollType.TabIndex = 0;
            // 
            // EmpEnrollFPcmbMachines
            // 
            this.EmpEnrollFPcmbMachines.Location = new System.Drawing.Point(119, 56);
            this.EmpEnrollFPcmbMachines.Name = "EmpEnrollFPcmbMachines";
            this.EmpEnrollFPcmbMachines.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EmpEnrollFPcmbMachines.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.EmpEnrollFPcmbMachines.Size = new System.Drawing.Size(233, 20);
            this.EmpEnrollFPcmbMachines.TabIndex = 1;
            this.EmpEnrollFPcmbMachines.SelectedIndexChanged += new System.EventHandler(this.EmpEnrollFPcmbMachines_SelectedIndexChanged);
            // 
            // FrmEmpEnrollFPlblMachines
            // 
            this.FrmEmpEnrollFPlblMachines.Location = new System.Drawing.Point(20, 59);
            this.FrmEmpEnrollFPlblMachines.Name = "FrmEmpEnrollFPlblMachines";
            this.FrmEmpEnrollFPlblMachines.Size = new System.Drawing.Size(49, 14);
            this.FrmEmpEnrollFPlblMachines.TabIndex = 2;
            this.FrmEmpEnrollFPlblMachines.Text = "Machines";
            // 
            // rgFingerVer
            // 
            this.rgFingerVer.Location = new System.Drawing.Point(17, 56);
            this.rgFingerVer.Name = "rgFingerVer";
            this.rgFingerVer.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgFingerVer.Properties.Appearance.Options.UseBackColor = true;
            this.rgFingerVer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgFingerVer.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Finger 10.0"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Finger 9.0")});
            this.rgFingerVer.Size = new System.Drawing.Size(404, 23);
            this.rgFingerVer.TabIndex = 0;
            this.rgFingerVer.Visible = false;
            // 
            // FrmEmpgrpEnrollFinger
            // 
            this.FrmEmpgrpEnrollFinger.Controls.Add(this.progressBarControl1);
            this.FrmEmpgrpEnrollFinger.Controls.Add(this.FrmEmpEnrollFPMessage);
            this.FrmEmpgrpEnrollFinger.Controls.Add(this.EmployeeModelCancelEnroll);
            this.FrmEmpgrpEnrollFinger.Controls.Add(this.picEdtLeft);
            this.FrmEmpgrpEnrollFinger.Controls.Add(this.picEdtFinger0);
            this.FrmEmpgrpEnrollFinger.Controls.Add(this.picEdtFinger1);
            this.FrmEmpgrpEnrollFinger.Controls.Add(this.picEdtFinger2);
            this.FrmEmpgrpEnrollFinger.Controls.Add(this.picEdtFinger9);
            this.FrmEmpgrpEnrollFinger.Controls.Add(this.picEdtFinger3);
            this.FrmEmpgrpEnrollFinger.Controls.Add(this.picEdtFinger8);
            this.FrmEmpgrpEnrollFinger.Controls.Add(this.picEdtFinger4);
            this.FrmEmpgrpEnrollFinger.Controls.Add(this.picEdtFinger7);
            this.FrmEmpgrpEnrollFinger.Controls.Add(this.picEdtRigth);
            this.FrmEmpgrpEnrollFinger.Controls.Add(this.picEdtFinger6);
            this.FrmEmpgrpEnrollFinger.Controls.Add(this.picEdtFinger5);
            this.FrmEmpgrpEnrollFinger.Enabled = false;
            this.FrmEmpgrpEnrollFinger.Location = new System.Drawing.Point(40, 136);
            this.FrmEmpgrpEnrollFinger.Name = "FrmEmpgrpEnrollFinger";
            this.FrmEmpgrpEnrollFinger.Size = new System.Drawing.Size(521, 321);
            this.FrmEmpgrpEnrollFinger.TabIndex = 44;
            this.FrmEmpgrpEnrollFinger.TabStop = false;
            this.FrmEmpgrpEnrollFinger.Text = "Enroll Finger";
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(119, 34);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.Maximum = 3;
            this.progressBarControl1.Properties.Step = 1;
            this.progressBarControl1.Size = new System.Drawing.Size(303, 18);
            this.progressBarControl1.TabIndex = 1;
            this.progressBarControl1.Visible = false;
            // 
            // FrmEmpEnrollFPMessage
            // 
            this.FrmEmpEnrollFPMessage.Location = new System.Drawing.Point(119, 69);
            this.FrmEmpEnrollFPMessage.Name = "FrmEmpEnrollFPMessage";
            this.FrmEmpEnrollFPMessage.Size = new System.Drawing.Size(0, 14);
            this.FrmEmpEnrollFPMessage.TabIndex = 2;
            // 
            // EmployeeModelCancelEnroll
            // 
            this.EmployeeModelCancelEnroll.Location = new System.Drawing.Point(195, 283);
            this.EmployeeModelCancelEnroll.Name = "EmployeeModelCancelEnroll";
            this.EmployeeModelCancelEnroll.Size = new System.Drawing.Size(157, 23);
            this.EmployeeModelCancelEnroll.TabIndex = 3;
            this.EmployeeModelCancelEnroll.Text = "Cancel enroll";
            this.EmployeeModelCancelEnroll.Click += new System.EventHandler(this.EmployeeModelCancelEnroll_Click);
            // 
            // picEdtLeft
            // 
            this.picEdtLeft.EditValue = ((object)(resources.GetObject("picEdtLeft.EditValue")));
            this.picEdtLeft.Location = new System.Drawing.Point(65, 200);
            this.picEdtLeft.Name = "picEdtLeft";
            this.picEdtLeft.Properties.AllowFocused = false;
            this.picEdtLeft.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picEdtLeft.Properties.Appearance.Options.UseBackColor = true;
            this.picEdtLeft.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEdtLeft.Size = new System.Drawing.Size(90, 83);
            this.picEdtLeft.TabIndex = 0;
            // 
            // picEdtFinger0
            // 
            this.picEdtFinger0.EditValue = global::BelviFen.UI.Properties.Resources.Finger00;
            this.picEdtFinger0.Location = new System.Drawing.Point(63, 138);
            this.picEdtFinger0.Name = "picEdtFinger0";
            this.picEdtFinger0.Properties.AllowFocused = false;
            this.picEdtFinger0.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picEdtFinger0.Properties.Appearance.Options.UseBackColor = true;
            this.picEdtFinger0.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEdtFinger0.Size = new System.Drawing.Size(26, 60);
            this.picEdtFinger0.TabIndex = 1;
            this.picEdtFinger0.Tag = "0";
            this.picEdtFinger0.Click += new System.EventHandler(this.picEdtFinger0_Click);
            // 
            // picEdtFinger1
            // 
            this.picEdtFinger1.EditValue = global::BelviFen.UI.Properties.Resources.Finger01;
            this.picEdtFinger1.Location = new System.Drawing.Point(89, 118);
            this.picEdtFinger1.Name = "picEdtFinger1";
            this.picEdtFinger1.Properties.AllowFocused = false;
            this.picEdtFinger1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picEdtFinger1.Properties.Appearance.Options.UseBackColor = true;
            this.picEdtFinger1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEdtFinger1.Size = new System.Drawing.Size(28, 75);
            this.picEdtFinger1.TabIndex = 2;
            this.picEdtFinger1.Tag = "1";
            this.picEdtFinger1.Click += new System.EventHandler(this.picEdtFinger0_Click);
            // 
            // picEdtFinger2
            // 
            this.picEdtFinger2.EditValue = global::BelviFen.UI.Properties.Resources.Finger02;
            this.picEdtFinger2.Location = new System.Drawing.Point(119, 116);
            this.picEdtFinger2.Name = "picEdtFinger2";
            this.picEdtFinger2.Properties.AllowFocused = false;
            this.picEdtFinger2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picEdtFinger2.Properties.Appearance.Options.UseBackColor = true;
            this.picEdtFinger2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEdtFinger2.Size = new System.Drawing.Size(33, 80);
            this.picEdtFinger2.TabIndex = 3;
            this.picEdtFinger2.Tag = "2";
            this.picEdtFinger2.Click += new System.EventHandler(this.picEdtFinger0_Click);
            // 
            // picEdtFinger9
            // 
            this.picEdtFinger9.EditValue = global::BelviFen.UI.Properties.Resources.Finger09;
            this.picEdtFinger9.Location = new System.Drawing.Point(451, 138);
            this.picEdtFinger9.Name = "picEdtFinger9";
            this.picEdtFinger9.Properties.AllowFocused = false;
            this.picEdtFinger9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picEdtFinger9.Properties.Appearance.Options.UseBackColor = true;
            this.picEdtFinger9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEdtFinger9.Size = new System.Drawing.Size(26, 60);
            this.picEdtFinger9.TabIndex = 11;
            this.picEdtFinger9.Tag = "9";
            this.picEdtFinger9.Click += new System.EventHandler(this.picEdtFinger0_Click);
            // 
            // picEdtFinger3
            // 
            this.picEdtFinger3.EditValue = global::BelviFen.UI.Properties.Resources.Finger03;
            this.picEdtFinger3.Location = new System.Drawing.Point(153, 136);
            this.picEdtFinger3.Name = "picEdtFinger3";
            this.picEdtFinger3.Properties.AllowFocused = false;
            this.picEdtFinger3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picEdtFinger3.Properties.Appearance.Options.UseBackColor = true;
            this.picEdtFinger3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEdtFinger3.Size = new System.Drawing.Size(41, 73);
            this.picEdtFinger3.TabIndex = 4;
            this.picEdtFinger3.Tag = "3";
            this.picEdtFinger3.Click += new System.EventHandler(this.picEdtFinger0_Click);
            // 
            // picEdtFinger8
            // 
            this.picEdtFinger8.EditValue = global::BelviFen.UI.Properties.Resources.Finger08;
            this.picEdtFinger8.Location = new System.Drawing.Point(422, 118);
            this.picEdtFinger8.Name = "picEdtFinger8";
            this.picEdtFinger8.Properties.AllowFocused = false;
            this.picEdtFinger8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picEdtFinger8.Properties.Appearance.Options.UseBackColor = true;
            this.picEdtFinger8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEdtFinger8.Size = new System.Drawing.Size(28, 75);
            this.picEdtFinger8.TabIndex = 10;
            this.picEdtFinger8.Tag = "8";
            this.picEdtFinger8.Click += new System.EventHandler(this.picEdtFinger0_Click);
            // 
            // picEdtFinger4
            // 
            this.picEdtFinger4.EditValue = global::BelviFen.UI.Properties.Resources.Finger04;
            this.picEdtFinger4.Location = new System.Drawing.Point(155, 212);
            this.picEdtFinger4.Name = "picEdtFinger4";
            this.picEdtFinger4.Properties.AllowFocused = false;
            this.picEdtFinger4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picEdtFinger4.Properties.Appearance.Options.UseBackColor = true;
            this.picEdtFinger4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEdtFinger4.Size = new System.Drawing.Size(54, 44);
            this.picEdtFinger4.TabIndex = 5;
            this.picEdtFinger4.Tag = "4";
            this.picEdtFinger4.Click += new System.EventHandler(this.picEdtFinger0_Click);
            // 
            // picEdtFinger7
            // 
            this.picEdtFinger7.EditValue = global::BelviFen.UI.Properties.Resources.Finger07;
            this.picEdtFinger7.Location = new System.Drawing.Point(388, 116);
            this.picEdtFinger7.Name = "picEdtFinger7";
            this.picEdtFinger7.Properties.AllowFocused = false;
            this.picEdtFinger7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picEdtFinger7.Properties.Appearance.Options.UseBackColor = true;
            this.picEdtFinger7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEdtFinger7.Size = new System.Drawing.Size(33, 80);
            this.picEdtFinger7.TabIndex = 9;
            this.picEdtFinger7.Tag = "7";
            this.picEdtFinger7.Click += new System.EventHandler(this.picEdtFinger0_Click);
            // 
            // picEdtRigth
            // 
            this.picEdtRigth.EditValue = ((object)(resources.GetObject("picEdtRigth.EditValue")));
            this.picEdtRigth.Location = new System.Drawing.Point(384, 200);
            this.picEdtRigth.Name = "picEdtRigth";
            this.picEdtRigth.Properties.AllowFocused = false;
            this.picEdtRigth.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picEdtRigth.Properties.Appearance.Options.UseBackColor = true;
            this.picEdtRigth.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEdtRigth.Size = new System.Drawing.Size(91, 82);
            this.picEdtRigth.TabIndex = 6;
            // 
            // picEdtFinger6
            // 
            this.picEdtFinger6.EditValue = global::BelviFen.UI.Properties.Resources.Finger06;
            this.picEdtFinger6.Location = new System.Drawing.Point(347, 136);
            this.picEdtFinger6.Name = "picEdtFinger6";
            this.picEdtFinger6.Properties.AllowFocused = false;
            this.picEdtFinger6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picEdtFinger6.Properties.Appearance.Options.UseBackColor = true;
            this.picEdtFinger6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEdtFinger6.Size = new System.Drawing.Size(41, 73);
            this.picEdtFinger6.TabIndex = 8;
            this.picEdtFinger6.Tag = "6";
            this.picEdtFinger6.Click += new System.EventHandler(this.picEdtFinger0_Click);
            // 
            // picEdtFinger5
            // 
            this.picEdtFinger5.EditValue = global::BelviFen.UI.Properties.Resources.Finger05;
            this.picEdtFinger5.Location = new System.Drawing.Point(328, 212);
            this.picEdtFinger5.Name = "picEdtFinger5";
            this.picEdtFinger5.Properties.AllowFocused = false;
            this.picEdtFinger5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picEdtFinger5.Properties.Appearance.Options.UseBackColor = true;
            this.picEdtFinger5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picEdtFinger5.Size = new System.Drawing.Size(54, 44);
            this.picEdtFinger5.TabIndex = 7;
            this.picEdtFinger5.Tag = "5";
            this.picEdtFinger5.Click += new System.EventHandler(this.picEdtFinger0_Click);
            // 
            // FrmEmpTabsheetSchedule
            // 
            this.FrmEmpTabsheetSchedule.Name = "FrmEmpTabsheetSchedule";
            this.FrmEmpTabsheetSchedule.Size = new System.Drawing.Size(780, 479);
            this.FrmEmpTabsheetSchedule.Text = "Schedule";
            // 
            // FrmEmpTabsheetPersonal
            // 
            this.FrmEmpTabsheetPersonal.Controls.Add(this.FrmEmpgrpAdditional);
            this.FrmEmpTabsheetPersonal.Controls.Add(this.FrmEmpgrpAddress);
            this.FrmEmpTabsheetPersonal.Controls.Add(this.FrmEmpgrpEmergency);
            this.FrmEmpTabsheetPersonal.Name = "FrmEmpTabsheetPersonal";
            this.FrmEmpTabsheetPersonal.PageVisible = false;
            this.FrmEmpTabsheetPersonal.Size = new System.Drawing.Size(780, 479);
            this.FrmEmpTabsheetPersonal.Text = "Personal";
            // 
            // FrmEmpgrpAdditional
            // 
            this.FrmEmpgrpAdditional.Controls.Add(this.edtEmpPayRollID);
            this.FrmEmpgrpAdditional.Controls.Add(this.FrmEmplblTitle);
            this.FrmEmpgrpAdditional.Controls.Add(this.edtEmpTitle);
            this.FrmEmpgrpAdditional.Controls.Add(this.FrmEmplblSSN);
            this.FrmEmpgrpAdditional.Controls.Add(this.edtEmpSSN);
            this.FrmEmpgrpAdditional.Controls.Add(this.FrmEmplblTimezone);
            this.FrmEmpgrpAdditional.Controls.Add(this.FrmEmplblGender);
            this.FrmEmpgrpAdditional.Controls.Add(this.edtFireReason);
            this.FrmEmpgrpAdditional.Controls.Add(this.cmbGender);
            this.FrmEmpgrpAdditional.Controls.Add(this.dtFireDate);
            this.FrmEmpgrpAdditional.Controls.Add(this.FrmEmplblPayRoleID);
            this.FrmEmpgrpAdditional.Controls.Add(this.FrmEmplblBirthDay);
            this.FrmEmpgrpAdditional.Controls.Add(this.FrmEmplblFireReason);
            this.FrmEmpgrpAdditional.Controls.Add(this.dtEmpBirthday);
            this.FrmEmpgrpAdditional.Controls.Add(this.FrmEmplblFireDate);
            this.FrmEmpgrpAdditional.Controls.Add(this.cmbTimezone);
            this.FrmEmpgrpAdditional.Location = new System.Drawing.Point(40, 323);
            this.FrmEmpgrpAdditional.Name = "FrmEmpgrpAdditional";
            this.FrmEmpgrpAdditional.Size = new System.Drawing.Size(714, 149);
            this.FrmEmpgrpAdditional.TabIndex = 90;
            this.FrmEmpgrpAdditional.TabStop = false;
            this.FrmEmpgrpAdditional.Text = "Additional";
            // 
            // edtEmpPayRollID
            // 
            this.edtEmpPayRollID.EnterMoveNextControl = true;
            this.edtEmpPayRollID.Location = new System.Drawing.Point(148, 106);
            this.edtEmpPayRollID.Name = "edtEmpPayRollID";
            this.edtEmpPayRollID.Properties.MaxLength = 64;
            this.edtEmpPayRollID.Size = new System.Drawing.Size(175, 20);
            this.edtEmpPayRollID.TabIndex = 78;
            // 
            // FrmEmplblTitle
            // 
            this.FrmEmplblTitle.Location = new System.Drawing.Point(14, 20);
            this.FrmEmplblTitle.Name = "FrmEmplblTitle";
            this.FrmEmplblTitle.Size = new System.Drawing.Size(24, 14);
            this.FrmEmplblTitle.TabIndex = 68;
            this.FrmEmplblTitle.Text = "Title";
            // 
            // edtEmpTitle
            // 
            this.edtEmpTitle.EnterMoveNextControl = true;
            this.edtEmpTitle.Location = new System.Drawing.Point(148, 14);
            this.edtEmpTitle.Name = "edtEmpTitle";
            this.edtEmpTitle.Properties.MaxLength = 64;
            this.edtEmpTitle.Size = new System.Drawing.Size(175, 20);
            this.edtEmpTitle.TabIndex = 72;
            // 
            // FrmEmplblSSN
            // 
            this.FrmEmplblSSN.Location = new System.Drawing.Point(374, 17);
            this.FrmEmplblSSN.Name = "FrmEmplblSSN";
            this.FrmEmplblSSN.Size = new System.Drawing.Size(22, 14);
            this.FrmEmplblSSN.TabIndex = 69;
            this.FrmEmplblSSN.Text = "SSN";
            // 
            // edtEmpSSN
            // 
            this.edtEmpSSN.EnterMoveNextControl = true;
            this.edtEmpSSN.Location = new System.Drawing.Point(517, 14);
            this.edtEmpSSN.Name = "edtEmpSSN";
            this.edtEmpSSN.Properties.MaxLength = 64;
            this.edtEmpSSN.Size = new System.Drawing.Size(175, 20);
            this.edtEmpSSN.TabIndex = 73;
            // 
            // FrmEmplblTimezone
            // 
            this.FrmEmplblTimezone.Location = new System.Drawing.Point(372, 77);
            this.FrmEmplblTimezone.Name = "FrmEmplblTimezone";
            this.FrmEmplblTimezone.Size = new System.Drawing.Size(53, 14);
            this.FrmEmplblTimezone.TabIndex = 72;
            this.FrmEmplblTimezone.Text = "Timezone";
            this.FrmEmplblTimezone.Visible = false;
            // 
            // FrmEmplblGender
            // 
            this.FrmEmplblGender.Location = new System.Drawing.Point(14, 46);
            this.FrmEmplblGender.Name = "FrmEmplblGender";
            this.FrmEmplblGender.Size = new System.Drawing.Size(40, 14);
            this.FrmEmplblGender.TabIndex = 46;
            this.FrmEmplblGender.Text = "Gender";
            // 
            // edtFireReason
            // 
            this.edtFireReason.EnterMoveNextControl = true;
            this.edtFireReason.Location = new System.Drawing.Point(517, 74);
            this.edtFireReason.Name = "edtFireReason";
            this.edtFireReason.Properties.MaxLength = 1024;
            this.edtFireReason.Size = new System.Drawing.Size(175, 20);
            this.edtFireReason.TabIndex = 77;
            // 
            // cmbGender
            // 
            this.cmbGender.EnterMoveNextControl = true;
            this.cmbGender.Location = new System.Drawing.Point(148, 43);
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGender.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbGender.Size = new System.Drawing.Size(175, 20);
            this.cmbGender.TabIndex = 74;
            // 
            // dtFireDate
            // 
            this.dtFireDate.EditValue = null;
            this.dtFireDate.EnterMoveNextControl = true;
            this.dtFireDate.Location = new System.Drawing.Point(148, 74);
            this.dtFireDate.Name = "dtFireDate";
            this.dtFireDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFireDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtFireDate.Size = new System.Drawing.Size(175, 20);
            this.dtFireDate.TabIndex = 76;
            // 
            // FrmEmplblPayRoleID
            // 
            this.FrmEmplblPayRoleID.Location = new System.Drawing.Point(14, 109);
            this.FrmEmplblPayRoleID.Name = "FrmEmplblPayRoleID";
            this.FrmEmplblPayRoleID.Size = new System.Drawing.Size(51, 14);
            this.FrmEmplblPayRoleID.TabIndex = 34;
            this.FrmEmplblPayRoleID.Text = "User Role";
            // 
            // FrmEmplblBirthDay
            // 
            this.FrmEmplblBirthDay.Location = new System.Drawing.Point(372, 46);
            this.FrmEmplblBirthDay.Name = "FrmEmplblBirthDay";
            this.FrmEmplblBirthDay.Size = new System.Drawing.Size(70, 14);
            this.FrmEmplblBirthDay.TabIndex = 47;
            this.FrmEmplblBirthDay.Text = "Date of Birth";
            // 
            // FrmEmplblFireReason
            // 
            this.FrmEmplblFireReason.Location = new System.Drawing.Point(374, 79);
            this.FrmEmplblFireReason.Name = "FrmEmplblFireReason";
            this.FrmEmplblFireReason.Size = new System.Drawing.Size(39, 14);
            this.FrmEmplblFireReason.TabIndex = 71;
            this.FrmEmplblFireReason.Text = "Reason";
            // 
            // dtEmpBirthday
            // 
            this.dtEmpBirthday.EditValue = null;
            this.dtEmpBirthday.EnterMoveNextControl = true;
            this.dtEmpBirthday.Location = new System.Drawing.Point(517, 43);
            this.dtEmpBirthday.Name = "dtEmpBirthday";
            this.dtEmpBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEmpBirthday.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEmpBirthday.Size = new System.Drawing.Size(175, 20);
            this.dtEmpBirthday.TabIndex = 75;
            // 
            // FrmEmplblFireDate
            // 
            this.FrmEmplblFireDate.Location = new System.Drawing.Point(14, 77);
            this.FrmEmplblFireDate.Name = "FrmEmplblFireDate";
            this.FrmEmplblFireDate.Size = new System.Drawing.Size(95, 14);
            this.FrmEmplblFireDate.TabIndex = 70;
            this.FrmEmplblFireDate.Text = "Termination Date";
            // 
            // cmbTimezone
            // 
            this.cmbTimezone.Location = new System.Drawing.Point(517, 76);
            this.cmbTimezone.Name = "cmbTimezone";
            this.cmbTimezone.Properties.MaxLength = 64;
            this.cmbTimezone.Size = new System.Drawing.Size(175, 20);
            this.cmbTimezone.TabIndex = 77;
            this.cmbTimezone.Visible = false;
            // 
            // FrmEmpgrpAddress
            // 
            this.FrmEmpgrpAddress.Controls.Add(this.FrmEmplblAddress2);
            this.FrmEmpgrpAddress.Controls.Add(this.edtEmpAddress2);
            this.FrmEmpgrpAddress.Controls.Add(this.edtEmpAddress);
            this.FrmEmpgrpAddress.Controls.Add(this.FrmEmplblAddress);
            this.FrmEmpgrpAddress.Controls.Add(this.edtCity);
            this.FrmEmpgrpAddress.Controls.Add(this.FrmEmplblCity);
            this.FrmEmpgrpAddress.Controls.Add(this.edtProvince);
            this.FrmEmpgrpAddress.Controls.Add(this.FrmEmplblProvince);
            this.FrmEmpgrpAddress.Controls.Add(this.cmbEmpCountry);
            this.FrmEmpgrpAddress.Controls.Add(this.FrmEmplblCountry);
            this.FrmEmpgrpAddress.Controls.Add(this.edtPostal);
            this.FrmEmpgrpAddress.Controls.Add(this.FrmEmplblPostal);
            this.FrmEmpgrpAddress.Controls.Add(this.edtHomePhone);
            this.FrmEmpgrpAddress.Controls.Add(this.FrmEmplblHomePhone);
            this.FrmEmpgrpAddress.Controls.Add(this.edtFax);
            this.FrmEmpgrpAddress.Controls.Add(this.FrmEmplblFax);
            this.FrmEmpgrpAddress.Controls.Add(this.edtEmail);
            this.FrmEmpgrpAddress.Controls.Add(this.FrmEmplblEmail);
            this.FrmEmpgrpAddress.Location = new System.Drawing.Point(40, 20);
            this.FrmEmpgrpAddress.Name = "FrmEmpgrpAddress";
            this.FrmEmpgrpAddress.Size = new System.Drawing.Size(714, 186);
            this.FrmEmpgrpAddress.TabIndex = 88;
            this.FrmEmpgrpAddress.TabStop = false;
            this.FrmEmpgrpAddress.Text = "Address";
            // 
            // FrmEmplblAddress2
            // 
            this.FrmEmplblAddress2.Location = new System.Drawing.Point(14, 41);
            this.FrmEmplblAddress2.Name = "FrmEmplblAddress2";
            this.FrmEmplblAddress2.Size = new System.Drawing.Size(79, 14);
            this.FrmEmplblAddress2.TabIndex = 69;
            this.FrmEmplblAddress2.Text = "Home Address";
            // 
            // edtEmpAddress2
            // 
            this.edtEmpAddress2.EnterMoveNextControl = true;
            this.edtEmpAddress2.Location = new System.Drawing.Point(148, 38);
            this.edtEmpAddress2.Name = "edtEmpAddress2";
            this.edtEmpAddress2.Properties.MaxLength = 64;
            this.edtEmpAddress2.Size = new System.Drawing.Size(546, 20);
            this.edtEmpAddress2.TabIndex = 68;
            // 
            // edtEmpAddress
            // 
            this.edtEmpAddress.EnterMoveNextControl = true;
            this.edtEmpAddress.Location = new System.Drawing.Point(148, 14);
            this.edtEmpAddress.Name = "edtEmpAddress";
            this.edtEmpAddress.Properties.MaxLength = 64;
            this.edtEmpAddress.Size = new System.Drawing.Size(546, 20);
            this.edtEmpAddress.TabIndex = 58;
            // 
            // FrmEmplblAddress
            // 
            this.FrmEmplblAddress.Location = new System.Drawing.Point(14, 17);
            this.FrmEmplblAddress.Name = "FrmEmplblAddress";
            this.FrmEmplblAddress.Size = new System.Drawing.Size(79, 14);
            this.FrmEmplblAddress.TabIndex = 48;
            this.FrmEmplblAddress.Text = "Home Address";
            // 
            // edtCity
            // 
            this.edtCity.EnterMoveNextControl = true;
            this.edtCity.Location = new System.Drawing.Point(148, 64);
            this.edtCity.Name = "edtCity";
            this.edtCity.Properties.MaxLength = 64;
            this.edtCity.Size = new System.Drawing.Size(176, 20);
            this.edtCity.TabIndex = 59;
            // 
            // FrmEmplblCity
            // 
            this.FrmEmplblCity.Location = new System.Drawing.Point(14, 67);
            this.FrmEmplblCity.Name = "FrmEmplblCity";
            this.FrmEmplblCity.Size = new System.Drawing.Size(20, 14);
            this.FrmEmplblCity.TabIndex = 50;
            this.FrmEmplblCity.Text = "City";
            // 
            // edtProvince
            // 
            this.edtProvince.EnterMoveNextControl = true;
            this.edtProvince.Location = new System.Drawing.Point(517, 64);
            this.edtProvince.Name = "edtProvince";
            this.edtProvince.Properties.MaxLength = 64;
            this.edtProvince.Size = new System.Drawing.Size(175, 20);
            this.edtProvince.TabIndex = 60;
            // 
            // FrmEmplblProvince
            // 
            this.FrmEmplblProvince.Location = new System.Drawing.Point(374, 67);
            this.FrmEmplblProvince.Name = "FrmEmplblProvince";
            this.FrmEmplblProvince.Size = new System.Drawing.Size(30, 14);
            this.FrmEmplblProvince.TabIndex = 51;
            this.FrmEmplblProvince.Text = "State";
            // 
            // cmbEmpCountry
            // 
            this.cmbEmpCountry.EnterMoveNextControl = true;
            this.cmbEmpCountry.Location = new System.Drawing.Point(148, 92);
            this.cmbEmpCountry.Name = "cmbEmpCountry";
            this.cmbEmpCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEmpCountry.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbEmpCountry.Size = new System.Drawing.Size(175, 20);
            this.cmbEmpCountry.TabIndex = 61;
            // 
            // FrmEmplblCountry
            // 
            this.FrmEmplblCountry.Location = new System.Drawing.Point(14, 98);
            this.FrmEmplblCountry.Name = "FrmEmplblCountry";
            this.FrmEmplblCountry.Size = new System.Drawing.Size(43, 14);
            this.FrmEmplblCountry.TabIndex = 49;
            this.FrmEmplblCountry.Text = "Country";
            // 
            // edtPostal
            // 
            this.edtPostal.EnterMoveNextControl = true;
            this.edtPostal.Location = new System.Drawing.Point(517, 97);
            this.edtPostal.Name = "edtPostal";
            this.edtPostal.Properties.MaxLength = 6;
            this.edtPostal.Size = new System.Drawing.Size(175, 20);
            this.edtPostal.TabIndex = 62;
            this.edtPostal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtEmpPin_KeyPress);
            // 
            // FrmEmplblPostal
            // 
            this.FrmEmplblPostal.Location = new System.Drawing.Point(374, 98);
            this.FrmEmplblPostal.Name = "FrmEmplblPostal";
            this.FrmEmplblPostal.Size = new System.Drawing.Size(32, 14);
            this.FrmEmplblPostal.TabIndex = 52;
            this.FrmEmplblPostal.Text = "Postal";
            // 
            // edtHomePhone
            // 
            this.edtHomePhone.EnterMoveNextControl = true;
            this.edtHomePhone.Location = new System.Drawing.Point(148, 121);
            this.edtHomePhone.Name = "edtHomePhone";
            this.edtHomePhone.Properties.MaxLength = 11;
            this.edtHomePhone.Size = new System.Drawing.Size(175, 20);
            this.edtHomePhone.TabIndex = 63;
            this.edtHomePhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtEmpPin_KeyPress);
            // 
            // FrmEmplblHomePhone
            // 
            this.FrmEmplblHomePhone.Location = new System.Drawing.Point(14, 124);
            this.FrmEmplblHomePhone.Name = "FrmEmplblHomePhone";
            this.FrmEmplblHomePhone.Size = new System.Drawing.Size(77, 14);
            this.FrmEmplblHomePhone.TabIndex = 53;
            this.FrmEmplblHomePhone.Text = "Phone(Home)";
            // 
            // edtFax
            // 
            this.edtFax.EnterMoveNextControl = true;
            this.edtFax.Location = new System.Drawing.Point(517, 123);
            this.edtFax.Name = "edtFax";
            this.edtFax.Properties.MaxLength = 13;
            this.edtFax.Size = new System.Drawing.Size(175, 20);
            this.edtFax.TabIndex = 65;
            this.edtFax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtFax_KeyPress);
            this.edtFax.Leave += new System.EventHandler(this.edtFax_Leave);
            // 
            // FrmEmplblFax
            // 
            this.FrmEmplblFax.Location = new System.Drawing.Point(374, 124);
            this.FrmEmplblFax.Name = "FrmEmplblFax";
            this.FrmEmplblFax.Size = new System.Drawing.Size(18, 14);
            this.FrmEmplblFax.TabIndex = 55;
            this.FrmEmplblFax.Text = "Fax";
            // 
            // edtEmail
            // 
            this.edtEmail.EnterMoveNextControl = true;
            this.edtEmail.Location = new System.Drawing.Point(148, 153);
            this.edtEmail.Name = "edtEmail";
            this.edtEmail.Properties.MaxLength = 64;
            this.edtEmail.Size = new System.Drawing.Size(175, 20);
            this.edtEmail.TabIndex = 67;
            this.edtEmail.Leave += new System.EventHandler(this.edtEmail_Leave);
            // 
            // FrmEmplblEmail
            // 
            this.FrmEmplblEmail.Location = new System.Drawing.Point(14, 156);
            this.FrmEmplblEmail.Name = "FrmEmplblEmail";
            this.FrmEmplblEmail.Size = new System.Drawing.Size(27, 14);
            this.FrmEmplblEmail.TabIndex = 66;
            this.FrmEmplblEmail.Text = "Email";
            // 
            // FrmEmpgrpEmergency
            // 
            this.FrmEmpgrpEmergency.Controls.Add(this.edtEmergencyPhone2);
            this.FrmEmpgrpEmergency.Controls.Add(this.FrmEmplblEmergencyPhone2);
            this.FrmEmpgrpEmergency.Controls.Add(this.edtEmergencyPhone1);
            this.FrmEmpgrpEmergency.Controls.Add(this.edtEmergencyAddress);
            this.FrmEmpgrpEmergency.Controls.Add(this.FrmEmplblEmergencyPhone1);
            this.FrmEmpgrpEmergency.Controls.Add(this.edtEmergencyName);
            this.FrmEmpgrpEmergency.Controls.Add(this.FrmEmplblEmergencyName);
            this.FrmEmpgrpEmergency.Controls.Add(this.FrmEmplblEmergencyAddress);
            this.FrmEmpgrpEmergency.Location = new System.Drawing.Point(40, 212);
            this.FrmEmpgrpEmergency.Name = "FrmEmpgrpEmergency";
            this.FrmEmpgrpEmergency.Size = new System.Drawing.Size(714, 106);
            this.FrmEmpgrpEmergency.TabIndex = 89;
            this.FrmEmpgrpEmergency.TabStop = false;
            this.FrmEmpgrpEmergency.Text = "Emergency Contact Info";
            // 
            // edtEmergencyPhone2
            // 
            this.edtEmergencyPhone2.EnterMoveNextControl = true;
            this.edtEmergencyPhone2.Location = new System.Drawing.Point(517, 73);
            this.edtEmergencyPhone2.Name = "edtEmergencyPhone2";
            this.edtEmergencyPhone2.Properties.MaxLength = 11;
            this.edtEmergencyPhone2.Size = new System.Drawing.Size(175, 20);
            this.edtEmergencyPhone2.TabIndex = 71;
            this.edtEmergencyPhone2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtEmpPin_KeyPress);
            // 
            // FrmEmplblEmergencyPhone2
            // 
            this.FrmEmplblEmergencyPhone2.Location = new System.Drawing.Point(374, 76);
            this.FrmEmplblEmergencyPhone2.Name = "FrmEmplblEmergencyPhone2";
            this.FrmEmplblEmergencyPhone2.Size = new System.Drawing.Size(42, 14);
            this.FrmEmplblEmergencyPhone2.TabIndex = 2;
            this.FrmEmplblEmergencyPhone2.Text = "Phone2";
            // 
            // edtEmergencyPhone1
            // 
            this.edtEmergencyPhone1.EnterMoveNextControl = true;
            this.edtEmergencyPhone1.Location = new System.Drawing.Point(148, 76);
            this.edtEmergencyPhone1.Name = "edtEmergencyPhone1";
            this.edtEmergencyPhone1.Properties.MaxLength = 11;
            this.edtEmergencyPhone1.Size = new System.Drawing.Size(175, 20);
            this.edtEmergencyPhone1.TabIndex = 70;
            this.edtEmergencyPhone1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtEmpPin_KeyPress);
            // 
            // edtEmergencyAddress
            // 
            this.edtEmergencyAddress.EnterMoveNextControl = true;
            this.edtEmergencyAddress.Location = new System.Drawing.Point(148, 17);
            this.edtEmergencyAddress.Name = "edtEmergencyAddress";
            this.edtEmergencyAddress.Properties.MaxLength = 128;
            this.edtEmergencyAddress.Size = new System.Drawing.Size(544, 20);
            this.edtEmergencyAddress.TabIndex = 68;
            // 
            // FrmEmplblEmergencyPhone1
            // 
            this.FrmEmplblEmergencyPhone1.Location = new System.Drawing.Point(14, 80);
            this.FrmEmplblEmergencyPhone1.Name = "FrmEmplblEmergencyPhone1";
            this.FrmEmplblEmergencyPhone1.Size = new System.Drawing.Size(42, 14);
            this.FrmEmplblEmergencyPhone1.TabIndex = 1;
            this.FrmEmplblEmergencyPhone1.Text = "Phone1";
            // 
            // edtEmergencyName
            // 
            this.edtEmergencyName.EnterMoveNextControl = true;
            this.edtEmergencyName.Location = new System.Drawing.Point(148, 47);
            this.edtEmergencyName.Name = "edtEmergencyName";
            this.edtEmergencyName.Properties.MaxLength = 64;
            this.edtEmergencyName.Size = new System.Drawing.Size(175, 20);
            this.edtEmergencyName.TabIndex = 69;
            // 
            // FrmEmplblEmergencyName
            // 
            this.FrmEmplblEmergencyName.Location = new System.Drawing.Point(14, 51);
            this.FrmEmplblEmergencyName.Name = "FrmEmplblEmergencyName";
            this.FrmEmplblEmergencyName.Size = new System.Drawing.Size(31, 14);
            this.FrmEmplblEmergencyName.TabIndex = 0;
            this.FrmEmplblEmergencyName.Text = "Name";
            // 
            // FrmEmplblEmergencyAddress
            // 
            this.FrmEmplblEmergencyAddress.Location = new System.Drawing.Point(12, 23);
            this.FrmEmplblEmergencyAddress.Name = "FrmEmplblEmergencyAddress";
            this.FrmEmplblEmergencyAddress.Size = new System.Drawing.Size(43, 14);
            this.FrmEmplblEmergencyAddress.TabIndex = 3;
            this.FrmEmplblEmergencyAddress.Text = "Address";
            // 
            // FrmEmpTabsheetHoliday
            // 
            this.FrmEmpTabsheetHoliday.Name = "FrmEmpTabsheetHoliday";
            this.FrmEmpTabsheetHoliday.PageVisible = false;
            this.FrmEmpTabsheetHoliday.Size = new System.Drawing.Size(780, 479);
            this.FrmEmpTabsheetHoliday.Text = "Holiday";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertImage(global::BelviFen.UI.Properties.Resources.uncheckTree, "uncheckTree", typeof(BelviFen.UI.Properties.Resources), 0);
            this.imageCollection1.Images.SetKeyName(0, "uncheckTree");
            this.imageCollection1.InsertImage(global::BelviFen.UI.Properties.Resources._checkedTree, "_checkedTree", typeof(BelviFen.UI.Properties.Resources), 1);
            this.imageCollection1.Images.SetKeyName(1, "_checkedTree");
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "JPG(*.jpg)|*.jpg|PNG(*.png)|*.png";
            // 
            // EmployeeModel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FrmEmpTabControl);
            this.Name = "EmployeeModel";
            this.Size = new System.Drawing.Size(780, 500);
            this.ParentChanged += new System.EventHandler(this.EmployeeModel_ParentChanged);
            ((System.ComponentModel.ISupportInitialize)(this.FrmEmpTabControl)).EndInit();
            this.FrmEmpTabControl.ResumeLayout(false);
            this.FrmEmpTabsheetGeneral.ResumeLayout(false);
            this.FrmEmpGrpUserGroup.ResumeLayout(false);
            this.FrmEmpGrpHourlyRate.ResumeLayout(false);
            this.FrmEmpGrpHourlyRate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHourlyRate5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHourlyRate4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHourlyRate3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHourlyRate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHourlyRate1.Properties)).EndInit();
            this.FrmEmpGrpBaseInfo.ResumeLayout(false);
            this.FrmEmpGrpBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditPhoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperationMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmEmpchkActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpPin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHireDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHireDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpCode.Properties)).EndInit();
            this.FrmEmpTabsheetEnrollFP.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnlFingers.ResumeLayout(false);
            this.FrmEmpgrpEnrollEquipment.ResumeLayout(false);
            this.FrmEmpgrpEnrollEquipment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgEnrollType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpEnrollFPcmbMachines.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgFingerVer.Properties)).EndInit();
            this.FrmEmpgrpEnrollFinger.ResumeLayout(false);
            this.FrmEmpgrpEnrollFinger.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtFinger0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtFinger1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtFinger2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtFinger9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtFinger3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtFinger8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtFinger4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtFinger7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtRigth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtFinger6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEdtFinger5.Properties)).EndInit();
            this.FrmEmpTabsheetPersonal.ResumeLayout(false);
            this.FrmEmpgrpAdditional.ResumeLayout(false);
            this.FrmEmpgrpAdditional.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpPayRollID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpSSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFireReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFireDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFireDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmpBirthday.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEmpBirthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimezone.Properties)).EndInit();
            this.FrmEmpgrpAddress.ResumeLayout(false);
            this.FrmEmpgrpAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmpCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHomePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmail.Properties)).EndInit();
            this.FrmEmpgrpEmergency.ResumeLayout(false);
            this.FrmEmpgrpEmergency.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmergencyPhone2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmergencyPhone1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmergencyAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmergencyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
