namespace BelviFen.UI.Attendance
{
    partial class FrmMonthlyScheduleColorOption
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMonthlyScheduleColorOption));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnClose1 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labColorOption = new DevExpress.XtraEditors.LabelControl();
            this.panColor = new System.Windows.Forms.Panel();
            this.gb_TimeTable = new System.Windows.Forms.GroupBox();
            this.xscro_TimeTable = new DevExpress.XtraEditors.XtraScrollableControl();
            this.flPan_TimeTable = new System.Windows.Forms.FlowLayoutPanel();
            this.gb_Base = new System.Windows.Forms.GroupBox();
            this.labHourlyWorker = new DevExpress.XtraEditors.LabelControl();
            this.edtHourlyWorker = new System.Windows.Forms.Label();
            this.labTemporaryShift = new DevExpress.XtraEditors.LabelControl();
            this.edtTemporaryShift = new System.Windows.Forms.Label();
            this.labWeekend = new DevExpress.XtraEditors.LabelControl();
            this.labHoliday = new DevExpress.XtraEditors.LabelControl();
            this.labDayOff = new DevExpress.XtraEditors.LabelControl();
            this.edtSmartShift = new System.Windows.Forms.Label();
            this.labSmartShift = new DevExpress.XtraEditors.LabelControl();
            this.edtDayOff = new System.Windows.Forms.Label();
            this.edtHoliday = new System.Windows.Forms.Label();
            this.edtWeekend = new System.Windows.Forms.Label();
            this.gb_Exception = new System.Windows.Forms.GroupBox();
            this.gb_ExceptionDetails = new System.Windows.Forms.GroupBox();
            this.xscro_Exception = new DevExpress.XtraEditors.XtraScrollableControl();
            this.flPan_Exception = new System.Windows.Forms.FlowLayoutPanel();
            this.gb_ExceptionAll = new System.Windows.Forms.GroupBox();
            this.pan_ExceptionAll = new System.Windows.Forms.Panel();
            this.labException = new DevExpress.XtraEditors.LabelControl();
            this.edtException = new System.Windows.Forms.Label();
            this.chb_ExceptionAll = new System.Windows.Forms.CheckBox();
            this.panBtn = new System.Windows.Forms.Panel();
            this.panbtnSave = new System.Windows.Forms.Panel();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panNull = new System.Windows.Forms.Panel();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panColor.SuspendLayout();
            this.gb_TimeTable.SuspendLayout();
            this.xscro_TimeTable.SuspendLayout();
            this.gb_Base.SuspendLayout();
            this.gb_Exception.SuspendLayout();
            this.gb_ExceptionDetails.SuspendLayout();
            this.xscro_Exception.SuspendLayout();
            this.gb_ExceptionAll.SuspendLayout();
            this.pan_ExceptionAll.SuspendLayout();
            this.panBtn.SuspendLayout();
            this.panbtnSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            resources.ApplyResources(this.imageCollection1, "imageCollection1");
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "btnClose.png");
            this.imageCollection1.Images.SetKeyName(1, "btnCloseM.png");
            // 
            // btnClose1
            // 
            resources.ApplyResources(this.btnClose1, "btnClose1");
            this.btnClose1.Appearance.HoverImageIndex = 1;
            this.btnClose1.Appearance.ImageIndex = 0;
            this.btnClose1.Appearance.ImageList = this.imageCollection1;
            this.btnClose1.Name = "btnClose1";
            this.btnClose1.Click += new System.EventHandler(this.btnClose1_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.labColorOption);
            this.groupBox1.Controls.Add(this.panColor);
            this.groupBox1.Controls.Add(this.panBtn);
            this.groupBox1.Controls.Add(this.panNull);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // labColorOption
            // 
            this.labColorOption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labColorOption.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.labColorOption, "labColorOption");
            this.labColorOption.Name = "labColorOption";
            // 
            // panColor
            // 
            this.panColor.Controls.Add(this.gb_TimeTable);
            this.panColor.Controls.Add(this.gb_Base);
            this.panColor.Controls.Add(this.gb_Exception);
            resources.ApplyResources(this.panColor, "panColor");
            this.panColor.Name = "panColor";
            // 
            // gb_TimeTable
            // 
            this.gb_TimeTable.Controls.Add(this.xscro_TimeTable);
            resources.ApplyResources(this.gb_TimeTable, "gb_TimeTable");
            this.gb_TimeTable.Name = "gb_TimeTable";
            this.gb_TimeTable.TabStop = false;
            // 
            // xscro_TimeTable
            // 
            this.xscro_TimeTable.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("xscro_TimeTable.Appearance.BackColor")));
            this.xscro_TimeTable.Appearance.Options.UseBackColor = true;
            this.xscro_TimeTable.Controls.Add(this.flPan_TimeTable);
            resources.ApplyResources(this.xscro_TimeTable, "xscro_TimeTable");
            this.xscro_TimeTable.Name = "xscro_TimeTable";
            // 
            // flPan_TimeTable
            // 
            resources.ApplyResources(this.flPan_TimeTable, "flPan_TimeTable");
            this.flPan_TimeTable.Name = "flPan_TimeTable";
            // 
            // gb_Base
            // 
            this.gb_Base.Controls.Add(this.labHourlyWorker);
            this.gb_Base.Controls.Add(this.edtHourlyWorker);
            this.gb_Base.Controls.Add(this.labTemporaryShift);
            this.gb_Base.Controls.Add(this.edtTemporaryShift);
            this.gb_Base.Controls.Add(this.labWeekend);
            this.gb_Base.Controls.Add(this.labHoliday);
            this.gb_Base.Controls.Add(this.labDayOff);
            this.gb_Base.Controls.Add(this.edtSmartShift);
            this.gb_Base.Controls.Add(this.labSmartShift);
            this.gb_Base.Controls.Add(this.edtDayOff);
            this.gb_Base.Controls.Add(this.edtHoliday);
            this.gb_Base.Controls.Add(this.edtWeekend);
            resources.ApplyResources(this.gb_Base, "gb_Base");
            this.gb_Base.Name = "gb_Base";
            this.gb_Base.TabStop = false;
            // 
            // labHourlyWorker
            // 
            resources.ApplyResources(this.labHourlyWorker, "labHourlyWorker");
            this.labHourlyWorker.Name = "labHourlyWorker";
            // 
            // edtHourlyWorker
            // 
            this.edtHourlyWorker.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtHourlyWorker.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.edtHourlyWorker, "edtHourlyWorker");
            this.edtHourlyWorker.Name = "edtHourlyWorker";
            this.edtHourlyWorker.Click += new System.EventHandler(this.edtColor_Click);
            // 
            // labTemporaryShift
            // 
            resources.ApplyResources(this.labTemporaryShift, "labTemporaryShift");
            this.labTemporaryShift.Name = "labTemporaryShift";
            // 
            // edtTemporaryShift
            // 
            this.edtTemporaryShift.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtTemporaryShift.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.edtTemporaryShift, "edtTemporaryShift");
            this.edtTemporaryShift.Name = "edtTemporaryShift";
            this.edtTemporaryShift.Click += new System.EventHandler(this.edtColor_Click);
            // 
            // labWeekend
            // 
            resources.ApplyResources(this.labWeekend, "labWeekend");
            this.labWeekend.Name = "labWeekend";
            // 
            // labHoliday
            // 
            resources.ApplyResources(this.labHoliday, "labHoliday");
            this.labHoliday.Name = "labHoliday";
            // 
            // labDayOff
            // 
            resources.ApplyResources(this.labDayOff, "labDayOff");
            this.labDayOff.Name = "labDayOff";
            // 
            // edtSmartShift
            // 
            this.edtSmartShift.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtSmartShift.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.edtSmartShift, "edtSmartShift");
            this.edtSmartShift.Name = "edtSmartShift";
            this.edtSmartShift.Click += new System.EventHandler(this.edtColor_Click);
            // 
            // labSmartShift
            // 
            resources.ApplyResources(this.labSmartShift, "labSmartShift");
            this.labSmartShift.Name = "labSmartShift";
            // 
            // edtDayOff
            // 
            this.edtDayOff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtDayOff.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.edtDayOff, "edtDayOff");
            this.edtDayOff.Name = "edtDayOff";
            this.edtDayOff.Click += new System.EventHandler(this.edtColor_Click);
            // 
            // edtHoliday
            // 
            this.edtHoliday.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtHoliday.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.edtHoliday, "edtHoliday");
            this.edtHoliday.Name = "edtHoliday";
            this.edtHoliday.Click += new System.EventHandler(this.edtColor_Click);
            // 
            // edtWeekend
            // 
            this.edtWeekend.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtWeekend.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.edtWeekend, "edtWeekend");
            this.edtWeekend.Name = "edtWeekend";
            this.edtWeekend.Click += new System.EventHandler(this.edtColor_Click);
            // 
            // gb_Exception
            // 
            this.gb_Exception.Controls.Add(this.gb_ExceptionDetails);
            this.gb_Exception.Controls.Add(this.gb_ExceptionAll);
            resources.ApplyResources(this.gb_Exception, "gb_Exception");
            this.gb_Exception.Name = "gb_Exception";
            this.gb_Exception.TabStop = false;
            // 
            // gb_ExceptionDetails
            // 
            this.gb_ExceptionDetails.Controls.Add(this.xscro_Exception);
            resources.ApplyResources(this.gb_ExceptionDetails, "gb_ExceptionDetails");
            this.gb_ExceptionDetails.Name = "gb_ExceptionDetails";
            this.gb_ExceptionDetails.TabStop = false;
            // 
            // xscro_Exception
            // 
            this.xscro_Exception.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("xscro_Exception.Appearance.BackColor")));
            this.xscro_Exception.Appearance.Options.UseBackColor = true;
            this.xscro_Exception.Controls.Add(this.flPan_Exception);
            resources.ApplyResources(this.xscro_Exception, "xscro_Exception");
            this.xscro_Exception.Name = "xscro_Exception";
            // 
            // flPan_Exception
            // 
            resources.ApplyResources(this.flPan_Exception, "flPan_Exception");
            this.flPan_Exception.Name = "flPan_Exception";
            // 
            // gb_ExceptionAll
            // 
            this.gb_ExceptionAll.Controls.Add(this.pan_ExceptionAll);
            this.gb_ExceptionAll.Controls.Add(this.chb_ExceptionAll);
            resources.ApplyResources(this.gb_ExceptionAll, "gb_ExceptionAll");
            this.gb_ExceptionAll.Name = "gb_ExceptionAll";
            this.gb_ExceptionAll.TabStop = false;
            // 
            // pan_ExceptionAll
            // 
            this.pan_ExceptionAll.Controls.Add(this.labException);
            this.pan_ExceptionAll.Controls.Add(this.edtException);
            resources.ApplyResources(this.pan_ExceptionAll, "pan_ExceptionAll");
            this.pan_ExceptionAll.Name = "pan_ExceptionAll";
            // 
            // labException
            // 
            resources.ApplyResources(this.labException, "labException");
            this.labException.Name = "labException";
            // 
            // edtException
            // 
            this.edtException.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtException.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.edtException, "edtException");
            this.edtException.Name = "edtException";
            this.edtException.Click += new System.EventHandler(this.edtException_Click);
            // 
            // chb_ExceptionAll
            // 
            resources.ApplyResources(this.chb_ExceptionAll, "chb_ExceptionAll");
            this.chb_ExceptionAll.Checked = true;
            this.chb_ExceptionAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_ExceptionAll.Name = "chb_ExceptionAll";
            this.chb_ExceptionAll.UseVisualStyleBackColor = true;
            this.chb_ExceptionAll.CheckedChanged += new System.EventHandler(this.chb_ExceptionAll_CheckedChanged);
            // 
            // panBtn
            // 
            this.panBtn.Controls.Add(this.panbtnSave);
            this.panBtn.Controls.Add(this.panel1);
            resources.ApplyResources(this.panBtn, "panBtn");
            this.panBtn.Name = "panBtn";
            // 
            // panbtnSave
            // 
            resources.ApplyResources(this.panbtnSave, "panbtnSave");
            this.panbtnSave.Controls.Add(this.panelControl2);
            this.panbtnSave.Name = "panbtnSave";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControl2.Appearance.BackColor")));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panelControl2.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.UseDisabledStatePainter = false;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnSave.Appearance.BackColor")));
            this.btnSave.Appearance.HoverImageIndex = 1;
            this.btnSave.Appearance.ImageIndex = 0;
            this.btnSave.Appearance.ImageList = this.imageCollection2;
            this.btnSave.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "barSave_16.png");
            this.imageCollection2.Images.SetKeyName(1, "barSave_16M.png");
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panNull
            // 
            resources.ApplyResources(this.panNull, "panNull");
            this.panNull.Name = "panNull";
            // 
            // FrmMonthlyScheduleColorOption
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("FrmMonthlyScheduleColorOption.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnClose1);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "FrmMonthlyScheduleColorOption";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMonthlyScheduleColor_FormClosing);
            this.Load += new System.EventHandler(this.FrmMonthlyScheduleColor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panColor.ResumeLayout(false);
            this.gb_TimeTable.ResumeLayout(false);
            this.xscro_TimeTable.ResumeLayout(false);
            this.gb_Base.ResumeLayout(false);
            this.gb_Base.PerformLayout();
            this.gb_Exception.ResumeLayout(false);
            this.gb_ExceptionDetails.ResumeLayout(false);
            this.xscro_Exception.ResumeLayout(false);
            this.gb_ExceptionAll.ResumeLayout(false);
            this.gb_ExceptionAll.PerformLayout();
            this.pan_ExceptionAll.ResumeLayout(false);
            this.pan_ExceptionAll.PerformLayout();
            this.panBtn.ResumeLayout(false);
            this.panBtn.PerformLayout();
            this.panbtnSave.ResumeLayout(false);
            this.panbtnSave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl btnClose1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panNull;
        private System.Windows.Forms.Panel panBtn;
        private System.Windows.Forms.Panel panColor;
        private System.Windows.Forms.Label edtException;
        private System.Windows.Forms.Label edtHourlyWorker;
        private System.Windows.Forms.Label edtTemporaryShift;
        private System.Windows.Forms.Label edtSmartShift;
        private System.Windows.Forms.Label edtDayOff;
        private System.Windows.Forms.Label edtHoliday;
        private System.Windows.Forms.Label edtWeekend;
        private DevExpress.XtraEditors.LabelControl labException;
        private DevExpress.XtraEditors.LabelControl labHourlyWorker;
        private DevExpress.XtraEditors.LabelControl labTemporaryShift;
        private DevExpress.XtraEditors.LabelControl labSmartShift;
        private DevExpress.XtraEditors.LabelControl labDayOff;
        private DevExpress.XtraEditors.LabelControl labHoliday;
        private DevExpress.XtraEditors.LabelControl labWeekend;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panbtnSave;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl btnSave;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.GroupBox gb_Exception;
        private System.Windows.Forms.GroupBox gb_ExceptionDetails;
        private System.Windows.Forms.GroupBox gb_ExceptionAll;
        private System.Windows.Forms.Panel pan_ExceptionAll;
        private System.Windows.Forms.CheckBox chb_ExceptionAll;
        private System.Windows.Forms.GroupBox gb_Base;
        private System.Windows.Forms.GroupBox gb_TimeTable;
        private DevExpress.XtraEditors.XtraScrollableControl xscro_TimeTable;
        private System.Windows.Forms.FlowLayoutPanel flPan_TimeTable;
        private DevExpress.XtraEditors.LabelControl labColorOption;
        private DevExpress.XtraEditors.XtraScrollableControl xscro_Exception;
        private System.Windows.Forms.FlowLayoutPanel flPan_Exception;
    }
}
