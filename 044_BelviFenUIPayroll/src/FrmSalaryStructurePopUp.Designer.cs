namespace BelviFen.UI.Payroll
{
    partial class FrmSalaryStructurePopUp
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSalaryStructurePopUp));
            this.lblEffectiveDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBasicSalary = new DevExpress.XtraEditors.LabelControl();
            this.errorProvider = new System.Windows.Forms.ErrorProvider();
            this.panCContent = new DevExpress.XtraEditors.PanelControl();
            this.tlpContainer = new System.Windows.Forms.TableLayoutPanel();
            this.numBasicSalary = new System.Windows.Forms.NumericUpDown();
            this.labStar02 = new DevExpress.XtraEditors.LabelControl();
            this.dtEffectiveDate = new DevExpress.XtraEditors.DateEdit();
            this.labStar01 = new DevExpress.XtraEditors.LabelControl();
            this.panFunctions = new System.Windows.Forms.Panel();
            this.panCancel = new System.Windows.Forms.Panel();
            this.panCCancel = new DevExpress.XtraEditors.PanelControl();
            this.barbtnCancel = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.panSave = new System.Windows.Forms.Panel();
            this.panCSave = new DevExpress.XtraEditors.PanelControl();
            this.barbtnSave = new DevExpress.XtraEditors.LabelControl();
            this.panCLine = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panCContent)).BeginInit();
            this.panCContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBasicSalary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEffectiveDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEffectiveDate.Properties)).BeginInit();
            this.panFunctions.SuspendLayout();
            this.panCancel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panCCancel)).BeginInit();
            this.panCCancel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.panSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panCSave)).BeginInit();
            this.panCSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panCLine)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEffectiveDate
            // 
            this.lblEffectiveDate.Location = new System.Drawing.Point(20, 19);
            this.lblEffectiveDate.Name = "lblEffectiveDate";
            this.lblEffectiveDate.Size = new System.Drawing.Size(78, 14);
            this.lblEffectiveDate.TabIndex = 1;
            this.lblEffectiveDate.Text = "Effective Date";
            // 
            // lblBasicSalary
            // 
            this.lblBasicSalary.Location = new System.Drawing.Point(20, 45);
            this.lblBasicSalary.Name = "lblBasicSalary";
            this.lblBasicSalary.Size = new System.Drawing.Size(61, 14);
            this.lblBasicSalary.TabIndex = 1;
            this.lblBasicSalary.Text = "Basic Salary";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // panCContent
            // 
            this.panCContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panCContent.Controls.Add(this.tlpContainer);
            this.panCContent.Controls.Add(this.numBasicSalary);
            this.panCContent.Controls.Add(this.labStar02);
            this.panCContent.Controls.Add(this.dtEffectiveDate);
            this.panCContent.Controls.Add(this.labStar01);
            this.panCContent.Controls.Add(this.lblEffectiveDate);
            this.panCContent.Controls.Add(this.lblBasicSalary);
            this.panCContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panCContent.Location = new System.Drawing.Point(3, 71);
            this.panCContent.Name = "panCContent";
            this.panCContent.Size = new System.Drawing.Size(499, 358);
            this.panCContent.TabIndex = 12;
            // 
            // tlpContainer
            // 
            this.tlpContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpContainer.AutoScroll = true;
            this.tlpContainer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpContainer.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tlpContainer.ColumnCount = 2;
            this.tlpContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpContainer.Location = new System.Drawing.Point(20, 68);
            this.tlpContainer.Name = "tlpContainer";
            this.tlpContainer.RowCount = 1;
            this.tlpContainer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpContainer.Size = new System.Drawing.Size(460, 281);
            this.tlpContainer.TabIndex = 0;
            // 
            // numBasicSalary
            // 
            this.numBasicSalary.DecimalPlaces = 2;
            this.numBasicSalary.Location = new System.Drawing.Point(181, 43);
            this.numBasicSalary.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numBasicSalary.Name = "numBasicSalary";
            this.numBasicSalary.Size = new System.Drawing.Size(143, 22);
            this.numBasicSalary.TabIndex = 19;
            // 
            // labStar02
            // 
            this.labStar02.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labStar02.Location = new System.Drawing.Point(330, 49);
            this.labStar02.Name = "labStar02";
            this.labStar02.Size = new System.Drawing.Size(7, 14);
            this.labStar02.TabIndex = 18;
            this.labStar02.Text = "*";
            // 
            // dtEffectiveDate
            // 
            this.dtEffectiveDate.EditValue = null;
            this.dtEffectiveDate.Location = new System.Drawing.Point(181, 16);
            this.dtEffectiveDate.Name = "dtEffectiveDate";
            this.dtEffectiveDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dtEffectiveDate.Properties.Appearance.Options.UseBackColor = true;
            this.dtEffectiveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEffectiveDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEffectiveDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtEffectiveDate.Size = new System.Drawing.Size(143, 20);
            this.dtEffectiveDate.TabIndex = 14;
            // 
            // labStar01
            // 
            this.labStar01.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labStar01.Location = new System.Drawing.Point(330, 23);
            this.labStar01.Name = "labStar01";
            this.labStar01.Size = new System.Drawing.Size(7, 14);
            this.labStar01.TabIndex = 15;
            this.labStar01.Text = "*";
            // 
            // panFunctions
            // 
            this.panFunctions.Controls.Add(this.panCancel);
            this.panFunctions.Controls.Add(this.panSave);
            this.panFunctions.Controls.Add(this.panCLine);
            this.panFunctions.Dock = System.Windows.Forms.DockStyle.Top;
            this.panFunctions.Location = new System.Drawing.Point(3, 33);
            this.panFunctions.Name = "panFunctions";
            this.panFunctions.Size = new System.Drawing.Size(499, 38);
            this.panFunctions.TabIndex = 14;
            // 
            // panCancel
            // 
            this.panCancel.AutoSize = true;
            this.panCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panCancel.Controls.Add(this.panCCancel);
            this.panCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.panCancel.Location = new System.Drawing.Point(63, 0);
            this.panCancel.Name = "panCancel";
            this.panCancel.Size = new System.Drawing.Size(72, 37);
            this.panCancel.TabIndex = 59;
            // 
            // panCCancel
            // 
            this.panCCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.panCCancel.Appearance.Options.UseBackColor = true;
            this.panCCancel.AutoSize = true;
            this.panCCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panCCancel.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panCCancel.Controls.Add(this.barbtnCancel);
            this.panCCancel.Location = new System.Drawing.Point(3, 6);
            this.panCCancel.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.panCCancel.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Cyan;
            this.panCCancel.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panCCancel.LookAndFeel.UseWindowsXPTheme = true;
            this.panCCancel.Name = "panCCancel";
            this.panCCancel.Size = new System.Drawing.Size(66, 26);
            this.panCCancel.TabIndex = 0;
            this.panCCancel.UseDisabledStatePainter = false;
            // 
            // barbtnCancel
            // 
            this.barbtnCancel.Appearance.BackColor = System.Drawing.Color.White;
            this.barbtnCancel.Appearance.ImageIndex = 1;
            this.barbtnCancel.Appearance.ImageList = this.imageCollection1;
            this.barbtnCancel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barbtnCancel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barbtnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.barbtnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barbtnCancel.HtmlImages = this.imageCollection1;
            this.barbtnCancel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.barbtnCancel.IndentBetweenImageAndText = 3;
            this.barbtnCancel.Location = new System.Drawing.Point(2, 2);
            this.barbtnCancel.LookAndFeel.SkinMaskColor = System.Drawing.Color.Red;
            this.barbtnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barbtnCancel.LookAndFeel.UseWindowsXPTheme = true;
            this.barbtnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.barbtnCancel.Name = "barbtnCancel";
            this.barbtnCancel.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.barbtnCancel.Size = new System.Drawing.Size(62, 22);
            this.barbtnCancel.TabIndex = 0;
            this.barbtnCancel.Text = "Cancel";
            this.barbtnCancel.Click += new System.EventHandler(this.barbtnCancel_Click);
            this.barbtnCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.barbtnCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "barSave_16.png");
            this.imageCollection1.Images.SetKeyName(1, "barCancel_16.png");
            // 
            // panSave
            // 
            this.panSave.AutoSize = true;
            this.panSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panSave.Controls.Add(this.panCSave);
            this.panSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.panSave.Location = new System.Drawing.Point(0, 0);
            this.panSave.Name = "panSave";
            this.panSave.Size = new System.Drawing.Size(63, 37);
            this.panSave.TabIndex = 58;
            // 
            // panCSave
            // 
            this.panCSave.Appearance.BackColor = System.Drawing.Color.White;
            this.panCSave.Appearance.Options.UseBackColor = true;
            this.panCSave.AutoSize = true;
            this.panCSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panCSave.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panCSave.Controls.Add(this.barbtnSave);
            this.panCSave.Location = new System.Drawing.Point(3, 6);
            this.panCSave.LookAndFeel.SkinMaskColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.panCSave.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Cyan;
            this.panCSave.LookAndFeel.SkinName = "Visual Studio 2013 Blue";
            this.panCSave.LookAndFeel.UseWindowsXPTheme = true;
            this.panCSave.Name = "panCSave";
            this.panCSave.Size = new System.Drawing.Size(57, 26);
            this.panCSave.TabIndex = 0;
            this.panCSave.UseDisabledStatePainter = false;
            // 
            // barbtnSave
            // 
            this.barbtnSave.Appearance.BackColor = System.Drawing.Color.White;
            this.barbtnSave.Appearance.ImageIndex = 0;
            this.barbtnSave.Appearance.ImageList = this.imageCollection1;
            this.barbtnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.barbtnSave.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.barbtnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.barbtnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barbtnSave.HtmlImages = this.imageCollection1;
            this.barbtnSave.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.barbtnSave.IndentBetweenImageAndText = 3;
            this.barbtnSave.Location = new System.Drawing.Point(2, 2);
            this.barbtnSave.LookAndFeel.SkinMaskColor = System.Drawing.Color.Red;
            this.barbtnSave.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barbtnSave.LookAndFeel.UseWindowsXPTheme = true;
            this.barbtnSave.Margin = new System.Windows.Forms.Padding(0);
            this.barbtnSave.Name = "barbtnSave";
            this.barbtnSave.Padding = new System.Windows.Forms.Padding(1, 1, 5, 1);
            this.barbtnSave.Size = new System.Drawing.Size(53, 22);
            this.barbtnSave.TabIndex = 0;
            this.barbtnSave.Text = "Save";
            this.barbtnSave.Click += new System.EventHandler(this.barbtnSave_Click);
            this.barbtnSave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_MouseDown);
            this.barbtnSave.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_MouseUp);
            // 
            // panCLine
            // 
            this.panCLine.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.panCLine.Appearance.Options.UseBackColor = true;
            this.panCLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panCLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panCLine.Location = new System.Drawing.Point(0, 37);
            this.panCLine.Name = "panCLine";
            this.panCLine.Size = new System.Drawing.Size(499, 1);
            this.panCLine.TabIndex = 0;
            this.panCLine.Visible = false;
            // 
            // FrmSalaryStructurePopUp
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(505, 432);
            this.Controls.Add(this.panCContent);
            this.Controls.Add(this.panFunctions);
            this.DoubleBuffered = true;
            this.Name = "FrmSalaryStructurePopUp";
            this.Text = "";
            this.Load += new System.EventHandler(this.SalaryStructurePopUp_Load);
            this.Controls.SetChildIndex(this.panFunctions, 0);
            this.Controls.SetChildIndex(this.panCContent, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panCContent)).EndInit();
            this.panCContent.ResumeLayout(false);
            this.panCContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBasicSalary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEffectiveDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEffectiveDate.Properties)).EndInit();
            this.panFunctions.ResumeLayout(false);
            this.panFunctions.PerformLayout();
            this.panCancel.ResumeLayout(false);
            this.panCancel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panCCancel)).EndInit();
            this.panCCancel.ResumeLayout(false);
            this.panCCancel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.panSave.ResumeLayout(false);
            this.panSave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panCSave)).EndInit();
            this.panCSave.ResumeLayout(false);
            this.panCSave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panCLine)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblEffectiveDate;
        private DevExpress.XtraEditors.LabelControl lblBasicSalary;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.PanelControl panCContent;
        private System.Windows.Forms.Panel panFunctions;
        private DevExpress.XtraEditors.PanelControl panCLine;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.Panel panCancel;
        private DevExpress.XtraEditors.PanelControl panCCancel;
        private DevExpress.XtraEditors.LabelControl barbtnCancel;
        private System.Windows.Forms.Panel panSave;
        private DevExpress.XtraEditors.PanelControl panCSave;
        private DevExpress.XtraEditors.LabelControl barbtnSave;
        private DevExpress.XtraEditors.DateEdit dtEffectiveDate;
        private DevExpress.XtraEditors.LabelControl labStar01;
        private DevExpress.XtraEditors.LabelControl labStar02;
        private System.Windows.Forms.TableLayoutPanel tlpContainer;
        private System.Windows.Forms.NumericUpDown numBasicSalary;
    }
}
