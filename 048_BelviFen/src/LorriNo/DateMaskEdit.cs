/*
 * Wraps a single MaskedTextBox that fills the control and exposes its contents as a DateTime.
 * Writing DT formats the value into the box through CalendarTrans.GetDateStr. Reading DT parses
 * whatever text the box currently holds through CalendarTrans.GetDate, so edits the user typed are
 * reflected.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;

namespace BelviFen.LorriNo
{
    /// <summary>
    /// 日期掩码输入控件
    /// </summary>
    public class DateMaskEdit : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// 当前编辑日期
        /// </summary>
        public DateTime _dt;
        /// <summary>
        /// The only child control, and the text that DT's getter parses on every read.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox DateMaskEdt;

        /// <summary>
        /// 掩码字符串
        /// </summary>
        public string _MaskStr = "0000-00-00";

        /// <summary>
        /// 日期格式
        /// </summary>
        string _dateFormatStr = "yyyy-MM-dd";

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// 构造
        /// </summary>
        public DateMaskEdit()
        {
            this.InitializeComponent();
            // The box starts with the mask from GlobaVaribles.MaskStr, not with the "0000-00-00"
            // held in _MaskStr; the two agree only after MaskStr is assigned.
            this.DateMaskEdt.Mask = GlobaVaribles.MaskStr;
        }

        /// <summary>
        /// 年月日
        /// </summary>
        public DateTime DT
        {
            set
            {
                this._dt = value;
                // The text shown is whatever CalendarTrans.GetDateStr produces, and it must fit
                // the current mask to display fully.
                DateMaskEdt.Text = CalendarTrans.GetDateStr(this._dt);
            }
            get
            {
                // _dt is overwritten on every read, so a value set earlier is lost once the text
                // changes. Text that does not parse yields DateTime.MaxValue, and callers must
                // test for it.
                if (!CalendarTrans.GetDate(DateMaskEdt.Text, out _dt))
                    _dt = DateTime.MaxValue;
                return _dt;
            }
        }


        /// <summary>
        /// 掩码
        /// </summary>
        public string MaskStr
        {
            set
            {
                _MaskStr = value;
                // Assigning both keeps the property getter and the box's real mask the same.
                DateMaskEdt.Mask = value;
            }
            get { return _MaskStr; }
        }

        /// <summary>
        /// 显示日期的格式
        /// </summary>
        public string DateFormatStr
        {
            set { _dateFormatStr = value; }
            get { return _dateFormatStr; }
        }

        /// <summary>
        /// 清除文本
        /// </summary>
        public void Clear()
        {
            // After clearing, DT returns DateTime.MaxValue unless CalendarTrans.GetDate accepts
            // the emptied text.
            this.DateMaskEdt.Text = string.Empty;
        }

        /// <summary>
        /// 释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
