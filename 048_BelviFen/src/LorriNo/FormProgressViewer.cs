/*
 * Shows a progress dialog that runs a caller-supplied start action when it loads. Other code
 * reports progress through SetMessage, AddProgress and SetProgessMaxValue; each re-posts itself to
 * the UI thread with BeginInvoke when called from another thread. Finish sets DialogResult to
 * Ignore, which ends a modal display. A cancel action, if one is given, runs only after the user
 * confirms, from either the button or a user close; without one the button is disabled and user
 * closes are refused.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BelviFen.UI.Base;

namespace BelviFen.LorriNo
{
    /// <summary>
    /// 进度窗体
    /// </summary>
    public partial class FormProgressViewer : FrmBase
    {
        /// <summary>
        /// Null means the user may not cancel; Load, the button handler and FormClosing each check
        /// it.
        /// </summary>
        private Action cancel = null;
        private Action start = null;
        /// <summary>构造函数</summary>
        /// <param name="start">开始时执行的方法</param>
        /// <param name="cancel">取消时执行的方法，值为null不允许用户取消。默认为null</param>
        public FormProgressViewer(Action start, Action cancel = null)
            : base()
        {
            InitializeComponent();

            labelMessage.Text = "";
            this.cancel = cancel;
            this.start = start;
        }

        /// <summary>设置显示消息</summary>
        /// <param name="msg"></param>
        public void SetMessage(string msg)
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke returns at once, so a worker thread calling this does not wait for
                // the label to change.
                BeginInvoke(new Action<string>(SetMessage), msg);
            }
            else
            {
                labelMessage.Text = msg;
            }
        }

        /// <summary>设置进度条值</summary>
        /// <param name="value"></param>
        public void AddProgress(int value)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new Action<int>(AddProgress), value);
            }
            else
            {
                // Increment adds to the current position rather than setting it, so callers pass
                // steps: with a maximum of 10, ten calls of AddProgress(1) fill the bar.
                progressBar.Increment(value);
            }
        }

        /// <summary>设置进度条最大值</summary>
        /// <param name="max"></param>
        public void SetProgessMaxValue(int max)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new Action<int>(SetProgessMaxValue), max);
            }
            else
            {
                progressBar.Properties.Maximum = max;
            }
        }

        /// <summary>关闭窗体</summary>
        public void Finish()
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new Action(Finish));
            }
            else
            {
                btnCancel.Enabled = true;
                this.HideForm(DialogResult.Ignore);
            }
        }
        /// <summary>取消按钮事件</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (XtraMessageBoxHelper.Confirm(crm.GetString("TextSureToCancel")) == DialogResult.Yes)
            {
                if (cancel != null)
                {
                    // The form is not closed here; it stays open until Finish or another close.
                    cancel();                    
                }
            }
        }

        /// <summary>窗体加载完成</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormProgressViewer_Load(object sender, EventArgs e)
        {            
            LoadText();

            if (cancel == null)
            {
                this.btnCancel.Enabled = false;
            }
            //开始执行
            start();
        }

        /// <summary>加载多语言</summary>
        private void LoadText()
        {                       
           //没有多语言
        }

        /// <summary>隐藏按钮（不行用Close，因为无法返回值） </summary>
        /// <param name="dr"></param>
        private void HideForm(DialogResult dr = DialogResult.Ignore)
        {
            this.DialogResult = dr;
        }

        /// <summary>窗体关闭中执行事件</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormProgressViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (cancel == null)
                {
                    // Without a cancel action the user cannot dismiss the dialog, and it ends only
                    // through Finish.
                    e.Cancel = true;
                    return;
                }

                if (XtraMessageBoxHelper.Confirm(crm.GetString("TextSureToCancel")) == DialogResult.Yes)
                {
                    if (cancel != null)
                    {
                        cancel();
                    }
                }
                else
                {
                    // Answering No keeps the form open and the work running.
                    e.Cancel = true;
                }
            }
        }


    }
}
