/*
 * A Windows Forms user control for entering dates in a masked text box that fills the control.
 * Setting DT writes the date into the box as text through CalendarTrans.GetDateStr. Reading DT
 * parses the box's current text through CalendarTrans.GetDate and returns DateTime.MaxValue when
 * that fails. The mask starts from a global setting and can be replaced through MaskStr.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;


namespace BelviFen.LorriNo
{
    public class DateMaskEdit : DevExpress.XtraEditors.XtraUserControl
    {
        public DateTime _dt;
        public string _MaskStr = "0000-00-00";
        private string _dateFormatStr = "yyyy-MM-dd";
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MaskedTextBox DateMaskEdt;
        
        public DateMaskEdit()
        {
            InitializeComponent();
            // The mask comes from the global setting, not from _MaskStr, so the MaskStr getter
            // still returns the field's initial value until MaskStr is assigned.
            this.DateMaskEdt.Mask = BelviFen.Global.Core.GlobaVaribles.MaskStr;
        }

        public DateTime DT
        {
            set
            {
                _dt = value;
                this.DateMaskEdt.Text = BelviFen.Global.Utilities.CalendarTrans.GetDateStr(_dt);
            }
            get
            {
                // Every read overwrites _dt through the out argument, so a date set earlier is
                // replaced by whatever the box now holds.
                bool bIsDt = BelviFen.Global.Utilities.CalendarTrans.GetDate(this.DateMaskEdt.Text, out _dt);
                if (!bIsDt)
                {
                    // An unparsable entry reads back as DateTime.MaxValue.
                    this._dt = DateTime.MaxValue;
                }
                return this._dt;
            }
        }

        public string MaskStr
        {
            get
            {
                return _MaskStr;
            }
            set
            {
                _MaskStr = value;
                this.DateMaskEdt.Mask = value;
            }
        }

        public string DateFormatStr
        {
            get
            {
                return _dateFormatStr;
            }
            set
            {
                _dateFormatStr = value;
            }
        }       
        
        public void Clear()
        {
            this.DateMaskEdt.Text = string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.DateMaskEdt = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // DateMaskEdt
            // 
            this.DateMaskEdt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DateMaskEdt.Location = new System.Drawing.Point(0, 0);
            this.DateMaskEdt.Name = "DateMaskEdt";
            this.DateMaskEdt.Size = new System.Drawing.Size(108, 22);
            this.DateMaskEdt.TabIndex = 0;
            // 
            // DateMaskEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DateMaskEdt);
            this.Name = "DateMaskEdit";
            this.Size = new System.Drawing.Size(108, 22);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
