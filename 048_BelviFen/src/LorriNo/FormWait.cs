/*
 * Runs a caller-supplied job on a background thread behind a modal wait dialog, and closes the
 * dialog once the job has ended and the state has reached Closing. One of the ShowDialog overloads
 * stores the job, its parameters and either a cancel action or flag-based cancelling, then shows
 * the form. Load then starts a worker thread running RunTask and a watcher thread running
 * ClosedFrm. The job receives this form and reports through ShowMessage, SetProgressBar or
 * CalculationProgressBar, which move onto the UI thread, and it may poll IsCancel. FrmActionType
 * moves from Run through Cancel and Closing to Closed, and IsEndTask tells the watcher that the
 * worker has finished.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using BelviFen.UI.Base;
using BelviFen.Log;
using System.Drawing;
namespace BelviFen.LorriNo
{
    public class FormWait : FrmBase
    {
        /// <summary>
        /// 同步加锁对象
        /// </summary>
        object objLock = new object();

        /// <summary>
        /// 休眠时间
        /// </summary>
        private const int SleepTime = 300;

        /// <summary>
        /// Starts as Run, the default value of the enum; the worker, the watcher and the UI thread
        /// each move it forward.
        /// </summary>
        private FormWait.ActionType FrmActionType;

        /// <summary>
        /// 是否随进度条显示消息
        /// </summary>
        private bool _isShowProgress = false;

        /// <summary>
        /// Set true once StopProgressBar's posted code has run on the UI thread.
        /// </summary>
        bool stopBar = false;

        /// <summary>
        /// Only called when IsNotCancelEvent is false, on the UI thread, after the user confirms
        /// cancelling.
        /// </summary>
        System.Action cancelAction;

        /// <summary>
        /// 具体来做事情的线程
        /// </summary>
        private Thread thread = null;

        /// <summary>
        /// 监控界面关闭的进程
        /// </summary>
        private Thread ClosedThread = null;

        /// <summary>
        /// Passed unchanged to the job as its params array; the overloads without paramList leave
        /// it as it was, null on a new form.
        /// </summary>
        object[] objParamList;

        /// <summary>
        /// 是否已经停止运行
        /// </summary>
        private bool IsEndTask = false;

        /// <summary>
        /// 最小显示时间
        /// </summary>
        int MinShowTime = 500;

        /// <summary>
        /// Set by IsAbortEvent and reset at the start of RunTask; while true, ShowMessage does
        /// nothing, RunTask skips the completion step and the button goes straight to IsAbortEvent.
        /// </summary>
        bool IsAbortStop = false;

        private enum ActionType
        {
            /// <summary>
            /// 程序运行中
            /// </summary>
            Run,

            /// <summary>
            /// 取消中
            /// </summary>
            Cancel,

            /// <summary>
            /// 即将关闭
            /// </summary>
            Closing,

            /// <summary>
            /// 关闭
            /// </summary>
            Closed,
        }

        /// <summary>
        /// Cancel request for jobs started without a cancel action; CheckAcionType sets it and the
        /// first read of IsCancel clears it.
        /// </summary>
        bool _isCancel = false;
        /// <summary>
        /// 是否显示计算进度条
        /// </summary>
        public bool IsShowProgress
        {
            get
            {
                return _isShowProgress;
            }

            set
            {
                _isShowProgress = value;

                // True shows the calculation page with its label and 0 to 100 bar and hides the
                // marquee page; ShowMessage and StopProgressBar read the same field to pick their
                // target.
                xtpDefalutProgressBar.PageVisible = !_isShowProgress;
                xtpCalculationProgressBar.PageVisible = _isShowProgress;

            }
        }

        /// <summary>
        /// 是否取消
        /// </summary>
        public bool IsCancel
        {
            get
            {
                // Test and reset under the lock: the first read after a cancel request returns
                // true and clears the flag, so later reads return false until the next request,
                // and a job must act on that single true read.
                bool isCancel;
                lock (objLock)
                {
                    isCancel = _isCancel;
                    if (_isCancel)
                    {
                        _isCancel = false;
                    }
                }
                return isCancel;
            }
            set
            {
                lock (objLock)
                {
                    _isCancel = value;
                }
            }
        }

        /// <summary>
        /// True for the overloads without a cancel action, so cancelling goes through the IsCancel
        /// flag instead.
        /// </summary>
        private bool IsNotCancelEvent = false;

        /// <summary>
        /// The job gets this form so it can report progress and poll IsCancel from the worker
        /// thread.
        /// </summary>
        public delegate void CustomWorkHandler(FormWait frmWait, params object[] paramList);

        /// <summary>
        /// 需要执行的方法
        /// </summary>
        private CustomWorkHandler customWorkHandler = null ;


        public FormWait(int _minShowTime=500)
        {
            InitializeComponent();
            // With the headers hidden, the tab control only switches between the marquee page and
            // the calculation page, as chosen by IsShowProgress.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            labPBText.Font = new Font("Tahoma", 12f);
            MinShowTime = _minShowTime;
        }

        private void FormWait_Load(object sender, EventArgs e)
        {
            this.btnWait.Text = this.crm.GetString("WizardCancel", "Cancel");
            this.ShowMessage(this.crm.GetString("TextLoading", "Loading..."));//加载中...
            //开启运行任务线程
            thread = new Thread(new ThreadStart(RunTask));
            // Starting the threads here means the job begins only once the modal form is loading,
            // after ShowDialog has stored the job and its parameters.
            thread.Start();
            //开启窗体关闭线程
            ClosedThread = new Thread(new ThreadStart(ClosedFrm));
            ClosedThread.Start();
        }

        private void FormWait_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // A user close runs the same check as the button, so in the Run state the close
                // box also asks whether to cancel.
                CheckAcionType();
                // Only the watcher thread closes the dialog, once the state is Closed, or an
                // error in the confirmation or the cancel action, which sets Ignore.
                if (FrmActionType != FormWait.ActionType.Closed && this.DialogResult != DialogResult.Ignore)
                {
                    e.Cancel = true;
                }
            }
        }


        #region 线程方法区
        /// <summary>
        /// 取消操作
        /// </summary>
        private void btnWait_Click(object sender, EventArgs e)
        {
            // After an abort the button skips the confirmation and runs IsAbortEvent again, which
            // sets Closing so the watcher can close the form.
            if (IsAbortStop)
            {
                 this.IsAbortEvent("");
                return;
            }
            CheckAcionType();

        }
        /// <summary>
        /// Only the Run state acts: it asks for confirmation, then either raises the flag and waits
        /// for the job to see it, or calls the cancel action, and finally sets Closing; the other
        /// states ignore the request, so repeated clicks do nothing.
        /// </summary>
        private void CheckAcionType()
        {
            try
            {
                //处理跨线程调用不安全问题
                if (this.InvokeRequired)
                {
                    // Invoke blocks the calling thread until the UI thread has run the check.
                    this.Invoke(new MethodInvoker(delegate
                    {
                        this.CheckAcionType();
                    }));
                    return;
                }
          

                switch (FrmActionType)
                {

                    case FormWait.ActionType.Run:
                        // Answering No leaves the state at Run and the job running.
                        if (XtraMessageBoxHelper.ConfirmYesNo(this.crm.GetString("TextSureToCancel", "Are you sure to cancel now?")) == System.Windows.Forms.DialogResult.Yes)
                        {
                            FrmActionType = FormWait.ActionType.Cancel;

                            this.ShowMessage(this.crm.GetString("TextCanceling", "Canceling..."));//正在取消...
                            this.ChangeBtnText();

                            if (IsNotCancelEvent)
                            {
                                IsCancel = true;
                                // The worker's read of IsCancel clears the flag and ends this
                                // wait, as does the end of the job. In percentage mode it stops
                                // waiting at once.
                                while (_isCancel && !IsEndTask)
                                {
                                    if (IsShowProgress)
                                         break;
                                    System.Threading.Thread.Sleep(100);
                                }
                            }
                            else if (cancelAction != null)
                            {
                                FrmActionType = FormWait.ActionType.Cancel;
                                cancelAction();
                            }

                            // Closing alone does not close the form; the watcher also waits for
                            // IsEndTask.
                            FrmActionType = FormWait.ActionType.Closing;
                        }
                        break;
                    case FormWait.ActionType.Cancel:
                        break;
                    case FormWait.ActionType.Closing:
                        break;
                    case FormWait.ActionType.Closed:
                        break;
                   
                }
            }
            catch (Exception ex)
            {
                this.ShowError(ex.Message);
                this.DialogResult = DialogResult.Ignore;
            }
        }

        /// <summary>
        /// 停止进度条
        /// </summary>
        private void StopProgressBar()
        {
            // Posts its work with BeginInvoke, so the worker does not wait; in percentage mode the
            // bar jumps to 100, otherwise the marquee stops and turns the same green as the
            // percentage bar.
            if (this.IsDisposed) return;
            this.BeginInvoke(new ThreadStart(delegate {
                if (stopBar) MessageBox.Show("1");
                if (_isShowProgress)
                {
                    SetProgressBar(100);
                }
                else
                {
                    progressBar.Properties.Stopped = true;
                    progressBar.BackColor = Color.FromArgb(122, 193, 67);
                }

                stopBar = true;
            }));
        }

        private void ClosedFrm()
        {
            try
            {
                System.Windows.Forms.Application.DoEvents();
                // Polls every SleepTime (300 ms) until the state is Closing and the worker has set
                // IsEndTask, in either order, so the form never closes while the job still runs.
                while (FrmActionType != FormWait.ActionType.Closing
                    || !IsEndTask)
                {
                    Thread.Sleep(SleepTime);
                }
                FrmActionType = FormWait.ActionType.Closed;
                // Closed must be set first so FormClosing lets the close through; setting
                // DialogResult then ends the modal dialog, and any exception here is dropped.
                this.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            }
            catch (System.Exception ex)
            {

            }
            finally
            {
                ClosedThread = null;
            }
        }

        #endregion

        #region 提供接口重载
        public event CustomWorkHandler CustomWorkEvent
        {
            add
            {
                // This adds to customWorkHandler, but every ShowDialog overload replaces
                // customWorkHandler, which drops handlers added here.
                customWorkHandler = (CustomWorkHandler)System.Delegate.Combine(customWorkHandler, value);
            }
            remove
            {
                customWorkHandler = (CustomWorkHandler)System.Delegate.Remove(customWorkHandler, value);
            }
        }

        public void ShowDialog(CustomWorkHandler CustomWork)
        {
            // Without a cancel action, cancelling raises IsCancel for the job to poll.
            customWorkHandler = CustomWork;
            //不使用cancelAction
            IsNotCancelEvent = true;
            this.ShowDialog();
        }

        public void ShowDialog(CustomWorkHandler CustomWork, params object[] paramList)
        {
            customWorkHandler = CustomWork;
            objParamList = paramList;
            //不使用cancelAction
            IsNotCancelEvent = true;
            this.ShowDialog();
        }

        public void ShowDialog(CustomWorkHandler CustomWork, Action CancelAction)
        {
            customWorkHandler = CustomWork;
            // With a cancel action, which the UI thread calls once the user confirms cancelling.
            cancelAction = CancelAction;
            IsNotCancelEvent = false;
            this.ShowDialog();
        }

        public void ShowDialog(CustomWorkHandler CustomWork, Action CancelAction, params object[] paramList)
        {
            customWorkHandler = CustomWork;
            objParamList = paramList;
            cancelAction = CancelAction;
            IsNotCancelEvent = false;
            this.ShowDialog();
        }
        #endregion

        #region 核心方法区

        /// <summary>
        /// 注意：不允许直接访问控件，进行控件呈现，否则会有跨线程问题异常
        /// </summary>
        public void RunTask()
        {
            try
            {
                // Runs on the worker thread: resets the end and abort flags, calls the job with
                // this form and objParamList, and turns a job exception into a logged abort.
                IsEndTask = false;
                IsAbortStop = false;//初始化中断任务为否
                System.Windows.Forms.Application.DoEvents();

                if (customWorkHandler != null)
                {
                    customWorkHandler(this, objParamList);
                }

                //若被人为中断则不显示任务完成
                if (IsAbortStop)
                {
                    return;
                }

                // The state is still Run only if nobody cancelled; Closing is set here, but the
                // watcher waits for IsEndTask from the finally, so the form stays open through the
                // one-second pause and the completion text.
                if (FrmActionType == ActionType.Run)
                {
                    FrmActionType = FormWait.ActionType.Closing;
                    System.Threading.Thread.Sleep(1000);
                    this.ShowMessage(this.crm.GetString("TextCompleted", "Completed"));//任务完成！
                    this.ChangeBtnText();
                }

                //结束后停止进度条
                StopProgressBar();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message,ex);
                // Treats the failure as an abort with its message, which moves the state to
                // Closing.
                IsAbortEvent(ex.Message);
            }
            finally
            {
                thread = null;
                // Set in the finally so the watcher and the cancel wait loop see the end even
                // after an exception.
                IsEndTask = true;
            }
        }

        private void IsAbortEvent(string abortMeg="")
        {
            IsAbortStop = true;
            if (!string.IsNullOrWhiteSpace(abortMeg)) this.ShowError(abortMeg);
            // Closing lets the watcher close the form once the worker has ended; the error box
            // appears only for a non-blank message.
            FrmActionType = FormWait.ActionType.Closing;
            this.ShowMessage(this.crm.GetString("TextCanceling", "Canceling..."));//正在取消...
            this.ChangeBtnText();
        }

        /// <summary>
        /// 提示消息
        /// </summary>
        public void ShowMessage(string msg)
        {
            // Dropped after disposal or an abort; from another thread it posts itself with
            // BeginInvoke and returns at once, so the job never waits for the text to change.
            if (this.IsDisposed|| IsAbortStop ) return;

            //处理跨线程调用不安全问题
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Action<string>(ShowMessage), new object[] { msg });
                return;
            }

            System.Windows.Forms.Application.DoEvents();

            // Percentage mode writes the label, otherwise the marquee bar's title.
            if (_isShowProgress) labPBText.Text = msg;//指定提示信息显示的控件
            else  this.progressBar.Text = msg;

        }
        /// <summary>
        /// 进度条当前值
        /// </summary>
        int ProgressBarCurrentCount = 0;
        /// <summary>
        /// 进度条已经分组份额进度
        /// </summary>
        int ProgressBarCurrentAlreadyShare = 0;
        /// <summary>
        /// 绘制进度条
        /// </summary>
        /// <param name="count"></param>
        /// <param name="shareCount"></param>
        public void CalculationProgressBar(int count, int shareCount = 0, int allCount = 0)
        {

            //初始化
            if (count == 0 && allCount == 0 && shareCount == 0)
            {
                // Four paths: all zeros resets; a zero count with only shareCount closes a share;
                // a zero count with allCount starts a share; any other count draws progress inside
                // the current share.
                ProgressBarCurrentSharePercent = ProgressBarCurrentCount = ProgressBarCurrentAlreadyShare = ProgressBarCurrentShareCount = 0;
                SetProgressBar(0);
                return;
            }

            #region 计算份额
            if (count == 0)
            {
                //当总数不为0的时候表明可能是已经完成了某个操作需要进行动态增加
                if (allCount == 0 && shareCount>0)
                {
                    // Example: with 30 already done, (0, 40) makes 70 and draws it; the count and
                    // percent of 1 then make a later count n add n percent, so a count of 5 draws
                    // 75.
                    ProgressBarCurrentAlreadyShare += shareCount;
                    //重新绘制
                    SetProgressBar(ProgressBarCurrentAlreadyShare);
                    ProgressBarCurrentShareCount = 1;
                    ProgressBarCurrentSharePercent = 1;
                    return;
                }

                // This starts a share: allCount is the number of items, and shareCount is the
                // percentage of the bar that the share covers.
                ProgressBarCurrentShareCount = allCount;//总资料数
                ProgressBarCurrentSharePercent = Convert.ToDouble(shareCount);
                return;
            }
            #endregion

            //当前的进度
            double cp = Convert.ToDouble(count) / Convert.ToDouble(ProgressBarCurrentShareCount) * ProgressBarCurrentSharePercent;
            // Example: for a share of 40 percent over 200 items with 30 already done, a count of
            // 50 gives 50 / 200 * 40 = 10 and leng 40; a negative count or a result above 100 is
            // dropped.
            if (cp < 0 || cp > 100)
            {
                return;
            }
         
            int leng = ProgressBarCurrentAlreadyShare + (int)cp;
            // The bar only moves forward; a lower or equal value leaves it unchanged.
            if (leng > ProgressBarCurrentCount)
            {
                ProgressBarCurrentCount = leng;
                SetProgressBar(ProgressBarCurrentCount);
            }
        }
        /// <summary>
        /// 份额百分比
        /// </summary>
        double ProgressBarCurrentSharePercent = 0;
        /// <summary>
        /// 每份额数量
        /// </summary>
        int ProgressBarCurrentShareCount = 0;

        /// <summary>
        /// 设置进度条长度 
        /// </summary>
        /// <param name="leng"></param>
        public void SetProgressBar(int leng=0)
        {
            if (this.IsDisposed) return;

            //处理跨线程调用不安全问题
            if (this.InvokeRequired)
            {
                // Invoke makes the calling worker wait until the UI thread has set the value;
                // UCProgressBar has MaxValue 100, so leng is a percentage.
                this.Invoke(new MethodInvoker(delegate
                {
                    this.SetProgressBar(leng);
                }));
                return;
            }

            System.Windows.Forms.Application.DoEvents();

            UCProgressBar.Value = leng;
        }
        /// <summary>
        /// 更改按钮提示信息
        /// </summary>
        private void ChangeBtnText()
        {

            if (this.IsDisposed) return;

            //处理跨线程调用不安全问题
            if (this.InvokeRequired)
            {
                // Marshals with Invoke like SetProgressBar; any error while setting the text is
                // ignored.
                this.Invoke(new MethodInvoker(delegate
                {
                    this.ChangeBtnText();
                }));
                return;

            }

            try
            {
                btnWait.Text = this.crm.GetString("btnClose", "Close");
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panProBar = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtpDefalutProgressBar = new DevExpress.XtraTab.XtraTabPage();
            this.progressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.xtpCalculationProgressBar = new DevExpress.XtraTab.XtraTabPage();
            this.panText = new System.Windows.Forms.Panel();
            this.labPBText = new System.Windows.Forms.Label();
            this.panProgressBar = new System.Windows.Forms.Panel();
            this.UCProgressBar = new BelviFen.UI.Base.UCProgressBar();
            this.btnWait = new SimpleButton();
            this.panBtn = new System.Windows.Forms.Panel();
            this.panProBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtpDefalutProgressBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.xtpCalculationProgressBar.SuspendLayout();
            this.panText.SuspendLayout();
            this.panProgressBar.SuspendLayout();
            this.panBtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // panProBar
            // 
            this.panProBar.Controls.Add(this.xtraTabControl1);
            this.panProBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panProBar.Location = new System.Drawing.Point(3, 33);
            this.panProBar.Name = "panProBar";
            this.panProBar.Size = new System.Drawing.Size(494, 154);
            this.panProBar.TabIndex = 12;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.AppearancePage.Header.BackColor = System.Drawing.Color.White;
            this.xtraTabControl1.AppearancePage.Header.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.xtraTabControl1.AppearancePage.Header.Options.UseBackColor = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            this.xtraTabControl1.AppearancePage.HeaderActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseBackColor = true;
            this.xtraTabControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.xtraTabControl1.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.xtraTabControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtpDefalutProgressBar;
            this.xtraTabControl1.Size = new System.Drawing.Size(494, 154);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpDefalutProgressBar,
            this.xtpCalculationProgressBar});
            // 
            // xtpDefalutProgressBar
            // 
            this.xtpDefalutProgressBar.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.xtpDefalutProgressBar.Appearance.PageClient.Options.UseBackColor = true;
            this.xtpDefalutProgressBar.Controls.Add(this.progressBar);
            this.xtpDefalutProgressBar.Name = "xtpDefalutProgressBar";
            this.xtpDefalutProgressBar.Size = new System.Drawing.Size(494, 131);
            this.xtpDefalutProgressBar.Text = "Defalut";
            // 
            // progressBar
            // 
            this.progressBar.EditValue = "";
            this.progressBar.Location = new System.Drawing.Point(7, 60);
            this.progressBar.Name = "progressBar";
            this.progressBar.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.progressBar.Properties.LookAndFeel.SkinName = "Seven Classic";
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBar.Properties.ShowTitle = true;
            this.progressBar.Size = new System.Drawing.Size(480, 20);
            this.progressBar.TabIndex = 25;
            // 
            // xtpCalculationProgressBar
            // 
            this.xtpCalculationProgressBar.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            this.xtpCalculationProgressBar.Appearance.PageClient.Options.UseBackColor = true;
            this.xtpCalculationProgressBar.Controls.Add(this.panText);
            this.xtpCalculationProgressBar.Controls.Add(this.panProgressBar);
            this.xtpCalculationProgressBar.Name = "xtpCalculationProgressBar";
            this.xtpCalculationProgressBar.PageVisible = false;
            this.xtpCalculationProgressBar.Size = new System.Drawing.Size(494, 131);
            this.xtpCalculationProgressBar.Text = "Calculation";
            // 
            // panText
            // 
            this.panText.Controls.Add(this.labPBText);
            this.panText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panText.Location = new System.Drawing.Point(0, 0);
            this.panText.Name = "panText";
            this.panText.Size = new System.Drawing.Size(494, 81);
            this.panText.TabIndex = 1;
            // 
            // labPBText
            // 
            this.labPBText.BackColor = System.Drawing.Color.Transparent;
            this.labPBText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labPBText.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labPBText.Location = new System.Drawing.Point(0, 0);
            this.labPBText.Name = "labPBText";
            this.labPBText.Size = new System.Drawing.Size(494, 81);
            this.labPBText.TabIndex = 0;
            this.labPBText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panProgressBar
            // 
            this.panProgressBar.Controls.Add(this.UCProgressBar);
            this.panProgressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panProgressBar.Location = new System.Drawing.Point(0, 81);
            this.panProgressBar.Name = "panProgressBar";
            this.panProgressBar.Size = new System.Drawing.Size(494, 50);
            this.panProgressBar.TabIndex = 0;
            // 
            // UCProgressBar
            // 
            this.UCProgressBar.BackColor = System.Drawing.Color.Transparent;
            this.UCProgressBar.BorderColor = System.Drawing.Color.Transparent;
            this.UCProgressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UCProgressBar.ForeColor = System.Drawing.Color.FromArgb(122, 193, 67);
            this.UCProgressBar.Location = new System.Drawing.Point(0, 0);
            this.UCProgressBar.MaxValue = 100;
            this.UCProgressBar.Name = "UCProgressBar";
            this.UCProgressBar.Size = new System.Drawing.Size(494, 50);
            this.UCProgressBar.TabIndex = 0;
            this.UCProgressBar.Value = 0;
            this.UCProgressBar.ValueBGColor = System.Drawing.Color.FromArgb(228, 231, 237);
            this.UCProgressBar.ValueColor = System.Drawing.Color.FromArgb(122, 193, 67);
            // 
            // btnWait
            // 
            this.btnWait.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnWait.Appearance.Options.UseBackColor = true;
            this.btnWait.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnWait.Location = new System.Drawing.Point(350, 13);
            this.btnWait.Name = "btnWait";
            this.btnWait.Size = new System.Drawing.Size(110, 25);
            this.btnWait.TabIndex = 24;
            this.btnWait.Click += new System.EventHandler(this.btnWait_Click);
            // 
            // panBtn
            // 
            this.panBtn.BackColor = System.Drawing.Color.White;
            this.panBtn.Controls.Add(this.btnWait);
            this.panBtn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBtn.Location = new System.Drawing.Point(3, 187);
            this.panBtn.Name = "panBtn";
            this.panBtn.Size = new System.Drawing.Size(494, 50);
            this.panBtn.TabIndex = 11;
            // 
            // FormWait
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 240);
            this.Controls.Add(this.panProBar);
            this.Controls.Add(this.panBtn);
            this.IsMdiContainer = true;
            this.Name = "FormWait";
            this.Text = "FormWait";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormWait_FormClosing);
            this.Load += new System.EventHandler(this.FormWait_Load);
            this.Controls.SetChildIndex(this.panBtn, 0);
            this.Controls.SetChildIndex(this.panProBar, 0);
            this.panProBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtpDefalutProgressBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.xtpCalculationProgressBar.ResumeLayout(false);
            this.panText.ResumeLayout(false);
            this.panProgressBar.ResumeLayout(false);
            this.panBtn.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panProBar;
        private SimpleButton btnWait;
        private System.Windows.Forms.Panel panBtn;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtpDefalutProgressBar;
        private DevExpress.XtraTab.XtraTabPage xtpCalculationProgressBar;
        /// <summary>
        /// Marquee bar on the default page; ShowMessage sets its title and StopProgressBar halts
        /// it.
        /// </summary>
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressBar;
        private System.Windows.Forms.Panel panText;
        private System.Windows.Forms.Panel panProgressBar;
        /// <summary>
        /// Percentage bar on the calculation page, range 0 to 100, set through SetProgressBar.
        /// </summary>
        private BelviFen.UI.Base.UCProgressBar UCProgressBar;
        private System.Windows.Forms.Label labPBText;

        #endregion
    }
}
