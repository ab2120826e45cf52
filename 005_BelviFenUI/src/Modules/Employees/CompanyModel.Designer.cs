namespace BelviFen.UI.Modules.Employees
{
    partial class CompanyModel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.FrmCmpTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.FrmCmpTabsheetGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.FrmCmpgrpGeneral = new System.Windows.Forms.GroupBox();
            this.edtCompanyCode = new DevExpress.XtraEditors.TextEdit();
            this.cmbOperationMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmCmplblCmpCode = new DevExpress.XtraEditors.LabelControl();
            this.FrmCmplblOperationMode = new DevExpress.XtraEditors.LabelControl();
            this.cmbPayClass = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmCmplblCmpName = new DevExpress.XtraEditors.LabelControl();
            this.FrmEmplblPayClass = new DevExpress.XtraEditors.LabelControl();
            this.edtCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.FrmlblPhotoSize = new DevExpress.XtraEditors.LabelControl();
            this.FrmCmpgrpAddress = new System.Windows.Forms.GroupBox();
            this.FrmCmplblCmpAdd1 = new DevExpress.XtraEditors.LabelControl();
            this.edtAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.FrmCmplblCmpAdd2 = new DevExpress.XtraEditors.LabelControl();
            this.edtAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.FrmCmplblCmpCity = new DevExpress.XtraEditors.LabelControl();
            this.edtWebsite = new DevExpress.XtraEditors.TextEdit();
            this.edtCity = new DevExpress.XtraEditors.TextEdit();
            this.edtEmail = new DevExpress.XtraEditors.TextEdit();
            this.FrmCmplblCmpWebsite = new DevExpress.XtraEditors.LabelControl();
            this.FrmCmplblCmpProvince = new DevExpress.XtraEditors.LabelControl();
            this.edtState = new DevExpress.XtraEditors.TextEdit();
            this.FrmCmplblCmpPostal = new DevExpress.XtraEditors.LabelControl();
            this.FrmCmplblCmpEmail = new DevExpress.XtraEditors.LabelControl();
            this.edtPostal = new DevExpress.XtraEditors.TextEdit();
            this.edtPhone = new DevExpress.XtraEditors.TextEdit();
            this.FrmCmplblCmpFax = new DevExpress.XtraEditors.LabelControl();
            this.edtFax = new DevExpress.XtraEditors.TextEdit();
            this.FrmCmplblCmpCountry = new DevExpress.XtraEditors.LabelControl();
            this.cmbCountry = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmCmplblCmpPhone = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.FrmCmpBtnClear = new DevExpress.XtraEditors.SimpleButton();
            this.FrmCmpBtnLoad = new DevExpress.XtraEditors.SimpleButton();
            this.FrmCmpTabsheetHoliday = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmCmpTabControl)).BeginInit();
            this.FrmCmpTabControl.SuspendLayout();
            this.FrmCmpTabsheetGeneral.SuspendLayout();
            this.FrmCmpgrpGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCompanyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperationMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCompanyName.Properties)).BeginInit();
            this.FrmCmpgrpAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtWebsite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FrmCmpTabControl
            // 
            this.FrmCmpTabControl.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(201)))), ((int)(((byte)(208)))));
            this.FrmCmpTabControl.Appearance.Options.UseBackColor = true;
            this.FrmCmpTabControl.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(201)))), ((int)(((byte)(208)))));
            this.FrmCmpTabControl.AppearancePage.Header.Options.UseBackColor = true;
            this.FrmCmpTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FrmCmpTabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.FrmCmpTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FrmCmpTabControl.Location = new System.Drawing.Point(0, 0);
            this.FrmCmpTabControl.Name = "FrmCmpTabControl";
            this.FrmCmpTabControl.PaintStyleName = "PropertyView";
            this.FrmCmpTabControl.SelectedTabPage = this.FrmCmpTabsheetGeneral;
            this.FrmCmpTabControl.Size = new System.Drawing.Size(770, 458);
            this.FrmCmpTabControl.TabIndex = 40;
            this.FrmCmpTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.FrmCmpTabsheetGeneral,
            this.FrmCmpTabsheetHoliday});
            // 
            // FrmCmpTabsheetGeneral
            // 
            this.FrmCmpTabsheetGeneral.Controls.Add(this.FrmCmpgrpGeneral);
            this.FrmCmpTabsheetGeneral.Controls.Add(this.FrmlblPhotoSize);
            this.FrmCmpTabsheetGeneral.Controls.Add(this.FrmCmpgrpAddress);
            this.FrmCmpTabsheetGeneral.Controls.Add(this.pictureEdit1);
            this.FrmCmpTabsheetGeneral.Controls.Add(this.FrmCmpBtnClear);
            this.FrmCmpTabsheetGeneral.Controls.Add(this.FrmCmpBtnLoad);
            this.FrmCmpTabsheetGeneral.Name = "FrmCmpTabsheetGeneral";
            this.FrmCmpTabsheetGeneral.Size = new System.Drawing.Size(770, 437);
            this.FrmCmpTabsheetGeneral.Text = "General";
            // 
            // FrmCmpgrpGeneral
            // 
            this.FrmCmpgrpGeneral.Controls.Add(this.edtCompanyCode);
            this.FrmCmpgrpGeneral.Controls.Add(this.cmbOperationMode);
            this.FrmCmpgrpGeneral.Controls.Add(this.FrmCmplblCmpCode);
            this.FrmCmpgrpGeneral.Controls.Add(this.FrmCmplblOperationMode);
            this.FrmCmpgrpGeneral.Controls.Add(this.cmbPayClass);
            this.FrmCmpgrpGeneral.Controls.Add(this.FrmCmplblCmpName);
            this.FrmCmpgrpGeneral.Controls.Add(this.FrmEmplblPayClass);
            this.FrmCmpgrpGeneral.Controls.Add(this.edtCompanyName);
            this.FrmCmpgrpGeneral.Location = new System.Drawing.Point(40, 20);
            this.FrmCmpgrpGeneral.Name = "FrmCmpgrpGeneral";
            this.FrmCmpgrpGeneral.Size = new System.Drawing.Size(337, 167);
            this.FrmCmpgrpGeneral.TabIndex = 34;
            this.FrmCmpgrpGeneral.TabStop = false;
            this.FrmCmpgrpGeneral.Text = "General";
            // 
            // edtCompanyCode
            // 
            this.edtCompanyCode.EnterMoveNextControl = true;
            this.edtCompanyCode.Location = new System.Drawing.Point(160, 21);
            this.edtCompanyCode.Name = "edtCompanyCode";
            this.edtCompanyCode.Properties.MaxLength = 5;
            this.edtCompanyCode.Size = new System.Drawing.Size(158, 20);
            this.edtCompanyCode.TabIndex = 32;
            // 
            // cmbOperationMode
            // 
            this.cmbOperationMode.EnterMoveNextControl = true;
            this.cmbOperationMode.Location = new System.Drawing.Point(160, 126);
            this.cmbOperationMode.Name = "cmbOperationMode";
            this.cmbOperationMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cmbOperationMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOperationMode.Size = new System.Drawing.Size(158, 20);
            this.cmbOperationMode.TabIndex = 37;
            this.cmbOperationMode.Visible = false;
            // 
            // FrmCmplblCmpCode
            // 
            this.FrmCmplblCmpCode.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmCmplblCmpCode.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmCmplblCmpCode.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.FrmCmplblCmpCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.FrmCmplblCmpCode.Location = new System.Drawing.Point(6, 20);
            this.FrmCmplblCmpCode.Name = "FrmCmplblCmpCode";
            this.FrmCmplblCmpCode.Size = new System.Drawing.Size(148, 33);
            this.FrmCmplblCmpCode.TabIndex = 0;
            this.FrmCmplblCmpCode.Text = "Company Code";
            // 
            // FrmCmplblOperationMode
            // 
            this.FrmCmplblOperationMode.Location = new System.Drawing.Point(21, 129);
            this.FrmCmplblOperationMode.Name = "FrmCmplblOperationMode";
            this.FrmCmplblOperationMode.Size = new System.Drawing.Size(88, 14);
            this.FrmCmplblOperationMode.TabIndex = 59;
            this.FrmCmplblOperationMode.Text = "Operation Mode";
            this.FrmCmplblOperationMode.Visible = false;
            // 
            // cmbPayClass
            // 
            this.cmbPayClass.EnterMoveNextControl = true;
            this.cmbPayClass.Location = new System.Drawing.Point(160, 91);
            this.cmbPayClass.Name = "cmbPayClass";
            this.cmbPayClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cmbPayClass.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPayClass.Size = new System.Drawing.Size(158, 20);
            this.cmbPayClass.TabIndex = 33;
            this.cmbPayClass.Visible = false;
            // 
            // FrmCmplblCmpName
            // 
            this.FrmCmplblCmpName.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmCmplblCmpName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmCmplblCmpName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.FrmCmplblCmpName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.FrmCmplblCmpName.Location = new System.Drawing.Point(6, 59);
            this.FrmCmplblCmpName.Name = "FrmCmplblCmpName";
            this.FrmCmplblCmpName.Size = new System.Drawing.Size(148, 34);
            this.FrmCmplblCmpName.TabIndex = 1;
            this.FrmCmplblCmpName.Text = "Name       Name     Name";
            // 
            // FrmEmplblPayClass
            // 
            this.FrmEmplblPayClass.Location = new System.Drawing.Point(21, 94);
            this.FrmEmplblPayClass.Name = "FrmEmplblPayClass";
            this.FrmEmplblPayClass.Size = new System.Drawing.Size(44, 14);
            this.FrmEmplblPayClass.TabIndex = 32;
            this.FrmEmplblPayClass.Text = "PayClass";
            this.FrmEmplblPayClass.Visible = false;
            // 
            // edtCompanyName
            // 
            this.edtCompanyName.EnterMoveNextControl = true;
            this.edtCompanyName.Location = new System.Drawing.Point(160, 62);
            this.edtCompanyName.Name = "edtCompanyName";
            this.edtCompanyName.Properties.MaxLength = 64;
            this.edtCompanyName.Size = new System.Drawing.Size(158, 20);
            this.edtCompanyName.TabIndex = 34;
            // 
            // FrmlblPhotoSize
            // 
            this.FrmlblPhotoSize.Location = new System.Drawing.Point(383, 20);
            this.FrmlblPhotoSize.Name = "FrmlblPhotoSize";
            this.FrmlblPhotoSize.Size = new System.Drawing.Size(27, 14);
            this.FrmlblPhotoSize.TabIndex = 25;
            this.FrmlblPhotoSize.Text = "Logo";
            // 
            // FrmCmpgrpAddress
            // 
            this.FrmCmpgrpAddress.Controls.Add(this.FrmCmplblCmpAdd1);
            this.FrmCmpgrpAddress.Controls.Add(this.edtAddress1);
            this.FrmCmpgrpAddress.Controls.Add(this.FrmCmplblCmpAdd2);
            this.FrmCmpgrpAddress.Controls.Add(this.edtAddress2);
            this.FrmCmpgrpAddress.Controls.Add(this.FrmCmplblCmpCity);
            this.FrmCmpgrpAddress.Controls.Add(this.edtWebsite);
            this.FrmCmpgrpAddress.Controls.Add(this.edtCity);
            this.FrmCmpgrpAddress.Controls.Add(this.edtEmail);
            this.FrmCmpgrpAddress.Controls.Add(this.FrmCmplblCmpWebsite);
            this.FrmCmpgrpAddress.Controls.Add(this.FrmCmplblCmpProvince);
            this.FrmCmpgrpAddress.Controls.Add(this.edtState);
            this.FrmCmpgrpAddress.Controls.Add(this.FrmCmplblCmpPostal);
            this.FrmCmpgrpAddress.Controls.Add(this.FrmCmplblCmpEmail);
            this.FrmCmpgrpAddress.Controls.Add(this.edtPostal);
            this.FrmCmpgrpAddress.Controls.Add(this.edtPhone);
            this.FrmCmpgrpAddress.Controls.Add(this.FrmCmplblCmpFax);
            this.FrmCmpgrpAddress.Controls.Add(this.edtFax);
            this.FrmCmpgrpAddress.Controls.Add(this.FrmCmplblCmpCountry);
            this.FrmCmpgrpAddress.Controls.Add(this.cmbCountry);
            this.FrmCmpgrpAddress.Controls.Add(this.FrmCmplblCmpPhone);
            this.FrmCmpgrpAddress.Location = new System.Drawing.Point(40, 193);
            this.FrmCmpgrpAddress.Name = "FrmCmpgrpAddress";
            this.FrmCmpgrpAddress.Size = new System.Drawing.Size(706, 244);
            this.FrmCmpgrpAddress.TabIndex = 35;
            this.FrmCmpgrpAddress.TabStop = false;
            this.FrmCmpgrpAddress.Text = "Address";
            // 
            // FrmCmplblCmpAdd1
            // 
            this.FrmCmplblCmpAdd1.Location = new System.Drawing.Point(21, 24);
            this.FrmCmplblCmpAdd1.Name = "FrmCmplblCmpAdd1";
            this.FrmCmplblCmpAdd1.Size = new System.Drawing.Size(50, 14);
            this.FrmCmplblCmpAdd1.TabIndex = 4;
            this.FrmCmplblCmpAdd1.Text = "Address1";
            // 
            // edtAddress1
            // 
            this.edtAddress1.EnterMoveNextControl = true;
            this.edtAddress1.Location = new System.Drawing.Point(111, 21);
            this.edtAddress1.Name = "edtAddress1";
            this.edtAddress1.Properties.MaxLength = 64;
            this.edtAddress1.Size = new System.Drawing.Size(544, 20);
            this.edtAddress1.TabIndex = 39;
            // 
            // FrmCmplblCmpAdd2
            // 
            this.FrmCmplblCmpAdd2.Location = new System.Drawing.Point(21, 59);
            this.FrmCmplblCmpAdd2.Name = "FrmCmplblCmpAdd2";
            this.FrmCmplblCmpAdd2.Size = new System.Drawing.Size(50, 14);
            this.FrmCmplblCmpAdd2.TabIndex = 5;
            this.FrmCmplblCmpAdd2.Text = "Address2";
            // 
            // edtAddress2
            // 
            this.edtAddress2.EnterMoveNextControl = true;
            this.edtAddress2.Location = new System.Drawing.Point(111, 53);
            this.edtAddress2.Name = "edtAddress2";
            this.edtAddress2.Properties.MaxLength = 64;
            this.edtAddress2.Size = new System.Drawing.Size(544, 20);
            this.edtAddress2.TabIndex = 40;
            // 
            // FrmCmplblCmpCity
            // 
            this.FrmCmplblCmpCity.Location = new System.Drawing.Point(21, 90);
            this.FrmCmplblCmpCity.Name = "FrmCmplblCmpCity";
            this.FrmCmplblCmpCity.Size = new System.Drawing.Size(20, 14);
            this.FrmCmplblCmpCity.TabIndex = 7;
            this.FrmCmplblCmpCity.Text = "City";
            // 
            // edtWebsite
            // 
            this.edtWebsite.EnterMoveNextControl = true;
            this.edtWebsite.Location = new System.Drawing.Point(449, 196);
            this.edtWebsite.Name = "edtWebsite";
            this.edtWebsite.Properties.MaxLength = 64;
            this.edtWebsite.Size = new System.Drawing.Size(206, 20);
            this.edtWebsite.TabIndex = 48;
            // 
            // edtCity
            // 
            this.edtCity.EnterMoveNextControl = true;
            this.edtCity.Location = new System.Drawing.Point(111, 87);
            this.edtCity.Name = "edtCity";
            this.edtCity.Properties.MaxLength = 64;
            this.edtCity.Size = new System.Drawing.Size(207, 20);
            this.edtCity.TabIndex = 41;
            // 
            // edtEmail
            // 
            this.edtEmail.EnterMoveNextControl = true;
            this.edtEmail.Location = new System.Drawing.Point(111, 196);
            this.edtEmail.Name = "edtEmail";
            this.edtEmail.Properties.MaxLength = 64;
            this.edtEmail.Size = new System.Drawing.Size(207, 20);
            this.edtEmail.TabIndex = 47;
            // 
            // FrmCmplblCmpWebsite
            // 
            this.FrmCmplblCmpWebsite.Location = new System.Drawing.Point(343, 199);
            this.FrmCmplblCmpWebsite.Name = "FrmCmplblCmpWebsite";
            this.FrmCmplblCmpWebsite.Size = new System.Drawing.Size(45, 14);
            this.FrmCmplblCmpWebsite.TabIndex = 30;
            this.FrmCmplblCmpWebsite.Text = "Website";
            // 
            // FrmCmplblCmpProvince
            // 
            this.FrmCmplblCmpProvince.Location = new System.Drawing.Point(346, 90);
            this.FrmCmplblCmpProvince.Name = "FrmCmplblCmpProvince";
            this.FrmCmplblCmpProvince.Size = new System.Drawing.Size(30, 14);
            this.FrmCmplblCmpProvince.TabIndex = 8;
            this.FrmCmplblCmpProvince.Text = "State";
            // 
            // edtState
            // 
            this.edtState.EnterMoveNextControl = true;
            this.edtState.Location = new System.Drawing.Point(448, 87);
            this.edtState.Name = "edtState";
            this.edtState.Properties.MaxLength = 64;
            this.edtState.Size = new System.Drawing.Size(207, 20);
            this.edtState.TabIndex = 42;
            // 
            // FrmCmplblCmpPostal
            // 
            this.FrmCmplblCmpPostal.Location = new System.Drawing.Point(346, 126);
            this.FrmCmplblCmpPostal.Name = "FrmCmplblCmpPostal";
            this.FrmCmplblCmpPostal.Size = new System.Drawing.Size(32, 14);
            this.FrmCmplblCmpPostal.TabIndex = 9;
            this.FrmCmplblCmpPostal.Text = "Postal";
            // 
            // FrmCmplblCmpEmail
            // 
            this.FrmCmplblCmpEmail.Location = new System.Drawing.Point(21, 202);
            this.FrmCmplblCmpEmail.Name = "FrmCmplblCmpEmail";
            this.FrmCmplblCmpEmail.Size = new System.Drawing.Size(27, 14);
            this.FrmCmplblCmpEmail.TabIndex = 29;
            this.FrmCmplblCmpEmail.Text = "Email";
            // 
            // edtPostal
            // 
            this.edtPostal.EnterMoveNextControl = true;
            this.edtPostal.Location = new System.Drawing.Point(448, 123);
            this.edtPostal.Name = "edtPostal";
            this.edtPostal.Properties.MaxLength = 6;
            this.edtPostal.Size = new System.Drawing.Size(207, 20);
            this.edtPostal.TabIndex = 44;
            this.edtPostal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtCompanyCode_KeyPress);
            // 
            // edtPhone
            // 
            this.edtPhone.EnterMoveNextControl = true;
            this.edtPhone.Location = new System.Drawing.Point(448, 158);
            this.edtPhone.Name = "edtPhone";
            this.edtPhone.Properties.MaxLength = 11;
            this.edtPhone.Size = new System.Drawing.Size(207, 20);
            this.edtPhone.TabIndex = 46;
            this.edtPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtCompanyCode_KeyPress);
            // 
            // FrmCmplblCmpFax
            // 
            this.FrmCmplblCmpFax.Location = new System.Drawing.Point(21, 161);
            this.FrmCmplblCmpFax.Name = "FrmCmplblCmpFax";
            this.FrmCmplblCmpFax.Size = new System.Drawing.Size(18, 14);
            this.FrmCmplblCmpFax.TabIndex = 23;
            this.FrmCmplblCmpFax.Text = "Fax";
            // 
            // edtFax
            // 
            this.edtFax.EnterMoveNextControl = true;
            this.edtFax.Location = new System.Drawing.Point(111, 158);
            this.edtFax.Name = "edtFax";
            this.edtFax.Properties.MaxLength = 13;
            this.edtFax.Size = new System.Drawing.Size(207, 20);
            this.edtFax.TabIndex = 45;
            this.edtFax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtFax_KeyPress);
            // 
            // FrmCmplblCmpCountry
            // 
            this.FrmCmplblCmpCountry.Location = new System.Drawing.Point(21, 126);
            this.FrmCmplblCmpCountry.Name = "FrmCmplblCmpCountry";
            this.FrmCmplblCmpCountry.Size = new System.Drawing.Size(43, 14);
            this.FrmCmplblCmpCountry.TabIndex = 6;
            this.FrmCmplblCmpCountry.Text = "Country";
            // 
            // cmbCountry
            // 
            this.cmbCountry.EnterMoveNextControl = true;
            this.cmbCountry.Location = new System.Drawing.Point(111, 123);
            this.cmbCountry.Name = "cmbCountry";
            this.cmbCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cmbCountry.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCountry.Size = new System.Drawing.Size(207, 20);
            this.cmbCountry.TabIndex = 43;
            // 
            // FrmCmplblCmpPhone
            // 
            this.FrmCmplblCmpPhone.Location = new System.Drawing.Point(346, 161);
            this.FrmCmplblCmpPhone.Name = "FrmCmplblCmpPhone";
            this.FrmCmplblCmpPhone.Size = new System.Drawing.Size(42, 14);
            this.FrmCmplblCmpPhone.TabIndex = 10;
            this.FrmCmplblCmpPhone.Text = "Phone1";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(383, 39);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(270, 145);
            this.pictureEdit1.TabIndex = 26;
            // 
            // FrmCmpBtnClear
            // 
            this.FrmCmpBtnClear.Location = new System.Drawing.Point(659, 79);
            this.FrmCmpBtnClear.Name = "FrmCmpBtnClear";
            this.FrmCmpBtnClear.Size = new System.Drawing.Size(75, 23);
            this.FrmCmpBtnClear.TabIndex = 38;
            this.FrmCmpBtnClear.Text = "Clear";
            // 
            // FrmCmpBtnLoad
            // 
            this.FrmCmpBtnLoad.Location = new System.Drawing.Point(659, 45);
            this.FrmCmpBtnLoad.Name = "FrmCmpBtnLoad";
            this.FrmCmpBtnLoad.Size = new System.Drawing.Size(75, 23);
            this.FrmCmpBtnLoad.TabIndex = 37;
            this.FrmCmpBtnLoad.Text = "Load";
            // 
            // FrmCmpTabsheetHoliday
            // 
            this.FrmCmpTabsheetHoliday.Name = "FrmCmpTabsheetHoliday";
            this.FrmCmpTabsheetHoliday.Size = new System.Drawing.Size(770, 437);
            this.FrmCmpTabsheetHoliday.Text = "Holiday";
            // 
            // CompanyModel
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FrmCmpTabControl);
            this.Name = "CompanyModel";
            this.Size = new System.Drawing.Size(770, 458);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmCmpTabControl)).EndInit();
            this.FrmCmpTabControl.ResumeLayout(false);
            this.FrmCmpTabsheetGeneral.ResumeLayout(false);
            this.FrmCmpTabsheetGeneral.PerformLayout();
            this.FrmCmpgrpGeneral.ResumeLayout(false);
            this.FrmCmpgrpGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCompanyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOperationMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPayClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCompanyName.Properties)).EndInit();
            this.FrmCmpgrpAddress.ResumeLayout(false);
            this.FrmCmpgrpAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtWebsite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevExpress.XtraTab.XtraTabControl FrmCmpTabControl;
        private DevExpress.XtraTab.XtraTabPage FrmCmpTabsheetGeneral;
        private System.Windows.Forms.GroupBox FrmCmpgrpGeneral;
        private DevExpress.XtraEditors.TextEdit edtCompanyCode;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOperationMode;
        private DevExpress.XtraEditors.LabelControl FrmCmplblCmpCode;
        private DevExpress.XtraEditors.LabelControl FrmCmplblOperationMode;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPayClass;
        private DevExpress.XtraEditors.LabelControl FrmCmplblCmpName;
        private DevExpress.XtraEditors.LabelControl FrmEmplblPayClass;
        private DevExpress.XtraEditors.TextEdit edtCompanyName;
        private DevExpress.XtraEditors.LabelControl FrmlblPhotoSize;
        private System.Windows.Forms.GroupBox FrmCmpgrpAddress;
        private DevExpress.XtraEditors.LabelControl FrmCmplblCmpAdd1;
        private DevExpress.XtraEditors.TextEdit edtAddress1;
        private DevExpress.XtraEditors.LabelControl FrmCmplblCmpAdd2;
        private DevExpress.XtraEditors.TextEdit edtAddress2;
        private DevExpress.XtraEditors.LabelControl FrmCmplblCmpCity;
        private DevExpress.XtraEditors.TextEdit edtWebsite;
        private DevExpress.XtraEditors.TextEdit edtCity;
        private DevExpress.XtraEditors.TextEdit edtEmail;
        private DevExpress.XtraEditors.LabelControl FrmCmplblCmpWebsite;
        private DevExpress.XtraEditors.LabelControl FrmCmplblCmpProvince;
        private DevExpress.XtraEditors.TextEdit edtState;
        private DevExpress.XtraEditors.LabelControl FrmCmplblCmpPostal;
        private DevExpress.XtraEditors.LabelControl FrmCmplblCmpEmail;
        private DevExpress.XtraEditors.TextEdit edtPostal;
        private DevExpress.XtraEditors.TextEdit edtPhone;
        private DevExpress.XtraEditors.LabelControl FrmCmplblCmpFax;
        private DevExpress.XtraEditors.TextEdit edtFax;
        private DevExpress.XtraEditors.LabelControl FrmCmplblCmpCountry;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCountry;
        private DevExpress.XtraEditors.LabelControl FrmCmplblCmpPhone;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton FrmCmpBtnClear;
        private DevExpress.XtraEditors.SimpleButton FrmCmpBtnLoad;
        private DevExpress.XtraTab.XtraTabPage FrmCmpTabsheetHoliday;


    }
}
