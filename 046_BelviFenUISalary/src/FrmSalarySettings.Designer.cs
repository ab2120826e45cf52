namespace BelviFen.UI.Salary
{
    partial class FrmSalarySettings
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
            this.FrmSSGBHRA = new System.Windows.Forms.GroupBox();
            this.FrmSSCBHRA = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmSSBtnHRA = new BelviFen.LorriNo.SimpleButton();
            this.FrmSSTEHRA = new DevExpress.XtraEditors.TextEdit();
            this.FrmSSGBConveyance = new System.Windows.Forms.GroupBox();
            this.FrmSSCBConveyance = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmSSBtnConveyance = new BelviFen.LorriNo.SimpleButton();
            this.FrmSSTEConveyance = new DevExpress.XtraEditors.TextEdit();
            this.FrmSSGBOT = new System.Windows.Forms.GroupBox();
            this.FrmSSCBOT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmSSBtnOT = new BelviFen.LorriNo.SimpleButton();
            this.FrmSSTEOT = new DevExpress.XtraEditors.TextEdit();
            this.FrmSSGBDA = new System.Windows.Forms.GroupBox();
            this.FrmSSCBDA = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmSSBtnDA = new BelviFen.LorriNo.SimpleButton();
            this.FrmSSTEDA = new DevExpress.XtraEditors.TextEdit();
            this.FrmSSGBTDS = new System.Windows.Forms.GroupBox();
            this.FrmSSCBTDS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmSSBtnTDS = new BelviFen.LorriNo.SimpleButton();
            this.FrmSSTETDS = new DevExpress.XtraEditors.TextEdit();
            this.FrmSSGBPT = new System.Windows.Forms.GroupBox();
            this.FrmSSBtnPT = new BelviFen.LorriNo.SimpleButton();
            this.FrmSSTEPT = new DevExpress.XtraEditors.TextEdit();
            this.FrmSSCBPT = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmSSGBESIC = new System.Windows.Forms.GroupBox();
            this.FrmSSCBESIC = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmSSLCEmpESIC = new DevExpress.XtraEditors.LabelControl();
            this.FrmSSBtnEmpESIC = new BelviFen.LorriNo.SimpleButton();
            this.FrmSSLCCmpESIC = new DevExpress.XtraEditors.LabelControl();
            this.FrmSSTEEmpESIC = new DevExpress.XtraEditors.TextEdit();
            this.FrmSSBtnCmpESIC = new BelviFen.LorriNo.SimpleButton();
            this.FrmSSTECmpESIC = new DevExpress.XtraEditors.TextEdit();
            this.FrmSSGBPF = new System.Windows.Forms.GroupBox();
            this.FrmSSLCEmpPF = new DevExpress.XtraEditors.LabelControl();
            this.FrmSSCBPF = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmSSLCCmpPF = new DevExpress.XtraEditors.LabelControl();
            this.FrmSSBtnEmpPF = new BelviFen.LorriNo.SimpleButton();
            this.FrmSSTEEmpPF = new DevExpress.XtraEditors.TextEdit();
            this.FrmSSBtnCmpPF = new BelviFen.LorriNo.SimpleButton();
            this.FrmSSTECmpPF = new DevExpress.XtraEditors.TextEdit();
            this.FrmSSBtnSave = new BelviFen.LorriNo.SimpleButton();
            this.FrmSSGBBasic = new System.Windows.Forms.GroupBox();
            this.FrmSSCBBasic = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FrmSSBtnBasic = new BelviFen.LorriNo.SimpleButton();
            this.FrmSSTEBasic = new DevExpress.XtraEditors.TextEdit();
            this.FrmSSGBEarning = new System.Windows.Forms.GroupBox();
            this.FrmSSGBDedection = new System.Windows.Forms.GroupBox();
            this.lblSettingPeriod = new DevExpress.XtraEditors.LabelControl();
            this.lbCalculatePayrollUsing = new DevExpress.XtraEditors.LabelControl();
            this.cbSettingPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbCPU = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spCPU = new DevExpress.XtraEditors.SpinEdit();
            this.FrmSSGBHRA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSCBHRA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSTEHRA.Properties)).BeginInit();
            this.FrmSSGBConveyance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSCBConveyance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSTEConveyance.Properties)).BeginInit();
            this.FrmSSGBOT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSCBOT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSTEOT.Properties)).BeginInit();
            this.FrmSSGBDA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSCBDA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSTEDA.Properties)).BeginInit();
            this.FrmSSGBTDS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSCBTDS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSTETDS.Properties)).BeginInit();
            this.FrmSSGBPT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSTEPT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSCBPT.Properties)).BeginInit();
            this.FrmSSGBESIC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSCBESIC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSTEEmpESIC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSTECmpESIC.Properties)).BeginInit();
            this.FrmSSGBPF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSCBPF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSTEEmpPF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSTECmpPF.Properties)).BeginInit();
            this.FrmSSGBBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSCBBasic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSTEBasic.Properties)).BeginInit();
            this.FrmSSGBEarning.SuspendLayout();
            this.FrmSSGBDedection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbSettingPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCPU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spCPU.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // FrmSSGBHRA
            // 
            this.FrmSSGBHRA.Controls.Add(this.FrmSSCBHRA);
            this.FrmSSGBHRA.Controls.Add(this.FrmSSBtnHRA);
            this.FrmSSGBHRA.Controls.Add(this.FrmSSTEHRA);
            this.FrmSSGBHRA.Location = new System.Drawing.Point(6, 83);
            this.FrmSSGBHRA.Name = "FrmSSGBHRA";
            this.FrmSSGBHRA.Size = new System.Drawing.Size(436, 56);
            this.FrmSSGBHRA.TabIndex = 0;
            this.FrmSSGBHRA.TabStop = false;
            this.FrmSSGBHRA.Text = "HRA Settings";
            // 
            // FrmSSCBHRA
            // 
            this.FrmSSCBHRA.Location = new System.Drawing.Point(8, 20);
            this.FrmSSCBHRA.Name = "FrmSSCBHRA";
            this.FrmSSCBHRA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FrmSSCBHRA.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.FrmSSCBHRA.Size = new System.Drawing.Size(100, 20);
            this.FrmSSCBHRA.TabIndex = 10;
            // 
            // FrmSSBtnHRA
            // 
            this.FrmSSBtnHRA.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmSSBtnHRA.Appearance.Options.UseBackColor = true;
            this.FrmSSBtnHRA.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FrmSSBtnHRA.Location = new System.Drawing.Point(347, 19);
            this.FrmSSBtnHRA.Name = "FrmSSBtnHRA";
            this.FrmSSBtnHRA.Size = new System.Drawing.Size(83, 25);
            this.FrmSSBtnHRA.TabIndex = 2;
            this.FrmSSBtnHRA.Click += new System.EventHandler(this.FrmSSBtnHRA_Click);
            // 
            // FrmSSTEHRA
            // 
            this.FrmSSTEHRA.EnterMoveNextControl = true;
            this.FrmSSTEHRA.Location = new System.Drawing.Point(122, 21);
            this.FrmSSTEHRA.Name = "FrmSSTEHRA";
            this.FrmSSTEHRA.Properties.MaxLength = 64;
            this.FrmSSTEHRA.Size = new System.Drawing.Size(219, 20);
            this.FrmSSTEHRA.TabIndex = 1;
            // 
            // FrmSSGBConveyance
            // 
            this.FrmSSGBConveyance.Controls.Add(this.FrmSSCBConveyance);
            this.FrmSSGBConveyance.Controls.Add(this.FrmSSBtnConveyance);
            this.FrmSSGBConveyance.Controls.Add(this.FrmSSTEConveyance);
            this.FrmSSGBConveyance.Location = new System.Drawing.Point(6, 145);
            this.FrmSSGBConveyance.Name = "FrmSSGBConveyance";
            this.FrmSSGBConveyance.Size = new System.Drawing.Size(436, 56);
            this.FrmSSGBConveyance.TabIndex = 1;
            this.FrmSSGBConveyance.TabStop = false;
            this.FrmSSGBConveyance.Text = "Conveyance Settings";
            // 
            // FrmSSCBConveyance
            // 
            this.FrmSSCBConveyance.Location = new System.Drawing.Point(8, 21);
            this.FrmSSCBConveyance.Name = "FrmSSCBConveyance";
            this.FrmSSCBConveyance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FrmSSCBConveyance.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.FrmSSCBConveyance.Size = new System.Drawing.Size(100, 20);
            this.FrmSSCBConveyance.TabIndex = 11;
            // 
            // FrmSSBtnConveyance
            // 
            this.FrmSSBtnConveyance.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmSSBtnConveyance.Appearance.Options.UseBackColor = true;
            this.FrmSSBtnConveyance.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FrmSSBtnConveyance.Location = new System.Drawing.Point(347, 19);
            this.FrmSSBtnConveyance.Name = "FrmSSBtnConveyance";
            this.FrmSSBtnConveyance.Size = new System.Drawing.Size(83, 25);
            this.FrmSSBtnConveyance.TabIndex = 2;
            this.FrmSSBtnConveyance.Click += new System.EventHandler(this.FrmSSBtnHRA_Click);
            // 
            // FrmSSTEConveyance
            // 
            this.FrmSSTEConveyance.EnterMoveNextControl = true;
            this.FrmSSTEConveyance.Location = new System.Drawing.Point(122, 21);
            this.FrmSSTEConveyance.Name = "FrmSSTEConveyance";
            this.FrmSSTEConveyance.Properties.MaxLength = 64;
            this.FrmSSTEConveyance.Size = new System.Drawing.Size(219, 20);
            this.FrmSSTEConveyance.TabIndex = 1;
            // 
            // FrmSSGBOT
            // 
            this.FrmSSGBOT.Controls.Add(this.FrmSSCBOT);
            this.FrmSSGBOT.Controls.Add(this.FrmSSBtnOT);
            this.FrmSSGBOT.Controls.Add(this.FrmSSTEOT);
            this.FrmSSGBOT.Location = new System.Drawing.Point(6, 269);
            this.FrmSSGBOT.Name = "FrmSSGBOT";
            this.FrmSSGBOT.Size = new System.Drawing.Size(436, 56);
            this.FrmSSGBOT.TabIndex = 3;
            this.FrmSSGBOT.TabStop = false;
            this.FrmSSGBOT.Text = "OT Per Hour Settings";
            // 
            // FrmSSCBOT
            // 
            this.FrmSSCBOT.Location = new System.Drawing.Point(8, 21);
            this.FrmSSCBOT.Name = "FrmSSCBOT";
            this.FrmSSCBOT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FrmSSCBOT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.FrmSSCBOT.Size = new System.Drawing.Size(100, 20);
            this.FrmSSCBOT.TabIndex = 13;
            // 
            // FrmSSBtnOT
            // 
            this.FrmSSBtnOT.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmSSBtnOT.Appearance.Options.UseBackColor = true;
            this.FrmSSBtnOT.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FrmSSBtnOT.Location = new System.Drawing.Point(347, 19);
            this.FrmSSBtnOT.Name = "FrmSSBtnOT";
            this.FrmSSBtnOT.Size = new System.Drawing.Size(83, 25);
            this.FrmSSBtnOT.TabIndex = 2;
            this.FrmSSBtnOT.Click += new System.EventHandler(this.FrmSSBtnHRA_Click);
            // 
            // FrmSSTEOT
            // 
            this.FrmSSTEOT.EnterMoveNextControl = true;
            this.FrmSSTEOT.Location = new System.Drawing.Point(122, 21);
            this.FrmSSTEOT.Name = "FrmSSTEOT";
            this.FrmSSTEOT.Properties.MaxLength = 64;
            this.FrmSSTEOT.Size = new System.Drawing.Size(219, 20);
            this.FrmSSTEOT.TabIndex = 1;
            // 
            // FrmSSGBDA
            // 
            this.FrmSSGBDA.Controls.Add(this.FrmSSCBDA);
            this.FrmSSGBDA.Controls.Add(this.FrmSSBtnDA);
            this.FrmSSGBDA.Controls.Add(this.FrmSSTEDA);
            this.FrmSSGBDA.Location = new System.Drawing.Point(6, 207);
            this.FrmSSGBDA.Name = "FrmSSGBDA";
            this.FrmSSGBDA.Size = new System.Drawing.Size(436, 56);
            this.FrmSSGBDA.TabIndex = 2;
            this.FrmSSGBDA.TabStop = false;
            this.FrmSSGBDA.Text = "DA Settings";
            // 
            // FrmSSCBDA
            // 
            this.FrmSSCBDA.Location = new System.Drawing.Point(8, 21);
            this.FrmSSCBDA.Name = "FrmSSCBDA";
            this.FrmSSCBDA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FrmSSCBDA.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.FrmSSCBDA.Size = new System.Drawing.Size(100, 20);
            this.FrmSSCBDA.TabIndex = 12;
            // 
            // FrmSSBtnDA
            // 
            this.FrmSSBtnDA.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmSSBtnDA.Appearance.Options.UseBackColor = true;
            this.FrmSSBtnDA.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FrmSSBtnDA.Location = new System.Drawing.Point(347, 19);
            this.FrmSSBtnDA.Name = "FrmSSBtnDA";
            this.FrmSSBtnDA.Size = new System.Drawing.Size(83, 25);
            this.FrmSSBtnDA.TabIndex = 2;
            this.FrmSSBtnDA.Click += new System.EventHandler(this.FrmSSBtnHRA_Click);
            // 
            // FrmSSTEDA
            // 
            this.FrmSSTEDA.EnterMoveNextControl = true;
            this.FrmSSTEDA.Location = new System.Drawing.Point(122, 21);
            this.FrmSSTEDA.Name = "FrmSSTEDA";
            this.FrmSSTEDA.Properties.MaxLength = 64;
            this.FrmSSTEDA.Size = new System.Drawing.Size(219, 20);
            this.FrmSSTEDA.TabIndex = 1;
            // 
            // FrmSSGBTDS
            // 
            this.FrmSSGBTDS.Controls.Add(this.FrmSSCBTDS);
            this.FrmSSGBTDS.Controls.Add(this.FrmSSBtnTDS);
            this.FrmSSGBTDS.Controls.Add(this.FrmSSTETDS);
            this.FrmSSGBTDS.Location = new System.Drawing.Point(6, 333);
            this.FrmSSGBTDS.Name = "FrmSSGBTDS";
            this.FrmSSGBTDS.Size = new System.Drawing.Size(490, 56);
            this.FrmSSGBTDS.TabIndex = 5;
            this.FrmSSGBTDS.TabStop = false;
            this.FrmSSGBTDS.Text = "TDS Settings";
            // 
            // FrmSSCBTDS
            // 
            this.FrmSSCBTDS.Location = new System.Drawing.Point(8, 21);
            this.FrmSSCBTDS.Name = "FrmSSCBTDS";
            this.FrmSSCBTDS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FrmSSCBTDS.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.FrmSSCBTDS.Size = new System.Drawing.Size(100, 20);
            this.FrmSSCBTDS.TabIndex = 14;
            // 
            // FrmSSBtnTDS
            // 
            this.FrmSSBtnTDS.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmSSBtnTDS.Appearance.Options.UseBackColor = true;
            this.FrmSSBtnTDS.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FrmSSBtnTDS.Location = new System.Drawing.Point(400, 16);
            this.FrmSSBtnTDS.Name = "FrmSSBtnTDS";
            this.FrmSSBtnTDS.Size = new System.Drawing.Size(83, 25);
            this.FrmSSBtnTDS.TabIndex = 2;
            this.FrmSSBtnTDS.Click += new System.EventHandler(this.FrmSSBtnHRA_Click);
            // 
            // FrmSSTETDS
            // 
            this.FrmSSTETDS.EnterMoveNextControl = true;
            this.FrmSSTETDS.Location = new System.Drawing.Point(122, 21);
            this.FrmSSTETDS.Name = "FrmSSTETDS";
            this.FrmSSTETDS.Properties.MaxLength = 64;
            this.FrmSSTETDS.Size = new System.Drawing.Size(273, 20);
            this.FrmSSTETDS.TabIndex = 1;
            // 
            // FrmSSGBPT
            // 
            this.FrmSSGBPT.Controls.Add(this.FrmSSBtnPT);
            this.FrmSSGBPT.Controls.Add(this.FrmSSTEPT);
            this.FrmSSGBPT.Controls.Add(this.FrmSSCBPT);
            this.FrmSSGBPT.Location = new System.Drawing.Point(6, 271);
            this.FrmSSGBPT.Name = "FrmSSGBPT";
            this.FrmSSGBPT.Size = new System.Drawing.Size(490, 56);
            this.FrmSSGBPT.TabIndex = 4;
            this.FrmSSGBPT.TabStop = false;
            this.FrmSSGBPT.Text = "PT Settings";
            // 
            // FrmSSBtnPT
            // 
            this.FrmSSBtnPT.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmSSBtnPT.Appearance.Options.UseBackColor = true;
            this.FrmSSBtnPT.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FrmSSBtnPT.Location = new System.Drawing.Point(400, 19);
            this.FrmSSBtnPT.Name = "FrmSSBtnPT";
            this.FrmSSBtnPT.Size = new System.Drawing.Size(83, 25);
            this.FrmSSBtnPT.TabIndex = 2;
            this.FrmSSBtnPT.Click += new System.EventHandler(this.FrmSSBtnHRA_Click);
            // 
            // FrmSSTEPT
            // 
            this.FrmSSTEPT.EnterMoveNextControl = true;
            this.FrmSSTEPT.Location = new System.Drawing.Point(122, 21);
            this.FrmSSTEPT.Name = "FrmSSTEPT";
            this.FrmSSTEPT.Properties.MaxLength = 64;
            this.FrmSSTEPT.Size = new System.Drawing.Size(273, 20);
            this.FrmSSTEPT.TabIndex = 1;
            // 
            // FrmSSCBPT
            // 
            this.FrmSSCBPT.Location = new System.Drawing.Point(8, 22);
            this.FrmSSCBPT.Name = "FrmSSCBPT";
            this.FrmSSCBPT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FrmSSCBPT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.FrmSSCBPT.Size = new System.Drawing.Size(100, 20);
            this.FrmSSCBPT.TabIndex = 15;
            // 
            // FrmSSGBESIC
            // 
            this.FrmSSGBESIC.Controls.Add(this.FrmSSCBESIC);
            this.FrmSSGBESIC.Controls.Add(this.FrmSSLCEmpESIC);
            this.FrmSSGBESIC.Controls.Add(this.FrmSSBtnEmpESIC);
            this.FrmSSGBESIC.Controls.Add(this.FrmSSLCCmpESIC);
            this.FrmSSGBESIC.Controls.Add(this.FrmSSTEEmpESIC);
            this.FrmSSGBESIC.Controls.Add(this.FrmSSBtnCmpESIC);
            this.FrmSSGBESIC.Controls.Add(this.FrmSSTECmpESIC);
            this.FrmSSGBESIC.Location = new System.Drawing.Point(6, 145);
            this.FrmSSGBESIC.Name = "FrmSSGBESIC";
            this.FrmSSGBESIC.Size = new System.Drawing.Size(490, 118);
            this.FrmSSGBESIC.TabIndex = 7;
            this.FrmSSGBESIC.TabStop = false;
            this.FrmSSGBESIC.Text = "ESIC Settings";
            // 
            // FrmSSCBESIC
            // 
            this.FrmSSCBESIC.Location = new System.Drawing.Point(8, 21);
            this.FrmSSCBESIC.Name = "FrmSSCBESIC";
            this.FrmSSCBESIC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FrmSSCBESIC.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.FrmSSCBESIC.Size = new System.Drawing.Size(100, 20);
            this.FrmSSCBESIC.TabIndex = 17;
            // 
            // FrmSSLCEmpESIC
            // 
            this.FrmSSLCEmpESIC.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmSSLCEmpESIC.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmSSLCEmpESIC.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.FrmSSLCEmpESIC.Location = new System.Drawing.Point(8, 82);
            this.FrmSSLCEmpESIC.Name = "FrmSSLCEmpESIC";
            this.FrmSSLCEmpESIC.Size = new System.Drawing.Size(138, 14);
            this.FrmSSLCEmpESIC.TabIndex = 51;
            this.FrmSSLCEmpESIC.Text = "Employee Contibution";
            // 
            // FrmSSBtnEmpESIC
            // 
            this.FrmSSBtnEmpESIC.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmSSBtnEmpESIC.Appearance.Options.UseBackColor = true;
            this.FrmSSBtnEmpESIC.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FrmSSBtnEmpESIC.Location = new System.Drawing.Point(401, 81);
            this.FrmSSBtnEmpESIC.Name = "FrmSSBtnEmpESIC";
            this.FrmSSBtnEmpESIC.Size = new System.Drawing.Size(83, 25);
            this.FrmSSBtnEmpESIC.TabIndex = 4;
            this.FrmSSBtnEmpESIC.Click += new System.EventHandler(this.FrmSSBtnHRA_Click);
            // 
            // FrmSSLCCmpESIC
            // 
            this.FrmSSLCCmpESIC.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmSSLCCmpESIC.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmSSLCCmpESIC.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.FrmSSLCCmpESIC.Location = new System.Drawing.Point(8, 51);
            this.FrmSSLCCmpESIC.Name = "FrmSSLCCmpESIC";
            this.FrmSSLCCmpESIC.Size = new System.Drawing.Size(136, 14);
            this.FrmSSLCCmpESIC.TabIndex = 50;
            this.FrmSSLCCmpESIC.Text = "Company Contibution";
            // 
            // FrmSSTEEmpESIC
            // 
            this.FrmSSTEEmpESIC.EnterMoveNextControl = true;
            this.FrmSSTEEmpESIC.Location = new System.Drawing.Point(166, 82);
            this.FrmSSTEEmpESIC.Name = "FrmSSTEEmpESIC";
            this.FrmSSTEEmpESIC.Properties.MaxLength = 64;
            this.FrmSSTEEmpESIC.Size = new System.Drawing.Size(229, 20);
            this.FrmSSTEEmpESIC.TabIndex = 3;
            // 
            // FrmSSBtnCmpESIC
            // 
            this.FrmSSBtnCmpESIC.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmSSBtnCmpESIC.Appearance.Options.UseBackColor = true;
            this.FrmSSBtnCmpESIC.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FrmSSBtnCmpESIC.Location = new System.Drawing.Point(401, 43);
            this.FrmSSBtnCmpESIC.Name = "FrmSSBtnCmpESIC";
            this.FrmSSBtnCmpESIC.Size = new System.Drawing.Size(83, 25);
            this.FrmSSBtnCmpESIC.TabIndex = 2;
            this.FrmSSBtnCmpESIC.Click += new System.EventHandler(this.FrmSSBtnHRA_Click);
            // 
            // FrmSSTECmpESIC
            // 
            this.FrmSSTECmpESIC.EnterMoveNextControl = true;
            this.FrmSSTECmpESIC.Location = new System.Drawing.Point(166, 48);
            this.FrmSSTECmpESIC.Name = "FrmSSTECmpESIC";
            this.FrmSSTECmpESIC.Properties.MaxLength = 64;
            this.FrmSSTECmpESIC.Size = new System.Drawing.Size(229, 20);
            this.FrmSSTECmpESIC.TabIndex = 1;
            // 
            // FrmSSGBPF
            // 
            this.FrmSSGBPF.Controls.Add(this.FrmSSLCEmpPF);
            this.FrmSSGBPF.Controls.Add(this.FrmSSCBPF);
            this.FrmSSGBPF.Controls.Add(this.FrmSSLCCmpPF);
            this.FrmSSGBPF.Controls.Add(this.FrmSSBtnEmpPF);
            this.FrmSSGBPF.Controls.Add(this.FrmSSTEEmpPF);
            this.FrmSSGBPF.Controls.Add(this.FrmSSBtnCmpPF);
            this.FrmSSGBPF.Controls.Add(this.FrmSSTECmpPF);
            this.FrmSSGBPF.Location = new System.Drawing.Point(6, 21);
            this.FrmSSGBPF.Name = "FrmSSGBPF";
            this.FrmSSGBPF.Size = new System.Drawing.Size(490, 118);
            this.FrmSSGBPF.TabIndex = 6;
            this.FrmSSGBPF.TabStop = false;
            this.FrmSSGBPF.Text = "PF Settings";
            // 
            // FrmSSLCEmpPF
            // 
            this.FrmSSLCEmpPF.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmSSLCEmpPF.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmSSLCEmpPF.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.FrmSSLCEmpPF.Location = new System.Drawing.Point(8, 82);
            this.FrmSSLCEmpPF.Name = "FrmSSLCEmpPF";
            this.FrmSSLCEmpPF.Size = new System.Drawing.Size(135, 14);
            this.FrmSSLCEmpPF.TabIndex = 49;
            this.FrmSSLCEmpPF.Text = "Employer Contibution";
            // 
            // FrmSSCBPF
            // 
            this.FrmSSCBPF.Location = new System.Drawing.Point(8, 21);
            this.FrmSSCBPF.Name = "FrmSSCBPF";
            this.FrmSSCBPF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FrmSSCBPF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.FrmSSCBPF.Size = new System.Drawing.Size(100, 20);
            this.FrmSSCBPF.TabIndex = 16;
            // 
            // FrmSSLCCmpPF
            // 
            this.FrmSSLCCmpPF.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmSSLCCmpPF.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.FrmSSLCCmpPF.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.FrmSSLCCmpPF.Location = new System.Drawing.Point(8, 51);
            this.FrmSSLCCmpPF.Name = "FrmSSLCCmpPF";
            this.FrmSSLCCmpPF.Size = new System.Drawing.Size(136, 14);
            this.FrmSSLCCmpPF.TabIndex = 48;
            this.FrmSSLCCmpPF.Text = "Company Contibution";
            // 
            // FrmSSBtnEmpPF
            // 
            this.FrmSSBtnEmpPF.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmSSBtnEmpPF.Appearance.Options.UseBackColor = true;
            this.FrmSSBtnEmpPF.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FrmSSBtnEmpPF.Location = new System.Drawing.Point(401, 74);
            this.FrmSSBtnEmpPF.Name = "FrmSSBtnEmpPF";
            this.FrmSSBtnEmpPF.Size = new System.Drawing.Size(83, 25);
            this.FrmSSBtnEmpPF.TabIndex = 4;
            this.FrmSSBtnEmpPF.Click += new System.EventHandler(this.FrmSSBtnHRA_Click);
            // 
            // FrmSSTEEmpPF
            // 
            this.FrmSSTEEmpPF.EnterMoveNextControl = true;
            this.FrmSSTEEmpPF.Location = new System.Drawing.Point(166, 79);
            this.FrmSSTEEmpPF.Name = "FrmSSTEEmpPF";
            this.FrmSSTEEmpPF.Properties.MaxLength = 64;
            this.FrmSSTEEmpPF.Size = new System.Drawing.Size(229, 20);
            this.FrmSSTEEmpPF.TabIndex = 3;
            // 
            // FrmSSBtnCmpPF
            // 
            this.FrmSSBtnCmpPF.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmSSBtnCmpPF.Appearance.Options.UseBackColor = true;
            this.FrmSSBtnCmpPF.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FrmSSBtnCmpPF.Location = new System.Drawing.Point(401, 43);
            this.FrmSSBtnCmpPF.Name = "FrmSSBtnCmpPF";
            this.FrmSSBtnCmpPF.Size = new System.Drawing.Size(83, 25);
            this.FrmSSBtnCmpPF.TabIndex = 2;
            this.FrmSSBtnCmpPF.Click += new System.EventHandler(this.FrmSSBtnHRA_Click);
            // 
            // FrmSSTECmpPF
            // 
            this.FrmSSTECmpPF.EnterMoveNextControl = true;
            this.FrmSSTECmpPF.Location = new System.Drawing.Point(166, 48);
            this.FrmSSTECmpPF.Name = "FrmSSTECmpPF";
            this.FrmSSTECmpPF.Properties.MaxLength = 64;
            this.FrmSSTECmpPF.Size = new System.Drawing.Size(229, 20);
            this.FrmSSTECmpPF.TabIndex = 1;
            // 
            // FrmSSBtnSave
            // 
            this.FrmSSBtnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmSSBtnSave.Appearance.Options.UseBackColor = true;
            this.FrmSSBtnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FrmSSBtnSave.Location = new System.Drawing.Point(801, 515);
            this.FrmSSBtnSave.Name = "FrmSSBtnSave";
            this.FrmSSBtnSave.Size = new System.Drawing.Size(83, 25);
            this.FrmSSBtnSave.TabIndex = 9;
            this.FrmSSBtnSave.Click += new System.EventHandler(this.FrmSSBtnSave_Click);
            // 
            // FrmSSGBBasic
            // 
            this.FrmSSGBBasic.Controls.Add(this.FrmSSCBBasic);
            this.FrmSSGBBasic.Controls.Add(this.FrmSSBtnBasic);
            this.FrmSSGBBasic.Controls.Add(this.FrmSSTEBasic);
            this.FrmSSGBBasic.Location = new System.Drawing.Point(6, 21);
            this.FrmSSGBBasic.Name = "FrmSSGBBasic";
            this.FrmSSGBBasic.Size = new System.Drawing.Size(436, 56);
            this.FrmSSGBBasic.TabIndex = 11;
            this.FrmSSGBBasic.TabStop = false;
            this.FrmSSGBBasic.Text = "HRA Settings";
            // 
            // FrmSSCBBasic
            // 
            this.FrmSSCBBasic.Location = new System.Drawing.Point(8, 20);
            this.FrmSSCBBasic.Name = "FrmSSCBBasic";
            this.FrmSSCBBasic.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FrmSSCBBasic.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.FrmSSCBBasic.Size = new System.Drawing.Size(100, 20);
            this.FrmSSCBBasic.TabIndex = 10;
            // 
            // FrmSSBtnBasic
            // 
            this.FrmSSBtnBasic.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmSSBtnBasic.Appearance.Options.UseBackColor = true;
            this.FrmSSBtnBasic.DialogResult = System.Windows.Forms.DialogResult.None;
            this.FrmSSBtnBasic.Location = new System.Drawing.Point(347, 19);
            this.FrmSSBtnBasic.Name = "FrmSSBtnBasic";
            this.FrmSSBtnBasic.Size = new System.Drawing.Size(83, 25);
            this.FrmSSBtnBasic.TabIndex = 2;
            this.FrmSSBtnBasic.Click += new System.EventHandler(this.FrmSSBtnHRA_Click);
            // 
            // FrmSSTEBasic
            // 
            this.FrmSSTEBasic.EnterMoveNextControl = true;
            this.FrmSSTEBasic.Location = new System.Drawing.Point(122, 21);
            this.FrmSSTEBasic.Name = "FrmSSTEBasic";
            this.FrmSSTEBasic.Properties.MaxLength = 64;
            this.FrmSSTEBasic.Size = new System.Drawing.Size(219, 20);
            this.FrmSSTEBasic.TabIndex = 1;
            // 
            // FrmSSGBEarning
            // 
            this.FrmSSGBEarning.Controls.Add(this.FrmSSGBBasic);
            this.FrmSSGBEarning.Controls.Add(this.FrmSSGBHRA);
            this.FrmSSGBEarning.Controls.Add(this.FrmSSGBDA);
            this.FrmSSGBEarning.Controls.Add(this.FrmSSGBConveyance);
            this.FrmSSGBEarning.Controls.Add(this.FrmSSGBOT);
            this.FrmSSGBEarning.Location = new System.Drawing.Point(14, 50);
            this.FrmSSGBEarning.Name = "FrmSSGBEarning";
            this.FrmSSGBEarning.Size = new System.Drawing.Size(454, 455);
            this.FrmSSGBEarning.TabIndex = 52;
            this.FrmSSGBEarning.TabStop = false;
            this.FrmSSGBEarning.Text = "ESIC Settings";
            // 
            // FrmSSGBDedection
            // 
            this.FrmSSGBDedection.Controls.Add(this.FrmSSGBPF);
            this.FrmSSGBDedection.Controls.Add(this.FrmSSGBPT);
            this.FrmSSGBDedection.Controls.Add(this.FrmSSGBESIC);
            this.FrmSSGBDedection.Controls.Add(this.FrmSSGBTDS);
            this.FrmSSGBDedection.Location = new System.Drawing.Point(483, 50);
            this.FrmSSGBDedection.Name = "FrmSSGBDedection";
            this.FrmSSGBDedection.Size = new System.Drawing.Size(500, 457);
            this.FrmSSGBDedection.TabIndex = 53;
            this.FrmSSGBDedection.TabStop = false;
            this.FrmSSGBDedection.Text = "ESIC Settings";
            // 
            // lblSettingPeriod
            // 
            this.lblSettingPeriod.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblSettingPeriod.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblSettingPeriod.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSettingPeriod.Location = new System.Drawing.Point(28, 19);
            this.lblSettingPeriod.Name = "lblSettingPeriod";
            this.lblSettingPeriod.Size = new System.Drawing.Size(89, 14);
            this.lblSettingPeriod.TabIndex = 54;
            this.lblSettingPeriod.Text = "Setting Period";
            // 
            // lbCalculatePayrollUsing
            // 
            this.lbCalculatePayrollUsing.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.lbCalculatePayrollUsing.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lbCalculatePayrollUsing.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lbCalculatePayrollUsing.Location = new System.Drawing.Point(489, 16);
            this.lbCalculatePayrollUsing.Name = "lbCalculatePayrollUsing";
            this.lbCalculatePayrollUsing.Size = new System.Drawing.Size(143, 14);
            this.lbCalculatePayrollUsing.TabIndex = 56;
            this.lbCalculatePayrollUsing.Text = "Calculate Payroll Using";
            // 
            // cbSettingPeriod
            // 
            this.cbSettingPeriod.Location = new System.Drawing.Point(142, 16);
            this.cbSettingPeriod.Name = "cbSettingPeriod";
            this.cbSettingPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSettingPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSettingPeriod.Size = new System.Drawing.Size(100, 20);
            this.cbSettingPeriod.TabIndex = 58;
            // 
            // cbCPU
            // 
            this.cbCPU.Location = new System.Drawing.Point(655, 16);
            this.cbCPU.Name = "cbCPU";
            this.cbCPU.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCPU.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbCPU.Size = new System.Drawing.Size(128, 20);
            this.cbCPU.TabIndex = 59;
            this.cbCPU.SelectedIndexChanged += new System.EventHandler(this.cbCPU_SelectedIndexChanged);
            // 
            // spCPU
            // 
            this.spCPU.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spCPU.Location = new System.Drawing.Point(801, 16);
            this.spCPU.Name = "spCPU";
            this.spCPU.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spCPU.Properties.IsFloatValue = false;
            this.spCPU.Properties.Mask.EditMask = "00";
            this.spCPU.Properties.MaxValue = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.spCPU.Size = new System.Drawing.Size(52, 20);
            this.spCPU.TabIndex = 60;
            // 
            // FrmSalarySettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.spCPU);
            this.Controls.Add(this.cbCPU);
            this.Controls.Add(this.cbSettingPeriod);
            this.Controls.Add(this.lbCalculatePayrollUsing);
            this.Controls.Add(this.lblSettingPeriod);
            this.Controls.Add(this.FrmSSGBDedection);
            this.Controls.Add(this.FrmSSGBEarning);
            this.Controls.Add(this.FrmSSBtnSave);
            this.Name = "FrmSalarySettings";
            this.Size = new System.Drawing.Size(986, 581);
            this.Load += new System.EventHandler(this.FrmSalarySettings_Load);
            this.FrmSSGBHRA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSCBHRA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSTEHRA.Properties)).EndInit();
            this.FrmSSGBConveyance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSCBConveyance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSTEConveyance.Properties)).EndInit();
            this.FrmSSGBOT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSCBOT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSTEOT.Properties)).EndInit();
            this.FrmSSGBDA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSCBDA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSTEDA.Properties)).EndInit();
            this.FrmSSGBTDS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSCBTDS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSTETDS.Properties)).EndInit();
            this.FrmSSGBPT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSTEPT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSCBPT.Properties)).EndInit();
            this.FrmSSGBESIC.ResumeLayout(false);
            this.FrmSSGBESIC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSCBESIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSTEEmpESIC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSTECmpESIC.Properties)).EndInit();
            this.FrmSSGBPF.ResumeLayout(false);
            this.FrmSSGBPF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSCBPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSTEEmpPF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSTECmpPF.Properties)).EndInit();
            this.FrmSSGBBasic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSCBBasic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrmSSTEBasic.Properties)).EndInit();
            this.FrmSSGBEarning.ResumeLayout(false);
            this.FrmSSGBDedection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbSettingPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCPU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spCPU.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox FrmSSGBHRA;
        private DevExpress.XtraEditors.TextEdit FrmSSTEHRA;
        private BelviFen.LorriNo.SimpleButton FrmSSBtnHRA;
        private System.Windows.Forms.GroupBox FrmSSGBConveyance;
        private BelviFen.LorriNo.SimpleButton FrmSSBtnConveyance;
        private DevExpress.XtraEditors.TextEdit FrmSSTEConveyance;
        private System.Windows.Forms.GroupBox FrmSSGBOT;
        private BelviFen.LorriNo.SimpleButton FrmSSBtnOT;
        private DevExpress.XtraEditors.TextEdit FrmSSTEOT;
        private System.Windows.Forms.GroupBox FrmSSGBDA;
        private BelviFen.LorriNo.SimpleButton FrmSSBtnDA;
        private DevExpress.XtraEditors.TextEdit FrmSSTEDA;
        private System.Windows.Forms.GroupBox FrmSSGBTDS;
        private BelviFen.LorriNo.SimpleButton FrmSSBtnTDS;
        private DevExpress.XtraEditors.TextEdit FrmSSTETDS;
        private System.Windows.Forms.GroupBox FrmSSGBPT;
        private BelviFen.LorriNo.SimpleButton FrmSSBtnPT;
        private DevExpress.XtraEditors.TextEdit FrmSSTEPT;
        private System.Windows.Forms.GroupBox FrmSSGBESIC;
        private BelviFen.LorriNo.SimpleButton FrmSSBtnEmpESIC;
        private DevExpress.XtraEditors.TextEdit FrmSSTEEmpESIC;
        private BelviFen.LorriNo.SimpleButton FrmSSBtnCmpESIC;
        private DevExpress.XtraEditors.TextEdit FrmSSTECmpESIC;
        private System.Windows.Forms.GroupBox FrmSSGBPF;
        private BelviFen.LorriNo.SimpleButton FrmSSBtnEmpPF;
        private DevExpress.XtraEditors.TextEdit FrmSSTEEmpPF;
        private BelviFen.LorriNo.SimpleButton FrmSSBtnCmpPF;
        private DevExpress.XtraEditors.TextEdit FrmSSTECmpPF;
        private DevExpress.XtraEditors.LabelControl FrmSSLCEmpESIC;
        private DevExpress.XtraEditors.LabelControl FrmSSLCCmpESIC;
        private DevExpress.XtraEditors.LabelControl FrmSSLCEmpPF;
        private DevExpress.XtraEditors.LabelControl FrmSSLCCmpPF;
        private BelviFen.LorriNo.SimpleButton FrmSSBtnSave;
        private DevExpress.XtraEditors.ComboBoxEdit FrmSSCBHRA;
        private DevExpress.XtraEditors.ComboBoxEdit FrmSSCBConveyance;
        private DevExpress.XtraEditors.ComboBoxEdit FrmSSCBOT;
        private DevExpress.XtraEditors.ComboBoxEdit FrmSSCBDA;
        private DevExpress.XtraEditors.ComboBoxEdit FrmSSCBTDS;
        private DevExpress.XtraEditors.ComboBoxEdit FrmSSCBPT;
        private DevExpress.XtraEditors.ComboBoxEdit FrmSSCBESIC;
        private DevExpress.XtraEditors.ComboBoxEdit FrmSSCBPF;
        private System.Windows.Forms.GroupBox FrmSSGBBasic;
        private DevExpress.XtraEditors.ComboBoxEdit FrmSSCBBasic;
        private BelviFen.LorriNo.SimpleButton FrmSSBtnBasic;
        private DevExpress.XtraEditors.TextEdit FrmSSTEBasic;
        private System.Windows.Forms.GroupBox FrmSSGBEarning;
        private System.Windows.Forms.GroupBox FrmSSGBDedection;
        private DevExpress.XtraEditors.LabelControl lblSettingPeriod;
        private DevExpress.XtraEditors.LabelControl lbCalculatePayrollUsing;
        private DevExpress.XtraEditors.ComboBoxEdit cbSettingPeriod;
        private DevExpress.XtraEditors.ComboBoxEdit cbCPU;
        private DevExpress.XtraEditors.SpinEdit spCPU;
    }
}
