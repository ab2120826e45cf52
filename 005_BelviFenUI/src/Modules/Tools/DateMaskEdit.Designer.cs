using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelviFen.Global;
using BelviFen.Global.Utilities;

namespace BelviFen.UI.Modules.Tools
{
    public class DateMaskEdit : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 掩码字符串
        /// </summary>
        public string _MaskStr = "0000-00-00";
        private string _dateFormatStr = "yyyy-MM-dd";
        public DateTime _dt;

        public DateMaskEdit()
        {
            InitializeComponent();

            DateMaskEdt.Mask = GlobaVarrible.MaskStr;

        }

        public DateTime DT
        {
            get
            {
                if (CalendarTrans.GetDate(DateMaskEdt.Text, out _dt) == false)
                    _dt = DateTime.MaxValue;
                return _dt;
            }
            set
            {
                _dt = value;
                
                DateMaskEdt.Text = CalendarTrans.GetDateStr(_dt);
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
                this._MaskStr = value;
                this.DateMaskEdt.Mask = value;

            }
        }

        public string DateFormatStr
        {
            set
            {
                this._dateFormatStr = value;
            }
            get
            {
                return this._dateFormatStr;
            }
        }

        public void Clear()
        {
            DateMaskEdt.Text = string.Empty;
           
        }


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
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

        #endregion

        private System.Windows.Forms.MaskedTextBox DateMaskEdt;

    }
}
