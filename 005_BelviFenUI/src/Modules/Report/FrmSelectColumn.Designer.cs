namespace BelviFen.UI.Modules.Report
{
    partial class FrmSelectColumn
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectColumn));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cbb_column2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblcolumn1 = new DevExpress.XtraEditors.LabelControl();
            this.lblcolumn2 = new DevExpress.XtraEditors.LabelControl();
            this.lblcolumn3 = new DevExpress.XtraEditors.LabelControl();
            this.cbb_column7 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblcolumn4 = new DevExpress.XtraEditors.LabelControl();
            this.cbb_column6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblcolumn5 = new DevExpress.XtraEditors.LabelControl();
            this.cbb_column5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblcolumn6 = new DevExpress.XtraEditors.LabelControl();
            this.cbb_column4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblcolumn7 = new DevExpress.XtraEditors.LabelControl();
            this.cbb_column3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblcolumn8 = new DevExpress.XtraEditors.LabelControl();
            this.cbb_column0 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbb_column1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teColumnWidth7 = new DevExpress.XtraEditors.TextEdit();
            this.lblcolumnWidth8 = new DevExpress.XtraEditors.LabelControl();
            this.teColumnWidth6 = new DevExpress.XtraEditors.TextEdit();
            this.lblcolumnWidth7 = new DevExpress.XtraEditors.LabelControl();
            this.teColumnWidth5 = new DevExpress.XtraEditors.TextEdit();
            this.lblcolumnWidth6 = new DevExpress.XtraEditors.LabelControl();
            this.teColumnWidth4 = new DevExpress.XtraEditors.TextEdit();
            this.lblcolumnWidth5 = new DevExpress.XtraEditors.LabelControl();
            this.teColumnWidth3 = new DevExpress.XtraEditors.TextEdit();
            this.lblcolumnWidth4 = new DevExpress.XtraEditors.LabelControl();
            this.teColumnWidth2 = new DevExpress.XtraEditors.TextEdit();
            this.lblcolumnWidth3 = new DevExpress.XtraEditors.LabelControl();
            this.teColumnWidth1 = new DevExpress.XtraEditors.TextEdit();
            this.lblcolumnWidth2 = new DevExpress.XtraEditors.LabelControl();
            this.teColumnWidth0 = new DevExpress.XtraEditors.TextEdit();
            this.lblcolumnWidth1 = new DevExpress.XtraEditors.LabelControl();
            this.btnAccept = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbb_column2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbb_column7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbb_column6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbb_column5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbb_column4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbb_column3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbb_column0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbb_column1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teColumnWidth7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teColumnWidth6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teColumnWidth5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teColumnWidth4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teColumnWidth3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teColumnWidth2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teColumnWidth1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teColumnWidth0.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.btnAccept);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.teColumnWidth6);
            this.panelControl1.Controls.Add(this.lblcolumnWidth7);
            this.panelControl1.Controls.Add(this.teColumnWidth0);
            this.panelControl1.Controls.Add(this.teColumnWidth5);
            this.panelControl1.Controls.Add(this.lblcolumnWidth1);
            this.panelControl1.Controls.Add(this.lblcolumnWidth6);
            this.panelControl1.Controls.Add(this.lblcolumnWidth2);
            this.panelControl1.Controls.Add(this.teColumnWidth4);
            this.panelControl1.Controls.Add(this.teColumnWidth1);
            this.panelControl1.Controls.Add(this.lblcolumnWidth5);
            this.panelControl1.Controls.Add(this.lblcolumnWidth3);
            this.panelControl1.Controls.Add(this.teColumnWidth3);
            this.panelControl1.Controls.Add(this.teColumnWidth2);
            this.panelControl1.Controls.Add(this.lblcolumnWidth4);
            this.panelControl1.Controls.Add(this.teColumnWidth7);
            this.panelControl1.Controls.Add(this.lblcolumnWidth8);
            this.panelControl1.Controls.SetChildIndex(this.lblcolumnWidth8, 0);
            this.panelControl1.Controls.SetChildIndex(this.teColumnWidth7, 0);
            this.panelControl1.Controls.SetChildIndex(this.lblcolumnWidth4, 0);
            this.panelControl1.Controls.SetChildIndex(this.teColumnWidth2, 0);
            this.panelControl1.Controls.SetChildIndex(this.teColumnWidth3, 0);
            this.panelControl1.Controls.SetChildIndex(this.lblcolumnWidth3, 0);
            this.panelControl1.Controls.SetChildIndex(this.lblcolumnWidth5, 0);
            this.panelControl1.Controls.SetChildIndex(this.teColumnWidth1, 0);
            this.panelControl1.Controls.SetChildIndex(this.teColumnWidth4, 0);
            this.panelControl1.Controls.SetChildIndex(this.lblcolumnWidth2, 0);
            this.panelControl1.Controls.SetChildIndex(this.lblcolumnWidth6, 0);
            this.panelControl1.Controls.SetChildIndex(this.lblcolumnWidth1, 0);
            this.panelControl1.Controls.SetChildIndex(this.teColumnWidth5, 0);
            this.panelControl1.Controls.SetChildIndex(this.teColumnWidth0, 0);
            this.panelControl1.Controls.SetChildIndex(this.lblcolumnWidth7, 0);
            this.panelControl1.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl1.Controls.SetChildIndex(this.teColumnWidth6, 0);
            this.panelControl1.Controls.SetChildIndex(this.panelControl2, 0);
            this.panelControl1.Controls.SetChildIndex(this.btnAccept, 0);
            // 
            // pnlTitle
            // 
            this.pnlTitle.Font = new System.Drawing.Font("Verdana", 10F);
            // 
            // panel1
            // 
            this.panel1.Font = new System.Drawing.Font("Verdana", 10F);
            // 
            // pnlBottomBorder
            // 
            this.pnlBottomBorder.Font = new System.Drawing.Font("Verdana", 10F);
            // 
            // pnlRightBorder
            // 
            this.pnlRightBorder.Font = new System.Drawing.Font("Verdana", 10F);
            // 
            // pnlLeftBorder
            // 
            this.pnlLeftBorder.Font = new System.Drawing.Font("Verdana", 10F);
            // 
            // picClose
            // 
            this.picClose.EditValue = resources.GetObject("picClose.EditValue");
            this.picClose.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.picClose.Properties.Appearance.Options.UseBackColor = true;
            this.picClose.Properties.Appearance.Options.UseFont = true;
            // 
            // pnlTopBorder
            // 
            this.pnlTopBorder.Font = new System.Drawing.Font("Verdana", 10F);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Font = new System.Drawing.Font("Verdana", 10F);
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.Appearance.Options.UseFont = true;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.cbb_column2);
            this.panelControl2.Controls.Add(this.lblcolumn1);
            this.panelControl2.Controls.Add(this.lblcolumn2);
            this.panelControl2.Controls.Add(this.lblcolumn3);
            this.panelControl2.Controls.Add(this.cbb_column7);
            this.panelControl2.Controls.Add(this.lblcolumn4);
            this.panelControl2.Controls.Add(this.cbb_column6);
            this.panelControl2.Controls.Add(this.lblcolumn5);
            this.panelControl2.Controls.Add(this.cbb_column5);
            this.panelControl2.Controls.Add(this.lblcolumn6);
            this.panelControl2.Controls.Add(this.cbb_column4);
            this.panelControl2.Controls.Add(this.lblcolumn7);
            this.panelControl2.Controls.Add(this.cbb_column3);
            this.panelControl2.Controls.Add(this.lblcolumn8);
            this.panelControl2.Controls.Add(this.cbb_column0);
            this.panelControl2.Controls.Add(this.cbb_column1);
            this.panelControl2.Location = new System.Drawing.Point(10, 7);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(534, 237);
            this.panelControl2.TabIndex = 44;
            // 
            // cbb_column2
            // 
            this.cbb_column2.Location = new System.Drawing.Point(265, 63);
            this.cbb_column2.Name = "cbb_column2";
            this.cbb_column2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbb_column2.Size = new System.Drawing.Size(220, 20);
            this.cbb_column2.TabIndex = 29;
            // 
            // lblcolumn1
            // 
            this.lblcolumn1.Location = new System.Drawing.Point(88, 9);
            this.lblcolumn1.Name = "lblcolumn1";
            this.lblcolumn1.Size = new System.Drawing.Size(65, 14);
            this.lblcolumn1.TabIndex = 3;
            this.lblcolumn1.Text = "First column";
            // 
            // lblcolumn2
            // 
            this.lblcolumn2.Location = new System.Drawing.Point(88, 38);
            this.lblcolumn2.Name = "lblcolumn2";
            this.lblcolumn2.Size = new System.Drawing.Size(84, 14);
            this.lblcolumn2.TabIndex = 5;
            this.lblcolumn2.Text = "Second column";
            // 
            // lblcolumn3
            // 
            this.lblcolumn3.Location = new System.Drawing.Point(88, 67);
            this.lblcolumn3.Name = "lblcolumn3";
            this.lblcolumn3.Size = new System.Drawing.Size(71, 14);
            this.lblcolumn3.TabIndex = 7;
            this.lblcolumn3.Text = "Third column";
            // 
            // cbb_column7
            // 
            this.cbb_column7.Location = new System.Drawing.Point(265, 203);
            this.cbb_column7.Name = "cbb_column7";
            this.cbb_column7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbb_column7.Size = new System.Drawing.Size(220, 20);
            this.cbb_column7.TabIndex = 34;
            // 
            // lblcolumn4
            // 
            this.lblcolumn4.Location = new System.Drawing.Point(88, 96);
            this.lblcolumn4.Name = "lblcolumn4";
            this.lblcolumn4.Size = new System.Drawing.Size(79, 14);
            this.lblcolumn4.TabIndex = 9;
            this.lblcolumn4.Text = "Fourth column";
            // 
            // cbb_column6
            // 
            this.cbb_column6.Location = new System.Drawing.Point(265, 175);
            this.cbb_column6.Name = "cbb_column6";
            this.cbb_column6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbb_column6.Size = new System.Drawing.Size(220, 20);
            this.cbb_column6.TabIndex = 33;
            // 
            // lblcolumn5
            // 
            this.lblcolumn5.Location = new System.Drawing.Point(88, 125);
            this.lblcolumn5.Name = "lblcolumn5";
            this.lblcolumn5.Size = new System.Drawing.Size(67, 14);
            this.lblcolumn5.TabIndex = 11;
            this.lblcolumn5.Text = "Fifth column";
            // 
            // cbb_column5
            // 
            this.cbb_column5.Location = new System.Drawing.Point(265, 147);
            this.cbb_column5.Name = "cbb_column5";
            this.cbb_column5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbb_column5.Size = new System.Drawing.Size(220, 20);
            this.cbb_column5.TabIndex = 32;
            // 
            // lblcolumn6
            // 
            this.lblcolumn6.Location = new System.Drawing.Point(88, 154);
            this.lblcolumn6.Name = "lblcolumn6";
            this.lblcolumn6.Size = new System.Drawing.Size(70, 14);
            this.lblcolumn6.TabIndex = 13;
            this.lblcolumn6.Text = "Sixth column";
            // 
            // cbb_column4
            // 
            this.cbb_column4.Location = new System.Drawing.Point(265, 119);
            this.cbb_column4.Name = "cbb_column4";
            this.cbb_column4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbb_column4.Size = new System.Drawing.Size(220, 20);
            this.cbb_column4.TabIndex = 31;
            // 
            // lblcolumn7
            // 
            this.lblcolumn7.Location = new System.Drawing.Point(88, 179);
            this.lblcolumn7.Name = "lblcolumn7";
            this.lblcolumn7.Size = new System.Drawing.Size(89, 14);
            this.lblcolumn7.TabIndex = 15;
            this.lblcolumn7.Text = "Seventh column";
            // 
            // cbb_column3
            // 
            this.cbb_column3.Location = new System.Drawing.Point(265, 91);
            this.cbb_column3.Name = "cbb_column3";
            this.cbb_column3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbb_column3.Size = new System.Drawing.Size(220, 20);
            this.cbb_column3.TabIndex = 30;
            // 
            // lblcolumn8
            // 
            this.lblcolumn8.Location = new System.Drawing.Point(89, 205);
            this.lblcolumn8.Name = "lblcolumn8";
            this.lblcolumn8.Size = new System.Drawing.Size(78, 14);
            this.lblcolumn8.TabIndex = 17;
            this.lblcolumn8.Text = "Eighth column";
            // 
            // cbb_column0
            // 
            this.cbb_column0.Location = new System.Drawing.Point(265, 7);
            this.cbb_column0.Name = "cbb_column0";
            this.cbb_column0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbb_column0.Size = new System.Drawing.Size(220, 20);
            this.cbb_column0.TabIndex = 27;
            // 
            // cbb_column1
            // 
            this.cbb_column1.Location = new System.Drawing.Point(265, 35);
            this.cbb_column1.Name = "cbb_column1";
            this.cbb_column1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbb_column1.Size = new System.Drawing.Size(220, 20);
            this.cbb_column1.TabIndex = 28;
            // 
            // teColumnWidth7
            // 
            this.teColumnWidth7.Location = new System.Drawing.Point(359, 210);
            this.teColumnWidth7.Name = "teColumnWidth7";
            this.teColumnWidth7.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teColumnWidth7.Properties.Mask.EditMask = "\\d{0,3}";
            this.teColumnWidth7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teColumnWidth7.Size = new System.Drawing.Size(100, 20);
            this.teColumnWidth7.TabIndex = 50;
            // 
            // lblcolumnWidth8
            // 
            this.lblcolumnWidth8.Location = new System.Drawing.Point(305, 215);
            this.lblcolumnWidth8.Name = "lblcolumnWidth8";
            this.lblcolumnWidth8.Size = new System.Drawing.Size(33, 14);
            this.lblcolumnWidth8.TabIndex = 49;
            this.lblcolumnWidth8.Text = "Width";
            // 
            // teColumnWidth6
            // 
            this.teColumnWidth6.Location = new System.Drawing.Point(359, 182);
            this.teColumnWidth6.Name = "teColumnWidth6";
            this.teColumnWidth6.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teColumnWidth6.Properties.Mask.EditMask = "\\d{0,3}";
            this.teColumnWidth6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teColumnWidth6.Size = new System.Drawing.Size(100, 20);
            this.teColumnWidth6.TabIndex = 48;
            // 
            // lblcolumnWidth7
            // 
            this.lblcolumnWidth7.Location = new System.Drawing.Point(305, 190);
            this.lblcolumnWidth7.Name = "lblcolumnWidth7";
            this.lblcolumnWidth7.Size = new System.Drawing.Size(33, 14);
            this.lblcolumnWidth7.TabIndex = 47;
            this.lblcolumnWidth7.Text = "Width";
            // 
            // teColumnWidth5
            // 
            this.teColumnWidth5.Location = new System.Drawing.Point(359, 154);
            this.teColumnWidth5.Name = "teColumnWidth5";
            this.teColumnWidth5.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teColumnWidth5.Properties.Mask.EditMask = "\\d{0,3}";
            this.teColumnWidth5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teColumnWidth5.Size = new System.Drawing.Size(100, 20);
            this.teColumnWidth5.TabIndex = 46;
            // 
            // lblcolumnWidth6
            // 
            this.lblcolumnWidth6.Location = new System.Drawing.Point(305, 161);
            this.lblcolumnWidth6.Name = "lblcolumnWidth6";
            this.lblcolumnWidth6.Size = new System.Drawing.Size(33, 14);
            this.lblcolumnWidth6.TabIndex = 45;
            this.lblcolumnWidth6.Text = "Width";
            // 
            // teColumnWidth4
            // 
            this.teColumnWidth4.Location = new System.Drawing.Point(359, 126);
            this.teColumnWidth4.Name = "teColumnWidth4";
            this.teColumnWidth4.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teColumnWidth4.Properties.Mask.EditMask = "\\d{0,3}";
            this.teColumnWidth4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teColumnWidth4.Size = new System.Drawing.Size(100, 20);
            this.teColumnWidth4.TabIndex = 44;
            // 
            // lblcolumnWidth5
            // 
            this.lblcolumnWidth5.Location = new System.Drawing.Point(305, 132);
            this.lblcolumnWidth5.Name = "lblcolumnWidth5";
            this.lblcolumnWidth5.Size = new System.Drawing.Size(33, 14);
            this.lblcolumnWidth5.TabIndex = 43;
            this.lblcolumnWidth5.Text = "Width";
            // 
            // teColumnWidth3
            // 
            this.teColumnWidth3.Location = new System.Drawing.Point(359, 98);
            this.teColumnWidth3.Name = "teColumnWidth3";
            this.teColumnWidth3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teColumnWidth3.Properties.Mask.EditMask = "\\d{0,3}";
            this.teColumnWidth3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teColumnWidth3.Size = new System.Drawing.Size(100, 20);
            this.teColumnWidth3.TabIndex = 42;
            // 
            // lblcolumnWidth4
            // 
            this.lblcolumnWidth4.Location = new System.Drawing.Point(305, 103);
            this.lblcolumnWidth4.Name = "lblcolumnWidth4";
            this.lblcolumnWidth4.Size = new System.Drawing.Size(33, 14);
            this.lblcolumnWidth4.TabIndex = 41;
            this.lblcolumnWidth4.Text = "Width";
            // 
            // teColumnWidth2
            // 
            this.teColumnWidth2.Location = new System.Drawing.Point(359, 70);
            this.teColumnWidth2.Name = "teColumnWidth2";
            this.teColumnWidth2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teColumnWidth2.Properties.Mask.EditMask = "\\d{0,3}";
            this.teColumnWidth2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teColumnWidth2.Size = new System.Drawing.Size(100, 20);
            this.teColumnWidth2.TabIndex = 40;
            // 
            // lblcolumnWidth3
            // 
            this.lblcolumnWidth3.Location = new System.Drawing.Point(305, 74);
            this.lblcolumnWidth3.Name = "lblcolumnWidth3";
            this.lblcolumnWidth3.Size = new System.Drawing.Size(33, 14);
            this.lblcolumnWidth3.TabIndex = 39;
            this.lblcolumnWidth3.Text = "Width";
            // 
            // teColumnWidth1
            // 
            this.teColumnWidth1.Location = new System.Drawing.Point(359, 42);
            this.teColumnWidth1.Name = "teColumnWidth1";
            this.teColumnWidth1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teColumnWidth1.Properties.Mask.EditMask = "\\d{0,3}";
            this.teColumnWidth1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teColumnWidth1.Size = new System.Drawing.Size(100, 20);
            this.teColumnWidth1.TabIndex = 38;
            // 
            // lblcolumnWidth2
            // 
            this.lblcolumnWidth2.Location = new System.Drawing.Point(305, 45);
            this.lblcolumnWidth2.Name = "lblcolumnWidth2";
            this.lblcolumnWidth2.Size = new System.Drawing.Size(33, 14);
            this.lblcolumnWidth2.TabIndex = 37;
            this.lblcolumnWidth2.Text = "Width";
            // 
            // teColumnWidth0
            // 
            this.teColumnWidth0.Location = new System.Drawing.Point(359, 14);
            this.teColumnWidth0.Name = "teColumnWidth0";
            this.teColumnWidth0.Properties.Mask.EditMask = "\\d{0,3}";
            this.teColumnWidth0.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.teColumnWidth0.Size = new System.Drawing.Size(100, 20);
            this.teColumnWidth0.TabIndex = 36;
            // 
            // lblcolumnWidth1
            // 
            this.lblcolumnWidth1.Location = new System.Drawing.Point(305, 16);
            this.lblcolumnWidth1.Name = "lblcolumnWidth1";
            this.lblcolumnWidth1.Size = new System.Drawing.Size(33, 14);
            this.lblcolumnWidth1.TabIndex = 35;
            this.lblcolumnWidth1.Text = "Width";
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(379, 257);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(134, 23);
            this.btnAccept.TabIndex = 45;
            this.btnAccept.Text = "Accept";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // FrmSelectColumn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 319);
            this.Name = "FrmSelectColumn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmSelectColumn2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSelectColumn2_FormClosing);
            this.Load += new System.EventHandler(this.FrmSelectColumn2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbb_column2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbb_column7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbb_column6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbb_column5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbb_column4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbb_column3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbb_column0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbb_column1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teColumnWidth7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teColumnWidth6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teColumnWidth5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teColumnWidth4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teColumnWidth3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teColumnWidth2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teColumnWidth1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teColumnWidth0.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbb_column2;
        private DevExpress.XtraEditors.LabelControl lblcolumn1;
        private DevExpress.XtraEditors.LabelControl lblcolumn2;
        private DevExpress.XtraEditors.LabelControl lblcolumn3;
        private DevExpress.XtraEditors.ComboBoxEdit cbb_column7;
        private DevExpress.XtraEditors.LabelControl lblcolumn4;
        private DevExpress.XtraEditors.ComboBoxEdit cbb_column6;
        private DevExpress.XtraEditors.LabelControl lblcolumn5;
        private DevExpress.XtraEditors.ComboBoxEdit cbb_column5;
        private DevExpress.XtraEditors.LabelControl lblcolumn6;
        private DevExpress.XtraEditors.ComboBoxEdit cbb_column4;
        private DevExpress.XtraEditors.LabelControl lblcolumn7;
        private DevExpress.XtraEditors.ComboBoxEdit cbb_column3;
        private DevExpress.XtraEditors.LabelControl lblcolumn8;
        private DevExpress.XtraEditors.ComboBoxEdit cbb_column0;
        private DevExpress.XtraEditors.ComboBoxEdit cbb_column1;
        private DevExpress.XtraEditors.SimpleButton btnAccept;
        private DevExpress.XtraEditors.LabelControl lblcolumnWidth1;
        private DevExpress.XtraEditors.TextEdit teColumnWidth7;
        private DevExpress.XtraEditors.LabelControl lblcolumnWidth8;
        private DevExpress.XtraEditors.TextEdit teColumnWidth6;
        private DevExpress.XtraEditors.LabelControl lblcolumnWidth7;
        private DevExpress.XtraEditors.TextEdit teColumnWidth5;
        private DevExpress.XtraEditors.LabelControl lblcolumnWidth6;
        private DevExpress.XtraEditors.TextEdit teColumnWidth4;
        private DevExpress.XtraEditors.LabelControl lblcolumnWidth5;
        private DevExpress.XtraEditors.TextEdit teColumnWidth3;
        private DevExpress.XtraEditors.LabelControl lblcolumnWidth4;
        private DevExpress.XtraEditors.TextEdit teColumnWidth2;
        private DevExpress.XtraEditors.LabelControl lblcolumnWidth3;
        private DevExpress.XtraEditors.TextEdit teColumnWidth1;
        private DevExpress.XtraEditors.LabelControl lblcolumnWidth2;
        private DevExpress.XtraEditors.TextEdit teColumnWidth0;
    }
}
