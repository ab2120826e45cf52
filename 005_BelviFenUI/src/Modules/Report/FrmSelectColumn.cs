/*
 * Lets the user pick up to eight report display columns, each with an optional width, and returns
 * them as a list of SelectedColumnInfo. The entity type and any existing template arrive through
 * an ObserverMidModule message after the form is constructed. On load, the form fills all eight
 * drop-downs with that type's fields, then restores the template's saved columns and widths by
 * position, then applies localized text. Accept collects the chosen rows and sets DialogResult to
 * OK, after which the caller reads DispalyField. The event subscription made in the constructor is
 * removed when the form closes.
 */
using ReportBase = BelviFen.Global.ReportBase;
using System;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using BelviFen.DomainModel.Entities;
using BelviFen.DAL;
using BelviFen.Global;
using BelviFen.Global.Utilities;
using BelviFen.Language;
using BelviFen.Log;

namespace BelviFen.UI.Modules.Report
{
    public partial class FrmSelectColumn : FrmBase
    {
        /// <summary>
        /// Entity type whose fields fill the drop-downs; it stays null until the middleware message
        /// arrives.
        /// </summary>
        Type dispalyModeType;
        /// <summary>
        /// Template whose saved columns are restored on load; it is skipped when null or when its
        /// ID is 0.
        /// </summary>
        ReportTemplate reportTemplate;
        /// <summary>
        /// 选择的显示字段，保存为报表模板
        /// </summary>
        public List<ReportBase.SelectedColumnInfo> DispalyField
        {
            // Returns the list itself, which stays empty until Accept replaces it.
            get { return _dispalyField; }
        }
        List<ReportBase.SelectedColumnInfo> _dispalyField = new List<ReportBase.SelectedColumnInfo>();

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmSelectColumn()
        {
            InitializeComponent();
            // Subscribing here lets the message that sets the type and template arrive before Load
            // runs, since Load reads both.
            ObserverMidModule.EventSend += new ObserverMidModule.MsgDlg(ObserverMidModule_EventSend);
        }
        #endregion

        #region 接收消息
        /// <summary>
        /// 接收中间件消息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        void ObserverMidModule_EventSend(object sender, object args)
        {
            // Both fields are overwritten on every message, so the last message before Load
            // decides what the form shows.
            SelectColumnEventArgs e = args as SelectColumnEventArgs;
            dispalyModeType = e.entityType;
            reportTemplate = e.template as ReportTemplate;
        } 
        #endregion

        #region 程序加载
        /// <summary>
        /// 程序加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSelectColumn2_Load(object sender, EventArgs e)
        {
            // 初始化所有的数据项
            initDisaplyField();
            // 选择已选中的模板
            SelectField();
            // 加载语言资源
            InitLanguage();
        } 
        #endregion

        #region 加载语言资源
        /// <summary>
        /// 加载语言资源
        /// </summary>
        private void InitLanguage()
        {
            lblcolumn1.Text = crm.GetString("FrmSelectColumn_lblcolumn1");
            lblcolumn2.Text = crm.GetString("FrmSelectColumn_lblcolumn2");
            lblcolumn3.Text = crm.GetString("FrmSelectColumn_lblcolumn3");
            lblcolumn4.Text = crm.GetString("FrmSelectColumn_lblcolumn4");
            lblcolumn5.Text = crm.GetString("FrmSelectColumn_lblcolumn5");
            lblcolumn6.Text = crm.GetString("FrmSelectColumn_lblcolumn6");
            lblcolumn7.Text = crm.GetString("FrmSelectColumn_lblcolumn7");
            lblcolumn8.Text = crm.GetString("FrmSelectColumn_lblcolumn8");
            btnAccept.Text = crm.GetString("FrmSelectColumn_btnAccept");
            this.FormCaption = crm.GetString("FrmSelectColumn_lblSelectColumn");
        } 
        #endregion

        #region 选中模板中包含的字段

        private void SelectField()
        {
            //如果模板为空
            if (reportTemplate == null || reportTemplate.ID.Equals(0)) return;
            // Template bytes are deserialized into a dynamic object, so DispalyField and its Count
            // are resolved at run time.
            dynamic reportTemplate2 = SerializationHelper.DeserializeFromBytes(reportTemplate.Template);
            if (reportTemplate2.DispalyField == null)
            {
                return;
            }
            // Saved entries map to rows by list position: entry 0 goes to cbb_column0 and
            // teColumnWidth0, entry 1 to the next row, and so on.
            int indx = 0;
            int cnt = reportTemplate2.DispalyField.Count;
            for (; indx < cnt; indx++)
            {
                //查找控件
                Control c = panelControl2.Controls.Find(string.Format("cbb_column{0}", indx), false)[0];
                // The width boxes are direct children of panelControl1 and not of panelControl2,
                // and Find with false searches only direct children. An index of 8 or more has no
                // matching control, so the saved list must hold at most eight entries.
                Control cw = panelControl1.Controls.Find(string.Format("teColumnWidth{0}", indx), false)[0];
                //强制转换type
                ComboBoxEdit cboEdit = c as ComboBoxEdit;
                TextEdit teEdit = cw as TextEdit;
                var ret = reportTemplate2.DispalyField[indx] as ReportBase.SelectedColumnInfo;
                // An entry that is not a SelectedColumnInfo leaves its row untouched.
                if (ret != null)
                {
                    cboEdit.eSelectedItem(ret.ColumnName);
                    teEdit.Text = ret.ColumnWidth;
                }
            }
        }
        #endregion

