/*
 * Shows a modal wait dialog with a marquee bar while a caller-supplied Func<bool> runs on a pool
 * task, and can run a caller-supplied cancel function when the user closes the dialog early.
 * ShowDialog starts the work task and stores the cancel delegate before showing the form. Load
 * then fills the text dictionary and starts a 100 ms timer; its Elapsed handler polls the task on
 * a pool thread and sends UI changes through BeginInvoke. On success the OK button replaces
 * Cancel, and with AutoClose set that visibility change clicks OK itself. FormClosing asks for
 * confirmation unless DialogResult is OK, drives the cancel delegate, and fades the form out
 * before it closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BelviFen.UI.Base;
using System.Threading.Tasks;
using System.Threading;

namespace BelviFen.UI.Base
{
    using Task = global::System.Threading.Tasks.Task;
    public partial class FormWaiter : FrmBase
    {

        /// <summary>
        /// Texts keyed by name and filled in Load; the timer handler and FormClosing index it, so
        /// they rely on Load having run first.
        /// </summary>
        Dictionary<string, string> dicText = null;
        private void LoadDicText()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("TextSureToCancel", GetText("TextSureToCancel", ""));
            dic.Add("TextError", GetText("TextError", ""));
            dic.Add("TextCompleted", GetText("TextCompleted", ""));
            dic.Add("TextWaitTimeOutContinueWait", GetText("TextWaitTimeOutContinueWait", "Wait timeout, continue ?"));//超时继续等待
            dicText = dic;
        }

        /// <summary>
        /// When true, reaching the OK state closes the form with DialogResult.OK without user
        /// action, through BtnOK_VisibleChanged.
        /// </summary>
        public bool AutoClose { get; set; }

        /// <summary>
        /// Polling timer created in Load; its Elapsed runs on a thread-pool thread, which is why
        /// Tt_Elapsed goes through BeginInvoke for every UI change.
        /// </summary>
        System.Timers.Timer tt;

        /// <summary>
        /// 完成的时候，关闭并closed窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Tt_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // A task that exists and has not faulted is polled here; a null or faulted task falls
            // to the error branch below.
            if (currentTask != null && currentTask.Exception == null)
            {
                // Wait(1) returns true only once the task has finished, so an unfinished task just
                // leaves the timer running until the next 100 ms tick.
                if (currentTask.Wait(1))
                {
                    tt.Stop();
                    // The work function's return value picks the outcome: true shows the completed
                    // text and the OK button, false shows the error text.
                    bool succeeded = currentTask.Result;
                    this.BeginInvoke(new Action(() =>
                    {
                        StopProgressBar();
                        if (succeeded)
                        {
                            SetMessage(dicText["TextCompleted"]);
                            SwitchButton(true);
                        }
                        else
                        {
                            // Failed work keeps the Cancel button; nothing is left to cancel.
                            this.CancelMethod = null;
                            SetMessage(dicText["TextError"]);
                        }
                    }));
                }
            }
            else
            {
                // Stopping the timer ends polling before the error text, the OK button and the
                // exception message are shown.
                tt.Stop();
                this.BeginInvoke(new Action(() =>
                {
                    StopProgressBar();
                    SetMessage(dicText["TextError"]);
                    SwitchButton(true);
                }));
                if (currentTask != null && currentTask.Exception != null)
                {

                    // The deepest reachable message is shown: with a single inner exception that
                    // wraps another, the inner-inner message is used, e.g. AggregateException
                    // wrapping TargetInvocationException wrapping IOException shows the
                    // IOException text.
                    if (currentTask.Exception != null && currentTask.Exception.InnerExceptions != null && currentTask.Exception.InnerExceptions.Count == 1)
                    {
                        if (currentTask.Exception.InnerException != null && currentTask.Exception.InnerException.InnerException != null)
                        {
                            this.ShowError(currentTask.Exception.InnerException.InnerException.Message);
                        }
                        else
                        {
                            this.ShowError(currentTask.Exception.InnerException.Message);
                        }
                    }
                    else if (currentTask.Exception.InnerException != null)
                    {
                        this.ShowError(currentTask.Exception.InnerException.Message);
                    }
                    else
                    {
                        this.ShowError(currentTask.Exception.Message);
                    }
                }
            }
        }

        /// <summary>
        /// autoClose defaults to true, so when no argument is given a successful run closes the
        /// form by itself.
        /// </summary>
        public FormWaiter(bool autoClose = true)
        {
            InitializeComponent();

            this.progressBar.Text = "";
            // OK is moved onto Cancel's spot, so SwitchButton swaps which of the two shows in the
            // same place; the form starts with Cancel visible.
            this.btnOK.Location = this.btnCancel.Location;
            this.SwitchButton(false);
            this.AutoClose = autoClose;
        }

        private void FormWait_Load(object sender, EventArgs e)
        {

            LoadDicText();
            tt = new System.Timers.Timer(100);
            tt.Elapsed += new System.Timers.ElapsedEventHandler(Tt_Elapsed);
            tt.Start();
        }

        /// <summary>
        /// Number of fade steps used in FormClosing, and also the lower bound that
        /// UIDisapperInterval enforces.
        /// </summary>
        int n = 10;

        int uiDisapperInterval = 500;

        /// <summary>
        /// Total fade-out time in ms. Values at or below n are read as n, so each step sleeps at
        /// least 1 ms; e.g. 500 gives ten 50 ms steps, and 5 gives ten 1 ms steps.
        /// </summary>
        public int UIDisapperInterval
        {
            get
            {
                if (this.uiDisapperInterval <= n)
                {
                    return n;
                }
                return this.uiDisapperInterval;
            }
            set { this.uiDisapperInterval = value; }
        }

        /// <summary>
        /// Keeps FormClosing from re-entering while the confirmation, the cancel wait or the fade
        /// (which pumps messages through DoEvents) is in progress; it is reset each time the close
        /// is aborted.
        /// </summary>
        bool isClosing = false;

        private void FormWait_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isClosing)
            {
                return;
            }

            isClosing = true;

            // A close through OK skips confirmation and cancellation; any other close, such as the
            // Cancel button or the title-bar close, asks first.
            if (this.DialogResult != DialogResult.OK)
            {
                if (XtraMessageBoxHelper.ConfirmYesNo(dicText["TextSureToCancel"]) != DialogResult.Yes)
                {
                    e.Cancel = true;
                    isClosing = false;
                    return;
                }

                // A cancel task is started when a cancel method exists; the loop below runs only
                // while the work is alive.
                if (this.CancelMethod != null)
                {
                    // The cancel delegate runs on its own pool task while the UI thread blocks
                    // below waiting for it.
                    Task<int> cancelTask = Task.Factory.StartNew<int>(this.CancelMethod);

                    while (IsWorking)
                    {
                        // Results: 0 means cancelling is not allowed, 1 means cancelled and
                        // closing goes on, and anything else is a failure; both 0 and a failure
                        // abort the close. If 3 s pass without a result, the user chooses whether
                        // to keep waiting, and No leaves the loop and closes anyway.
                        if (cancelTask.Wait(3000))
                        {
                            int cancelResult = cancelTask.Result;
                            if (cancelResult == 0)
                            {
                                XtraMessageBoxHelper.Information(GetText("MsgOperationCannotCancel", "Operation not allowed to cancel"));
                                e.Cancel = true;
                                isClosing = false;
                                return;
                            }
                            else if (cancelResult == 1)
                            {
                                break;
                            }
                            else
                            {
                                XtraMessageBoxHelper.Information(GetText("CancelFailed", "Cancel Failed"));
                                e.Cancel = true;
                                isClosing = false;
                                return;
                            }
                        }
                        else
                        {
                            if (XtraMessageBoxHelper.ConfirmYesNo(dicText["TextWaitTimeOutContinueWait"]) == DialogResult.No)
                            {
                                break;
                            }
                        }
                    }

                    // Reached after a result of 1, after a No to further waiting, or when the work
                    // had already ended before the loop.
                    this.DialogResult = DialogResult.Cancel;
                }
            }

            // Fade: with n = 10, opacity goes 1.0, 0.9 … 0.1, DoEvents repaints each step, and
            // then the close goes ahead.
            for (int i = n; i > 0; i--)
            {
                this.Opacity = 1.0 * i / n;
                Application.DoEvents();
                System.Threading.Thread.Sleep(UIDisapperInterval / n);
            }
        }

        /// <summary>
        /// True while the work task has not reached a final state; false as well when no task
        /// exists.
        /// </summary>
        bool IsWorking
        {
            get
            {
                return this.currentTask.IsAlive();
            }
        }

        Task<bool> currentTask = null;

        /// <summary>
        /// Returns a status code read in FormWait_FormClosing; when null, closing skips
        /// cancellation.
        /// </summary>
        Func<int> CancelMethod;

        /// <summary>
        /// 弹出等待窗口，并Task.Factory.StartNew开始任务
        /// </summary>
        /// <param name="funcWork"></param>
        /// <returns></returns>
        public DialogResult ShowDialog(Func<bool> funcWork, Func<int> funcCancel)
        {
            // The work starts before the form is shown, so it may already be finished by the first
            // timer tick; the call blocks until the dialog closes.
            currentTask = Task.Factory.StartNew<bool>(funcWork);
            this.CancelMethod = funcCancel;
            return base.ShowDialog();
        }

        public void SetMessage(string msg)
        {
            // Callable from any thread; off the UI thread it re-posts itself through BeginInvoke
            // and returns without waiting.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<string>(SetMessage), msg);
            }
            else
            {
                this.progressBar.Text = msg;
            }
        }

        private void StopProgressBar()
        {
            this.progressBar.Properties.Stopped = true;
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// OK and Cancel are shown one at a time.
        /// </summary>
        private void SwitchButton(bool okButton)
        { 
            this.btnOK.Visible = okButton;
            this.btnCancel.Visible = !okButton;
        }

        private void BtnOK_VisibleChanged(object sender, EventArgs e)
        {
            // The OK button becoming visible marks successful completion; with AutoClose it
            // triggers the same close as a click.
            if (this.btnOK.Visible && this.AutoClose)
            {
                this.btnOK_Click(this.btnOK, null);
            }
        }
    }
}
