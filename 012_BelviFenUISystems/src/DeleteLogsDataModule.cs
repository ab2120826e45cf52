/*
 * Counts and deletes records dated before a chosen cutoff across five categories: operation logs,
 * punches, attendance photos, daily calculations and, when enabled, payroll records. On load and
 * on Search, SearchData runs inside a FormWaiter dialog and writes "before / total" into each
 * category's label. Delete asks for confirmation, then DeleteLogs removes each checked category
 * and resets its label to zero over the new total. Photos have no BLL behind them: GetPhotoList
 * scans a directory and fills attPhotoList, which counting and deleting share. The waiter's cancel
 * delegate sets isCancel, which is checked only between categories, so a category already started
 * runs to its end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BelviFen.BLL.Attendance;
using BelviFen.BLL.Payroll;
using BelviFen.BLL.System;
using BelviFen.BLL.Terminal;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.Language;
using BelviFen.UI.Base;

namespace BelviFen.UI.Systems
{
    /// <summary>
    /// Delete Logs Data
    /// </summary>
    public class DeleteLogsDataModule : ModuleBase
    {
        /// <summary>
        /// 删除权限
        /// </summary>
        protected bool deleteRight;
        /// <summary>
        /// 考勤记录BLL
        /// </summary>
        private readonly PunchesBLL punchesBll = new PunchesBLL();
        /// <summary>
        /// 每日明细BLL
        /// </summary>
        private readonly DayDetailsBLL dayDetailsBll = new DayDetailsBLL();
        /// <summary>
        /// 是否使用PayRoll数据
        /// </summary>
        private bool UsePayroll;
        /// <summary>
        /// 薪酬记录BLL
        /// </summary>
        private readonly PayrollRecordBLL payrollRecordBll = new PayrollRecordBLL();
        /// <summary>
        /// 考勤照片集合
        /// </summary>
        private Dictionary<string, DateTime> attPhotoList;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here, and only on an explicit dispose; the
            // base class disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.Windows.Forms.Panel pnlFunction;
        private System.Windows.Forms.Panel barbtnDelete;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl btnDelete;
        private System.Windows.Forms.Panel barbtnAdd;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl btnSearch;
        private DevExpress.XtraEditors.LabelControl labSelectData;
        /// <summary>
        /// Each of these count labels shows "records before the cutoff / all records" and starts at
        /// "0 / 0".
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labPayrollRecords;
        private DevExpress.XtraEditors.LabelControl labCalculations;
        private DevExpress.XtraEditors.LabelControl labAttendancePhotos;
        private DevExpress.XtraEditors.LabelControl labPunches;
        /// <summary>
        /// Holds the cutoff date; all counts and deletes compare against the date read from this
        /// control.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dateEdit;
        private DevExpress.XtraEditors.LabelControl labOperationLog;
        private DevExpress.XtraEditors.CheckEdit chkAttendancePhotos;
        private DevExpress.XtraEditors.CheckEdit chkPayrollRecords;
        private DevExpress.XtraEditors.CheckEdit chkCalculations;
        private DevExpress.XtraEditors.CheckEdit chkPunches;
        private DevExpress.XtraEditors.CheckEdit chkOperationLog;
        private DevExpress.Utils.ImageCollection imageCollection1;
        /// <summary>
        /// Holds the payroll checkbox and label; it is shown only when the payroll setting is on,
        /// and that setting also gates payroll counting and deleting.
        /// </summary>
        private System.Windows.Forms.Panel panPayroll;

        public DeleteLogsDataModule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load Rights of this Module
        /// </summary>
        protected void LoadRights()
        {
            // The right is looked up by this module's menu name and the "Delete" action; it is
            // stored in a field so the Load handler can apply it to the button.
            deleteRight = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.DeleteLogsData.ToString(), "Delete");
        }

        /// <summary>
        /// 
        /// 模块Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteLogsDataModule_Load(object sender, EventArgs e)
        {
            LoadRights();
            // A user without the right can still search and see counts but cannot start a delete.
            btnDelete.Enabled = deleteRight;
            // PayRoll
            UsePayroll = panPayroll.Visible = AppSettingHelper.GetShowPayRoll();
            // The format is applied before the default date is assigned, so the first value shown
            // already uses the global date format.
            SetDTControlDateFormat();
            // The first count on load uses a cutoff 30 days before today, e.g. everything older
            // than today minus 30 days.
            dateEdit.DateTime = DateTime.Today.AddDays(-30);    // 默认显示30天前的记录
            var isCancel = false;
            var fWaiter = new FormWaiter(true);
            // The date is read before the dialog opens and is passed to the work delegate as a
            // value, so the work does not read the editor itself.
            var dtime = dateEdit.DateTime;
            fWaiter.ShowDialog(() =>
            {
                // The second delegate sets the captured isCancel; SearchData receives that same
                // variable by ref and sees the flag at its next check.
                SearchData(fWaiter, dtime, ref isCancel);
                return true;
            }, () =>
            {
                isCancel = true;
                return 1;
            });
        }
        /// <summary>
        /// 设置控件的日期格式
        /// </summary>
        private void SetDTControlDateFormat()
        {
            dateEdit.Properties.DisplayFormat.FormatString = GlobaVaribles.DateFormatStr;
            dateEdit.Properties.EditMask = GlobaVaribles.DateFormatStr;
            dateEdit.Properties.EditFormat.FormatString = GlobaVaribles.DateFormatStr;
        }

        /// <summary>
        /// 数据查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            var isCancel = false;
            var fWaiter = new FormWaiter(true);
            var dtime = dateEdit.DateTime;
            fWaiter.ShowDialog(() =>
            {
                SearchData(fWaiter, dtime, ref isCancel);
                return true;
            }, () =>
            {
                isCancel = true;
                return 1;
            });
        }

        /// <summary>
        /// 查询数据的总条数
        /// </summary>
        /// <param name="fWaiter"></param>
        /// <param name="dtEnd"></param>
        /// <param name="isCancel"></param>
        private void SearchData(FormWaiter fWaiter, DateTime dtEnd, ref bool isCancel)
        {
            // Each category is counted twice: once with the cutoff for the records before it and
            // once without, for the total. For example, 12 old punches out of 40 shows as "12 /
            // 40".
            var endDate = dtEnd;
            // 操作日志
            ShowMessage(fWaiter, chkOperationLog);
            var someCount = LogBLL.GetCountByDataTime(endDate);
            var totalCount = LogBLL.GetCountByDataTime();
            // Label writes go through Invoke so they reach the control on its owning thread.
            Invoke((MethodInvoker)(() =>
            {
                SetTotalNumber(labOperationLog, someCount, totalCount);
            }));

            // Cancel is honored only between categories; a count already in progress is not
            // interrupted.
            if (isCancel) return;
            // 考勤记录
            ShowMessage(fWaiter, chkPunches);
            someCount = punchesBll.GetCountByDataTime(endDate);
            totalCount = punchesBll.GetCountByDataTime();
            Invoke((MethodInvoker)(() =>
            {
                SetTotalNumber(labPunches, someCount, totalCount);
            }));

            if (isCancel) return;
            // 考勤照片
            ShowMessage(fWaiter, chkAttendancePhotos);
            // The photo list is rebuilt on every count, and a delete later works from this same
            // list.
            GetPhotoList();
            // The comparison is strict: a photo stamped exactly at the cutoff is not counted as
            // older.
            someCount = attPhotoList.Count(t => t.Value < endDate);
            totalCount = attPhotoList.Count;
            Invoke((MethodInvoker)(() =>
            {
                SetTotalNumber(labAttendancePhotos, someCount, totalCount);
            }));

            if (isCancel) return;
            // 考勤计算
            ShowMessage(fWaiter, chkCalculations);
            someCount = dayDetailsBll.GetCountByDataTime(endDate);
            totalCount = dayDetailsBll.GetCountByDataTime();
            Invoke((MethodInvoker)(() =>
            {
                SetTotalNumber(labCalculations, someCount, totalCount);
            }));

            if (isCancel) return;
            // When payroll is hidden, its label keeps its last text and no payroll query runs.
            if (UsePayroll)
            {
                // 薪酬记录
                ShowMessage(fWaiter, chkPayrollRecords);
                someCount = payrollRecordBll.GetCountByDataTime(endDate);
                totalCount = payrollRecordBll.GetCountByDataTime();
                Invoke((MethodInvoker)(() =>
                {
                    SetTotalNumber(labPayrollRecords, someCount, totalCount);
                }));
            }
        }

        /// <summary>
        /// 显示进度条的文字说明
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="chk"></param>
        private void ShowMessage(FormWaiter frm, CheckEdit chk)
        {
            // A null waiter or checkbox just skips the progress text. The "TextCounting" resource
            // is formatted with the checkbox's text as its argument.
            if (frm != null && chk != null)
            {
                frm.SetMessage(string.Format(GetText("TextCounting", ""), chk.Text));
            }
        }

        /// <summary>
        /// 设置Label的数字
        /// </summary>
        /// <param name="lab"></param>
        /// <param name="someCount"></param>
        /// <param name="totalCount"></param>
        private void SetTotalNumber(LabelControl lab, int someCount, int totalCount)
        {
            // When called off the UI thread, the update is queued with BeginInvoke and this call
            // returns at once, so the label may change after the caller moves on.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<LabelControl, int, int>(SetTotalNumber), lab, someCount, totalCount);
                return;
            }
            lab.Text = string.Format("{0} / {1}", someCount, totalCount);
        }

        /// <summary>
        /// 考勤照片列表
        /// </summary>
        private void GetPhotoList()
        {
            // 文件名中的时间如果超过当前时间 则返回本条信息
            try
            {
                // A new dictionary replaces the old one, so entries from an earlier scan never
                // remain. A blank or missing directory leaves the list empty.
                attPhotoList = new Dictionary<string, DateTime>();
                if (string.IsNullOrWhiteSpace(GlobaVaribles.AttPhotoDirectory) || !Directory.Exists(GlobaVaribles.AttPhotoDirectory))
                    return;
                // 获取照片列表
                var fileList = Directory.GetFiles(GlobaVaribles.AttPhotoDirectory, "*", SearchOption.AllDirectories);
                // An empty directory tree leaves the list empty and returns early.
                if (fileList == null || fileList.Length < 1 || (fileList.Length == 1 && fileList[0] == null))
                    return;
                foreach (var item in fileList)
                {
                    // The extension match ignores case, so ".JPG" and ".jpeg" both count; files of
                    // any other type are ignored.
                    var itemLower = Path.GetExtension(item).ToLowerInvariant();
                    if (itemLower == ".jpg" || itemLower == ".jpeg")
                    {
                        var fn = Path.GetFileNameWithoutExtension(item);
                        // The timestamp is the part of the file name before the first '-', trimmed
                        // and parsed exactly with the photo format. Names with no '-', or with a
                        // prefix that does not parse, are skipped and never deleted.
                        var index = fn.IndexOf('-');
                        DateTime time;
                        if (index >= 0 && !attPhotoList.ContainsKey(item) &&
                            DateTime.TryParseExact(fn.Substring(0, index).Trim(), GlobaVaribles.DateTimeFormatPhotoStr,
                                CultureInfo.InvariantCulture,
                                DateTimeStyles.None, out time))
                        {
                            // Keys are full paths, so files with the same name in different
                            // subfolders are kept as separate entries.
                            attPhotoList.Add(item, time);
                        }
                    }
                }
            }
            // ReSharper disable once EmptyGeneralCatchClause
            catch
            {
            }

            // Any exception during the scan is swallowed, which keeps whatever was added before
            // it; this check guarantees callers a non-null dictionary.
            if (attPhotoList == null)
                attPhotoList = new Dictionary<string, DateTime>();
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is deleted unless the user answers Yes.
                if (XtraMessageBoxHelper.Confirm(crm.GetString("TextSureToContinue")) != DialogResult.Yes)
                    return;
                var isCancel= false;
                // The cutoff is read at click time, which may differ from the date used for the
                // counts now shown.
                var date= dateEdit.DateTime;
                var fWaiter = new FormWaiter(true);
                fWaiter.ShowDialog(() =>
                {
                    DeleteLogs(fWaiter, date, ref isCancel);
                    return true;
                }, () =>
                {
                    isCancel = true;
                    return 1;
                });
            }
            catch (Exception ex)
            {
                // Only exceptions that reach this handler are shown to the user as a message.
                XtraMessageBoxHelper.Error(ex.Message);
            }
        }

        /// <summary>
        /// 删除选中的记录
        /// </summary>
        /// <param name="frmWait"></param>
        /// <param name="date"></param>
        /// <param name="isCancel"></param>
        private void DeleteLogs(FormWaiter frmWait, DateTime date, ref bool isCancel)
        {
            Application.DoEvents();
            //是否删除操作日志
            if (GetCheckState(frmWait, chkOperationLog))
            {
                LogBLL.DeleteLog(date);
                // After the delete the "before" count is shown as 0 and the total is queried
                // again. For example, "12 / 40" becomes "0 / 28" once the 12 older rows are gone.
                SetTotalNumber(labOperationLog, 0, LogBLL.GetCountByDataTime());
            }
            // As in SearchData, cancel stops only the categories not yet started.
            if (isCancel) return;
            //是否删除考勤记录
            if (GetCheckState(frmWait, chkPunches))
            {
                punchesBll.DeleteLogsByDataTime(date);
                SetTotalNumber(labPunches, 0, punchesBll.GetCountByDataTime());
            }
            if (isCancel) return;
            //是否删除考勤照片
            if (GetCheckState(frmWait, chkAttendancePhotos))
            {
                // Photos are chosen from attPhotoList as it stood after the last scan, not from a
                // fresh scan. Photos added since the last search or delete are not touched until
                // the list is rebuilt.
                var deleteList = attPhotoList.Where(t => t.Value < date).Select(t => t.Key);
                if (deleteList != null && deleteList.Count() > 0)
                {
                    foreach (var file in deleteList)
                    {
                        if (!string.IsNullOrWhiteSpace(file))
                        {
                            // If a file cannot be deleted, the exception ends the loop and skips
                            // all later categories.
                            File.Delete(file);
                        }
                    }
                }

                // The directory is rescanned so that both the shared list and the label reflect
                // the files that remain.
                GetPhotoList();
                SetTotalNumber(labAttendancePhotos, 0, attPhotoList.Count);
            }
            if (isCancel) return;
            //是否删除每日明细
            if (GetCheckState(frmWait, chkCalculations))
            {
                dayDetailsBll.DeleteLogsByDataTime(date);
                SetTotalNumber(labCalculations, 0, dayDetailsBll.GetCountByDataTime());
            }
            if (isCancel) return;
            //是否删除薪酬记录
            if (UsePayroll && GetCheckState(frmWait, chkPayrollRecords))
            {
                // Payroll rows are deleted only when the payroll section is enabled and its box is
                // checked.
                payrollRecordBll.DeleteLogsByDataTime(date);
                SetTotalNumber(labPayrollRecords, 0, payrollRecordBll.GetCountByDataTime());
            }
        }

        /// <summary>
        /// 判断复选框是否被选中
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="chk"></param>
        /// <returns></returns>
        private bool GetCheckState(FormWaiter frm, CheckEdit chk)
        {
            var result = false;
            // Off the UI thread, the method calls itself through a synchronous Invoke and returns
            // the value set inside the delegate. On the UI thread it reads Checked and, for a
            // checked box, also updates the waiter's message.
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)(() =>
                {
                    result = GetCheckState(frm, chk);
                }));
                return result;
            }
            result = chk.Checked;
            if (result)
            {
                ShowMessage(frm, chk);
            }
            return result;
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeleteLogsDataModule));
            this.pnlFunction = new System.Windows.Forms.Panel();
            this.barbtnDelete = new System.Windows.Forms.Panel();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnDelete = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barbtnAdd = new System.Windows.Forms.Panel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSearch = new DevExpress.XtraEditors.LabelControl();
            this.labSelectData = new DevExpress.XtraEditors.LabelControl();
            this.labPayrollRecords = new DevExpress.XtraEditors.LabelControl();
            this.labCalculations = new DevExpress.XtraEditors.LabelControl();
            this.labAttendancePhotos = new DevExpress.XtraEditors.LabelControl();
            this.labPunches = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.labOperationLog = new DevExpress.XtraEditors.LabelControl();
            this.chkAttendancePhotos = new DevExpress.XtraEditors.CheckEdit();
            this.chkPayrollRecords = new DevExpress.XtraEditors.CheckEdit();
            this.chkCalculations = new DevExpress.XtraEditors.CheckEdit();
            this.chkPunches = new DevExpress.XtraEditors.CheckEdit();
            this.chkOperationLog = new DevExpress.XtraEditors.CheckEdit();
            this.panPayroll = new System.Windows.Forms.Panel();
            this.pnlFunction.SuspendLayout();
            this.barbtnDelete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.barbtnAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAttendancePhotos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayrollRecords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalculations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPunches.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOperationLog.Properties)).BeginInit();
            this.panPayroll.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFunction
            // 
            this.pnlFunction.Controls.Add(this.barbtnDelete);
            this.pnlFunction.Controls.Add(this.barbtnAdd);
            this.pnlFunction.Location = new System.Drawing.Point(468, 19);
            this.pnlFunction.Name = "pnlFunction";
            this.pnlFunction.Size = new System.Drawing.Size(300, 40);
            this.pnlFunction.TabIndex = 2;
            // 
            // barbtnDelete
            // 
            this.barbtnDelete.AutoSize = true;
            this.barbtnDelete.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnDelete.Controls.Add(this.panelControl3);
            this.barbtnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnDelete.Location = new System.Drawing.Point(71, 0);
            this.barbtnDelete.Name = "barbtnDelete";
            this.barbtnDelete.Size = new System.Drawing.Size(74, 40);
            this.barbtnDelete.TabIndex = 4;
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.AutoSize = true;
            this.panelControl3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl3.Controls.Add(this.btnDelete);
            this.panelControl3.Location = new System.Drawing.Point(3, 7);
            this.panelControl3.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(68, 26);
            this.panelControl3.TabIndex = 0;
            this.panelControl3.UseDisabledStatePainter = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.White;
            this.btnDelete.Appearance.ImageIndex = 6;
            this.btnDelete.Appearance.ImageList = this.imageCollection1;
            this.btnDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnDelete.Location = new System.Drawing.Point(2, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Padding = new System.Windows.Forms.Padding(1, 1, 6, 1);
            this.btnDelete.Size = new System.Drawing.Size(64, 22);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "barAdd_16.png");
            this.imageCollection1.Images.SetKeyName(1, "barAssignDevice_16.png");
            this.imageCollection1.Images.SetKeyName(2, "barAssignEmployee_16.png");
            this.imageCollection1.Images.SetKeyName(3, "barBatchUpdate_16.png");
            this.imageCollection1.Images.SetKeyName(4, "barCancel_16.png");
            this.imageCollection1.Images.SetKeyName(5, "barDataSync_16.png");
            this.imageCollection1.Images.SetKeyName(6, "barDelete_16.png");
            this.imageCollection1.Images.SetKeyName(7, "barDownloadPhoto_16.png");
            this.imageCollection1.Images.SetKeyName(8, "barExport_16.png");
            this.imageCollection1.Images.SetKeyName(9, "barExportReport_16.png");
            this.imageCollection1.Images.SetKeyName(10, "barImport_16.png");
            this.imageCollection1.Images.SetKeyName(11, "barImportDevice_16.png");
            this.imageCollection1.Images.SetKeyName(12, "barModifyPunch_16.png");
            this.imageCollection1.Images.SetKeyName(13, "barSave_16.png");
            this.imageCollection1.Images.SetKeyName(14, "barSchedule_16.png");
            this.imageCollection1.Images.SetKeyName(15, "barSearchTerminal_16.png");
            this.imageCollection1.Images.SetKeyName(16, "barView_16.png");
            this.imageCollection1.Images.SetKeyName(17, "barViewResult_16.png");
            // 
            // barbtnAdd
            // 
            this.barbtnAdd.AutoSize = true;
            this.barbtnAdd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.barbtnAdd.Controls.Add(this.panelControl1);
            this.barbtnAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.barbtnAdd.Location = new System.Drawing.Point(0, 0);
            this.barbtnAdd.Name = "barbtnAdd";
            this.barbtnAdd.Size = new System.Drawing.Size(71, 40);
            this.barbtnAdd.TabIndex = 3;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.AutoSize = true;
            this.panelControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelControl1.ContentImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.panelControl1.Controls.Add(this.btnSearch);
            this.panelControl1.Location = new System.Drawing.Point(3, 7);
            this.panelControl1.LookAndFeel.SkinMaskColor = System.Drawing.Color.White;
            this.panelControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(65, 26);
            this.panelControl1.TabIndex = 3;
            this.panelControl1.UseDisabledStatePainter = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSearch.Appearance.ImageIndex = 15;
            this.btnSearch.Appearance.ImageList = this.imageCollection1;
            this.btnSearch.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.btnSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSearch.Location = new System.Drawing.Point(2, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Padding = new System.Windows.Forms.Padding(1, 1, 6, 1);
            this.btnSearch.Size = new System.Drawing.Size(61, 22);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = "Seach";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labSelectData
            // 
            this.labSelectData.Location = new System.Drawing.Point(40, 35);
            this.labSelectData.Name = "labSelectData";
            this.labSelectData.Size = new System.Drawing.Size(103, 14);
            this.labSelectData.TabIndex = 0;
            this.labSelectData.Text = "Select Data Before";
            // 
            // labPayrollRecords
            // 
            this.labPayrollRecords.Location = new System.Drawing.Point(394, 8);
            this.labPayrollRecords.Name = "labPayrollRecords";
            this.labPayrollRecords.Size = new System.Drawing.Size(27, 14);
            this.labPayrollRecords.TabIndex = 10;
            this.labPayrollRecords.Text = "0 / 0";
            // 
            // labCalculations
            // 
            this.labCalculations.Location = new System.Drawing.Point(424, 218);
            this.labCalculations.Name = "labCalculations";
            this.labCalculations.Size = new System.Drawing.Size(27, 14);
            this.labCalculations.TabIndex = 8;
            this.labCalculations.Text = "0 / 0";
            // 
            // labAttendancePhotos
            // 
            this.labAttendancePhotos.Location = new System.Drawing.Point(424, 173);
            this.labAttendancePhotos.Name = "labAttendancePhotos";
            this.labAttendancePhotos.Size = new System.Drawing.Size(27, 14);
            this.labAttendancePhotos.TabIndex = 6;
            this.labAttendancePhotos.Text = "0 / 0";
            // 
            // labPunches
            // 
            this.labPunches.Location = new System.Drawing.Point(424, 129);
            this.labPunches.Name = "labPunches";
            this.labPunches.Size = new System.Drawing.Size(27, 14);
            this.labPunches.TabIndex = 4;
            this.labPunches.Text = "0 / 0";
            // 
            // dateEdit
            // 
            this.dateEdit.EditValue = null;
            this.dateEdit.Location = new System.Drawing.Point(227, 31);
            this.dateEdit.Name = "dateEdit";
            this.dateEdit.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.dateEdit.Properties.Appearance.Options.UseBackColor = true;
            this.dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit.Size = new System.Drawing.Size(210, 20);
            this.dateEdit.TabIndex = 0;
            // 
            // labOperationLog
            // 
            this.labOperationLog.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labOperationLog.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labOperationLog.Location = new System.Drawing.Point(424, 87);
            this.labOperationLog.Name = "labOperationLog";
            this.labOperationLog.Size = new System.Drawing.Size(27, 14);
            this.labOperationLog.TabIndex = 2;
            this.labOperationLog.Text = "0 / 0";
            // 
            // chkAttendancePhotos
            // 
            this.chkAttendancePhotos.Location = new System.Drawing.Point(40, 170);
            this.chkAttendancePhotos.Name = "chkAttendancePhotos";
            this.chkAttendancePhotos.Properties.AutoWidth = true;
            this.chkAttendancePhotos.Properties.Caption = "Attendance Photos";
            this.chkAttendancePhotos.Size = new System.Drawing.Size(129, 19);
            this.chkAttendancePhotos.TabIndex = 53;
            // 
            // chkPayrollRecords
            // 
            this.chkPayrollRecords.Location = new System.Drawing.Point(10, 5);
            this.chkPayrollRecords.Name = "chkPayrollRecords";
            this.chkPayrollRecords.Properties.AutoWidth = true;
            this.chkPayrollRecords.Properties.Caption = "Payroll Records";
            this.chkPayrollRecords.Size = new System.Drawing.Size(103, 19);
            this.chkPayrollRecords.TabIndex = 95;
            // 
            // chkCalculations
            // 
            this.chkCalculations.Location = new System.Drawing.Point(40, 215);
            this.chkCalculations.Name = "chkCalculations";
            this.chkCalculations.Properties.AutoWidth = true;
            this.chkCalculations.Properties.Caption = "Attendance Calculations";
            this.chkCalculations.Size = new System.Drawing.Size(153, 19);
            this.chkCalculations.TabIndex = 7;
            // 
            // chkPunches
            // 
            this.chkPunches.Location = new System.Drawing.Point(40, 126);
            this.chkPunches.Name = "chkPunches";
            this.chkPunches.Properties.AutoWidth = true;
            this.chkPunches.Properties.Caption = "Attendance Records";
            this.chkPunches.Size = new System.Drawing.Size(134, 19);
            this.chkPunches.TabIndex = 3;
            // 
            // chkOperationLog
            // 
            this.chkOperationLog.Location = new System.Drawing.Point(40, 82);
            this.chkOperationLog.Name = "chkOperationLog";
            this.chkOperationLog.Properties.AutoWidth = true;
            this.chkOperationLog.Properties.Caption = "Operation Logs";
            this.chkOperationLog.Size = new System.Drawing.Size(105, 19);
            this.chkOperationLog.TabIndex = 1;
            // 
            // panPayroll
            // 
            this.panPayroll.Controls.Add(this.chkPayrollRecords);
            this.panPayroll.Controls.Add(this.labPayrollRecords);
            this.panPayroll.Location = new System.Drawing.Point(30, 248);
            this.panPayroll.Name = "panPayroll";
            this.panPayroll.Size = new System.Drawing.Size(623, 30);
            this.panPayroll.TabIndex = 96;
            this.panPayroll.Visible = false;
            // 
            // DeleteLogsDataModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panPayroll);
            this.Controls.Add(this.pnlFunction);
            this.Controls.Add(this.labSelectData);
            this.Controls.Add(this.labCalculations);
            this.Controls.Add(this.labAttendancePhotos);
            this.Controls.Add(this.labPunches);
            this.Controls.Add(this.dateEdit);
            this.Controls.Add(this.labOperationLog);
            this.Controls.Add(this.chkAttendancePhotos);
            this.Controls.Add(this.chkCalculations);
            this.Controls.Add(this.chkPunches);
            this.Controls.Add(this.chkOperationLog);
            this.DoubleBuffered = true;
            this.Name = "DeleteLogsDataModule";
            this.Size = new System.Drawing.Size(800, 420);
            this.Load += new System.EventHandler(this.DeleteLogsDataModule_Load);
            this.pnlFunction.ResumeLayout(false);
            this.pnlFunction.PerformLayout();
            this.barbtnDelete.ResumeLayout(false);
            this.barbtnDelete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.barbtnAdd.ResumeLayout(false);
            this.barbtnAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAttendancePhotos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayrollRecords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCalculations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPunches.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOperationLog.Properties)).EndInit();
            this.panPayroll.ResumeLayout(false);
            this.panPayroll.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