        #region 初始化所有的项
        /// <summary>
        ///初始化所有的项
        /// </summary>
        private void initDisaplyField()
        {
            // The same ComboxData instances are added to all eight drop-downs, so every row offers
            // the same choices in the same order. This must run before SelectField, which selects
            // among these items.
            List<ComboxData> cmList = ReportBase.ReportBuilderHelper.GetDisaplyField(dispalyModeType, crm);

            for (int indx = 0; indx < cmList.Count; indx++)
            {
                cbb_column0.Properties.Items.Add(cmList[indx]);
                cbb_column1.Properties.Items.Add(cmList[indx]);
                cbb_column2.Properties.Items.Add(cmList[indx]);
                cbb_column3.Properties.Items.Add(cmList[indx]);
                cbb_column4.Properties.Items.Add(cmList[indx]);
                cbb_column5.Properties.Items.Add(cmList[indx]);
                cbb_column6.Properties.Items.Add(cmList[indx]);
                cbb_column7.Properties.Items.Add(cmList[indx]);
            }
        } 
        #endregion

        #region 清空所有的控件
        /// <summary>
        /// 清空所有的控件
        /// </summary>
        private void clearAllComboBox()
        {
            cbb_column0.SelectedItem = null;
            cbb_column1.SelectedItem = null;
            cbb_column2.SelectedItem = null;
            cbb_column3.SelectedItem = null;
            cbb_column4.SelectedItem = null;
            cbb_column5.SelectedItem = null;
            cbb_column6.SelectedItem = null;
            cbb_column7.SelectedItem = null;
        } 
        #endregion

        #region 获得选中的显示字段
        /// <summary>
        /// 获得选中的显示字段
        /// </summary>
        /// <returns>选中的显示字段</returns>
        private List<ReportBase.SelectedColumnInfo> getDispalyItems()
        {
            List<ReportBase.SelectedColumnInfo> ls = new List<ReportBase.SelectedColumnInfo>();
            if (cbb_column0.SelectedItem != null)
            {
                // A width whose EditValue is null is stored as an empty string. Otherwise the text
                // is kept as typed, which the RegEx mask limits to at most three digits.
                ls.Add(new ReportBase.SelectedColumnInfo
                {
                    ColumnName = (cbb_column0.SelectedItem as ComboxData).Value,
                    ColumnWidth = (teColumnWidth0.EditValue == null) ? string.Empty : teColumnWidth0.Text
                });
            }

            // Every later row also requires row 0 to be set. If the first drop-down is empty, the
            // result is empty even when other rows are chosen. Rows 1 through 7 may have gaps:
            // choosing rows 0 and 3 yields two entries, and reloading that template places them in
            // rows 0 and 1.
            if ((cbb_column1.SelectedItem != null) && (cbb_column0.SelectedItem != null))
            {
                ls.Add(new ReportBase.SelectedColumnInfo
                {
                    ColumnName = (cbb_column1.SelectedItem as ComboxData).Value,
                    ColumnWidth = (teColumnWidth1.EditValue == null) ? string.Empty : teColumnWidth1.Text
                });
            }

            if ((cbb_column2.SelectedItem != null) && (cbb_column0.SelectedItem != null))
            {
                ls.Add(new ReportBase.SelectedColumnInfo
                {
                    ColumnName = (cbb_column2.SelectedItem as ComboxData).Value,
                    ColumnWidth = (teColumnWidth2.EditValue == null) ? string.Empty : teColumnWidth2.Text
                });
            }

            if ((cbb_column3.SelectedItem != null) && (cbb_column0.SelectedItem != null))
            {
                ls.Add(new ReportBase.SelectedColumnInfo
                {
                    ColumnName = (cbb_column3.SelectedItem as ComboxData).Value,
                    ColumnWidth = (teColumnWidth3.EditValue == null) ? string.Empty : teColumnWidth3.Text
                });
            }

            if ((cbb_column4.SelectedItem != null) && (cbb_column0.SelectedItem != null))
            {
                ls.Add(new ReportBase.SelectedColumnInfo
                {
                    ColumnName = (cbb_column4.SelectedItem as ComboxData).Value,
                    ColumnWidth = (teColumnWidth4.EditValue == null) ? string.Empty : teColumnWidth4.Text
                });
            }

            if ((cbb_column5.SelectedItem != null) && (cbb_column0.SelectedItem != null))
            {
                ls.Add(new ReportBase.SelectedColumnInfo
                {
                    ColumnName = (cbb_column5.SelectedItem as ComboxData).Value,
                    ColumnWidth = (teColumnWidth5.EditValue == null) ? string.Empty : teColumnWidth5.Text
                });
            }

            if ((cbb_column6.SelectedItem != null) && (cbb_column0.SelectedItem != null))
            {
                ls.Add(new ReportBase.SelectedColumnInfo
                {
                    ColumnName = (cbb_column6.SelectedItem as ComboxData).Value,
                    ColumnWidth = (teColumnWidth6.EditValue == null) ? string.Empty : teColumnWidth6.Text
                });
            }

            if ((cbb_column7.SelectedItem != null) && (cbb_column0.SelectedItem != null))
            {
                ls.Add(new ReportBase.SelectedColumnInfo
                {
                    ColumnName = (cbb_column7.SelectedItem as ComboxData).Value,
                    ColumnWidth = (teColumnWidth7.EditValue == null) ? string.Empty : teColumnWidth7.Text
                });
            }

            // The list order follows row order with empty rows dropped, and that order is the
            // position SelectField uses when restoring.
            return ls;
        } 


        #endregion

        private void FrmSelectColumn2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate for the same method and target still removes the earlier
            // subscription. Without this step, the closed form would keep receiving messages and
            // stay referenced by the event.
            ObserverMidModule.EventSend -= new ObserverMidModule.MsgDlg(ObserverMidModule_EventSend);
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown modally closes it, so the list must be assigned
            // first for the caller to read it.
            _dispalyField = getDispalyItems();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
