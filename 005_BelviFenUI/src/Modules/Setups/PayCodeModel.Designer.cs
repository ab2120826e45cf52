namespace BelviFen.UI.Modules.Setups
{
	partial class PayCodeModel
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
			this.FrmPaycodelblCode = new DevExpress.XtraEditors.LabelControl();
			this.FrmPaycodelblDesc = new DevExpress.XtraEditors.LabelControl();
			this.FrmPaycodelblPrizeType = new DevExpress.XtraEditors.LabelControl();
			this.FrmPaycodelblPaid = new DevExpress.XtraEditors.LabelControl();
			this.FrmPaycodelblPrice = new DevExpress.XtraEditors.LabelControl();
			this.FrmPaycodeEdtCode = new DevExpress.XtraEditors.TextEdit();
			this.FrmPaycodeEdtDesc = new DevExpress.XtraEditors.TextEdit();
			this.FrmPaycodeChkPaid = new DevExpress.XtraEditors.CheckEdit();
			this.FrmPaycodeEdtPrice = new DevExpress.XtraEditors.SpinEdit();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.FrmPaycodeCmbPrizeType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.FrmPaycodeEdtCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FrmPaycodeEdtDesc.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FrmPaycodeChkPaid.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FrmPaycodeEdtPrice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.FrmPaycodeCmbPrizeType.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// FrmPaycodelblCode
			// 
			this.FrmPaycodelblCode.Location = new System.Drawing.Point(40, 20);
			this.FrmPaycodelblCode.Name = "FrmPaycodelblCode";
			this.FrmPaycodelblCode.Size = new System.Drawing.Size(28, 14);
			this.FrmPaycodelblCode.TabIndex = 0;
			this.FrmPaycodelblCode.Text = "Code";
			// 
			// FrmPaycodelblDesc
			// 
			this.FrmPaycodelblDesc.Location = new System.Drawing.Point(40, 55);
			this.FrmPaycodelblDesc.Name = "FrmPaycodelblDesc";
			this.FrmPaycodelblDesc.Size = new System.Drawing.Size(60, 14);
			this.FrmPaycodelblDesc.TabIndex = 1;
			this.FrmPaycodelblDesc.Text = "Description";
			// 
			// FrmPaycodelblPrizeType
			// 
			this.FrmPaycodelblPrizeType.Location = new System.Drawing.Point(40, 127);
			this.FrmPaycodelblPrizeType.Name = "FrmPaycodelblPrizeType";
			this.FrmPaycodelblPrizeType.Size = new System.Drawing.Size(57, 14);
			this.FrmPaycodelblPrizeType.TabIndex = 2;
			this.FrmPaycodelblPrizeType.Text = "Prize Type";
			this.FrmPaycodelblPrizeType.Visible = false;
			// 
			// FrmPaycodelblPaid
			// 
			this.FrmPaycodelblPaid.Location = new System.Drawing.Point(40, 92);
			this.FrmPaycodelblPaid.Name = "FrmPaycodelblPaid";
			this.FrmPaycodelblPaid.Size = new System.Drawing.Size(22, 14);
			this.FrmPaycodelblPaid.TabIndex = 3;
			this.FrmPaycodelblPaid.Text = "Paid";
			this.FrmPaycodelblPaid.Visible = false;
			// 
			// FrmPaycodelblPrice
			// 
			this.FrmPaycodelblPrice.Location = new System.Drawing.Point(40, 163);
			this.FrmPaycodelblPrice.Name = "FrmPaycodelblPrice";
			this.FrmPaycodelblPrice.Size = new System.Drawing.Size(26, 14);
			this.FrmPaycodelblPrice.TabIndex = 4;
			this.FrmPaycodelblPrice.Text = "Price";
			this.FrmPaycodelblPrice.Visible = false;
			// 
			// FrmPaycodeEdtCode
			// 
			this.FrmPaycodeEdtCode.Enabled = false;
			this.FrmPaycodeEdtCode.EnterMoveNextControl = true;
			this.FrmPaycodeEdtCode.Location = new System.Drawing.Point(144, 17);
			this.FrmPaycodeEdtCode.Name = "FrmPaycodeEdtCode";
			this.FrmPaycodeEdtCode.Properties.MaxLength = 9;
			this.FrmPaycodeEdtCode.Size = new System.Drawing.Size(166, 20);
			this.FrmPaycodeEdtCode.TabIndex = 5;
			this.FrmPaycodeEdtCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmPaycodeEdtCode_KeyPress);
			// 
			// FrmPaycodeEdtDesc
			// 
			this.FrmPaycodeEdtDesc.EnterMoveNextControl = true;
			this.FrmPaycodeEdtDesc.Location = new System.Drawing.Point(144, 52);
			this.FrmPaycodeEdtDesc.Name = "FrmPaycodeEdtDesc";
			this.FrmPaycodeEdtDesc.Properties.MaxLength = 32;
			this.FrmPaycodeEdtDesc.Size = new System.Drawing.Size(166, 20);
			this.FrmPaycodeEdtDesc.TabIndex = 6;
			// 
			// FrmPaycodeChkPaid
			// 
			this.FrmPaycodeChkPaid.EnterMoveNextControl = true;
			this.FrmPaycodeChkPaid.Location = new System.Drawing.Point(142, 90);
			this.FrmPaycodeChkPaid.Name = "FrmPaycodeChkPaid";
			this.FrmPaycodeChkPaid.Properties.AutoWidth = true;
			this.FrmPaycodeChkPaid.Properties.Caption = "";
			this.FrmPaycodeChkPaid.Size = new System.Drawing.Size(23, 19);
			this.FrmPaycodeChkPaid.TabIndex = 7;
			this.FrmPaycodeChkPaid.Visible = false;
			this.FrmPaycodeChkPaid.CheckedChanged += new System.EventHandler(this.FrmPaycodeChkPaid_CheckedChanged);
			// 
			// FrmPaycodeEdtPrice
			// 
			this.FrmPaycodeEdtPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.FrmPaycodeEdtPrice.Enabled = false;
			this.FrmPaycodeEdtPrice.EnterMoveNextControl = true;
			this.FrmPaycodeEdtPrice.Location = new System.Drawing.Point(144, 160);
			this.FrmPaycodeEdtPrice.Name = "FrmPaycodeEdtPrice";
			this.FrmPaycodeEdtPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.FrmPaycodeEdtPrice.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.FrmPaycodeEdtPrice.Size = new System.Drawing.Size(163, 20);
			this.FrmPaycodeEdtPrice.TabIndex = 9;
			this.FrmPaycodeEdtPrice.Visible = false;
			this.FrmPaycodeEdtPrice.Leave += new System.EventHandler(this.FrmPaycodeEdtPrice_Leave);
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.Location = new System.Drawing.Point(316, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(14, 14);
			this.label1.TabIndex = 10;
			this.label1.Text = "*";
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(201)))), ((int)(((byte)(208)))));
			this.xtraTabControl1.Appearance.Options.UseBackColor = true;
			this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.xtraTabControl1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.PaintStyleName = "PropertyView";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			this.xtraTabControl1.Size = new System.Drawing.Size(810, 352);
			this.xtraTabControl1.TabIndex = 11;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.label2);
			this.xtraTabPage1.Controls.Add(this.FrmPaycodeCmbPrizeType);
			this.xtraTabPage1.Controls.Add(this.FrmPaycodelblPrice);
			this.xtraTabPage1.Controls.Add(this.FrmPaycodeEdtPrice);
			this.xtraTabPage1.Controls.Add(this.FrmPaycodelblCode);
			this.xtraTabPage1.Controls.Add(this.FrmPaycodelblPrizeType);
			this.xtraTabPage1.Controls.Add(this.label1);
			this.xtraTabPage1.Controls.Add(this.FrmPaycodelblDesc);
			this.xtraTabPage1.Controls.Add(this.FrmPaycodelblPaid);
			this.xtraTabPage1.Controls.Add(this.FrmPaycodeChkPaid);
			this.xtraTabPage1.Controls.Add(this.FrmPaycodeEdtDesc);
			this.xtraTabPage1.Controls.Add(this.FrmPaycodeEdtCode);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(810, 352);
			this.xtraTabPage1.Text = "General";
			// 
			// FrmPaycodeCmbPrizeType
			// 
			this.FrmPaycodeCmbPrizeType.Enabled = false;
			this.FrmPaycodeCmbPrizeType.EnterMoveNextControl = true;
			this.FrmPaycodeCmbPrizeType.Location = new System.Drawing.Point(144, 124);
			this.FrmPaycodeCmbPrizeType.Name = "FrmPaycodeCmbPrizeType";
			this.FrmPaycodeCmbPrizeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
			this.FrmPaycodeCmbPrizeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.FrmPaycodeCmbPrizeType.Size = new System.Drawing.Size(163, 20);
			this.FrmPaycodeCmbPrizeType.TabIndex = 8;
			this.FrmPaycodeCmbPrizeType.Visible = false;
			this.FrmPaycodeCmbPrizeType.SelectedIndexChanged += new System.EventHandler(this.FrmPaycodeCmbPrizeType_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.Red;
			this.label2.Location = new System.Drawing.Point(316, 55);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(14, 14);
			this.label2.TabIndex = 11;
			this.label2.Text = "*";
			// 
			// PayCodeModel
			// 
			this.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.xtraTabControl1);
			this.Name = "PayCodeModel";
			this.Size = new System.Drawing.Size(810, 352);
			this.Load += new System.EventHandler(this.PayCode_Load);
			((System.ComponentModel.ISupportInitialize)(this.FrmPaycodeEdtCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FrmPaycodeEdtDesc.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FrmPaycodeChkPaid.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FrmPaycodeEdtPrice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtraTabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.FrmPaycodeCmbPrizeType.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.LabelControl FrmPaycodelblCode;
		private DevExpress.XtraEditors.LabelControl FrmPaycodelblDesc;
		private DevExpress.XtraEditors.LabelControl FrmPaycodelblPrizeType;
		private DevExpress.XtraEditors.LabelControl FrmPaycodelblPaid;
		private DevExpress.XtraEditors.LabelControl FrmPaycodelblPrice;
		private DevExpress.XtraEditors.TextEdit FrmPaycodeEdtCode;
		private DevExpress.XtraEditors.TextEdit FrmPaycodeEdtDesc;
		private DevExpress.XtraEditors.CheckEdit FrmPaycodeChkPaid;
		private DevExpress.XtraEditors.SpinEdit FrmPaycodeEdtPrice;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraEditors.ComboBoxEdit FrmPaycodeCmbPrizeType;
		private System.Windows.Forms.Label label2;
	}
}
