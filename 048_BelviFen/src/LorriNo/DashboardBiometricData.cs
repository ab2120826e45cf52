/*
 * Shows a dashboard tile with a doughnut chart and two labels comparing how many employees have,
 * and how many lack, the credential or biometric kind held in BioType. The Load handler builds a
 * two-row DataTable and a doughnut series bound to it. Either SetData overload later writes the
 * two counts into that table, refreshes the labels and renames the series. Both overloads use dt
 * and series, so they need Load to have run first, and they marshal themselves onto the UI thread.
 * Clicking a label queries EmployeeBLL for the matching employees and opens them in a modal
 * DashboardPersentCard.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using BelviFen.BLL.HR;
using BelviFen.Global.Core;
using BelviFen.UI.Base;
using SoftwareSupportType = BelviFen.Global.Core.BiometricTypes;

namespace BelviFen.LorriNo
{
    public partial class DashboardBiometricData : ModuleBase
    {
        /// <summary>
        /// Chooses both the localized title in GetTitleName and the query in ShowEmployeeInfo.
        /// </summary>
        SoftwareSupportVerifyTypes BioType;
        /// <summary>
        /// Counts are clamped to at least 0; the click handlers use them to refuse a drill-down
        /// when they are below 1.
        /// </summary>
        int WithNum;
        int WithOutNum;
        /// <summary>
        /// Row 0 holds the "without" count and row 1 the "with" count; SetData writes them by
        /// index, so LoadData's row order must be kept.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Created once in the constructor and reused by every series LoadSeries builds.
        /// </summary>
        DoughnutSeriesView doughnutSeriesView;
        Series series;
        /// <summary>
        /// Key true maps to employees with a photo and false to those without; the inner keys
        /// become the ID filter in ShowEmployeeInfo.
        /// </summary>
        Dictionary<bool, Dictionary<string, string>> empShowPhotoList;
        #region 构造函数

        public DashboardBiometricData()
        {
            InitializeComponent();
            // Must run before LoadSeries, which assigns doughnutSeriesView to the new series.
            InitSeriesView();
        }

        #endregion

        #region Override Functions

        private void DashboardBiometricData_Load(object sender, EventArgs e)
        {
            ClearData();
            // Runs after ClearData so the name labels get localized text in place of the
            // designer's "With"/"Without".
            LoadText();
        }

        public override void LoadText()
        {
            // With the fallback strings and BioType Fp, this gives "With Fingerprint Template".
            labWithName.Text = crm.GetString("With", "With") + " " + GetTitleName();
            labWithoutName.Text = crm.GetString("Without", "Without") + " " + GetTitleName();
        }

        #endregion

        #region Public Function

        public void RefreshLanguage()
        {
            base.ReLoadLanguage();  //切换语言
            LoadText();             //实时显示切换语言后的文件
        }


        private void ClearData()
        {
            // These label values are placeholders; the chart itself is fed from LoadData's rows (0
            // and 100).
            labWithValue.Text = "1";
            labWithoutValue.Text = "99";
            LoadData();
            LoadSeries("Test");
        }
        private void LoadData()
        {
            // Replaces any previous table, so a series bound to the old one must be rebound.
            dt = new DataTable();
            dt.Columns.Add("name", Type.GetType("System.String"));
            dt.Columns.Add("value", Type.GetType("System.Int32"));
            DataRow dr = dt.NewRow();
            dr[0] = "WhitOut";
            dr[1] = 0;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr[0] = "Whit";
            dr[1] = 100;
            dt.Rows.Add(dr);
        }
        /// <summary>
        /// Hole at 80% of the radius, starting at 90 degrees and sweeping clockwise, the same as
        /// the designer's view.
        /// </summary>
        private void InitSeriesView()
        {
            doughnutSeriesView = new DevExpress.XtraCharts.DoughnutSeriesView();
            doughnutSeriesView.HoleRadiusPercent = 80;
            doughnutSeriesView.Rotation = 90;
            doughnutSeriesView.RuntimeExploding = false;
            doughnutSeriesView.SweepDirection = DevExpress.XtraCharts.PieSweepDirection.Clockwise;
        }
        private void LoadSeries(string title, Image image = null)
        {
            // Removes every series, including the designer's series1, so the chart shows only the
            // one built here. A blank title falls back to the control's Name plus "Series".
            chartControl1.Series.Clear();
            series = new DevExpress.XtraCharts.Series(
                           string.IsNullOrWhiteSpace(title) ? this.Name + "Series" : title,
                        DevExpress.XtraCharts.ViewType.Doughnut);
            series.View = doughnutSeriesView;
            chartControl1.Series.Add(series);
            series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            series.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series.ShowInLegend = false;
            // A TopN count of 2 matches the two rows of dt, so neither slice is folded into an
            // "others" slice.
            series.TopNOptions.Count = 2;
            series.TopNOptions.Enabled = true;
            // Binds arguments to the "name" column and values to the "value" column of dt.
            series.DataSource = dt;
            series.ArgumentDataMember = "name";
            series.ValueDataMembers[0] = "value";
            pictureBox1.Image = null;
        }

        public void SetData(SoftwareSupportVerifyTypes bioType, int withNum, int withOutNum)
        {
            // Called from another thread, it re-runs itself synchronously on the UI thread and
            // returns.
            if (this.InvokeRequired)
            {
                MethodInvoker method = delegate
                {
                    SetData(bioType, withNum, withOutNum);
                };
                this.Invoke(method);
                return;
            }
            BioType = bioType;
            dt.BeginLoadData();
            if (dt == null || dt.Rows.Count < 1)
            {
                LoadData();
            }
            // Negative counts become 0 in the fields and the chart, but the labels below show the
            // arguments as passed; for example -3 charts as 0 and reads "-3".
            WithNum = withNum < 0 ? 0 : withNum;
            WithOutNum = withOutNum < 0 ? 0 : withOutNum;
            dt.Rows[0][1] = WithOutNum;
            dt.Rows[1][1] = WithNum;
            dt.EndLoadData();
            labWithValue.Text = withNum.ToString();
            labWithoutValue.Text = withOutNum.ToString();
            // Renamed to the current title, then rebound so the chart picks up the new row values.
            series.Name = GetTitleName();
            series.DataSource = dt;
            LoadText();
            this.Refresh();
        }
        public void SetData(SoftwareSupportVerifyTypes bioType, Dictionary<bool, Dictionary<string, string>> empPhotoList)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker method = delegate
                {
                    SetData(bioType, empPhotoList);
                };
                this.Invoke(method);
                return;
            }
            BioType = bioType;
            // Stores the reference as passed, possibly null; the null replacement below only
            // changes the local, and ShowEmployeeInfo checks the field for null.
            empShowPhotoList = empPhotoList;
            #region 加载饼图数据源
            dt.BeginLoadData();
            if (dt == null || dt.Rows.Count < 1)
            {
                LoadData();
            }
            WithNum = 0;
            WithOutNum = 0;
            if (empPhotoList == null)
                empPhotoList = new Dictionary<bool, Dictionary<string, string>>();
            // A missing key leaves its count at 0, so a list with only a true entry charts as all
            // "with".
            if (empPhotoList.Count > 0)
            {
                if (empPhotoList.ContainsKey(true))
                    WithNum = empPhotoList[true].Count;
                if (empPhotoList.ContainsKey(false))
                    WithOutNum = empPhotoList[false].Count;
            }
            WithOutNum = WithOutNum < 0 ? 0 : WithOutNum;
            WithNum = WithNum < 0 ? 0 : WithNum;
            dt.Rows[0][1] = WithOutNum;
            dt.Rows[1][1] = WithNum;
            dt.EndLoadData();
            labWithValue.Text = WithNum.ToString();
            labWithoutValue.Text = WithOutNum.ToString();
            #endregion
            series.Name = GetTitleName();
            series.DataSource = dt;
            LoadText();
            this.Refresh();
        }
        /// <summary>
        /// Each listed type maps to a resource key with an English fallback; any other value
        /// returns an empty string.
        /// </summary>
        private string GetTitleName()
        {
            string title = string.Empty;
            switch (BioType)
            {
                case SoftwareSupportVerifyTypes.Pwd:
                    title = crm.GetString("BoardPassword", "Password");
                    break;
                case SoftwareSupportVerifyTypes.Card:
                    title = crm.GetString("BoardCard", "Card");
                    break;
                case SoftwareSupportVerifyTypes.Fp:
                    title = crm.GetString("BoardFingerprint", "Fingerprint Template");
                    break;
                case SoftwareSupportVerifyTypes.Face:
                    title = crm.GetString("BoardFace", "Face Template");
                    break;
                case SoftwareSupportVerifyTypes.FV:
                    title = crm.GetString("colFV", "FingerVein Template");
                    break;
                case SoftwareSupportVerifyTypes.Palm:
                    title = crm.GetString("colPalms", "Palm Template");
                    break;
                case SoftwareSupportVerifyTypes.FacialTemplate:
                    title = crm.GetString("lblFacialDataNum.Text", "Facial Template");
                    break;
                case SoftwareSupportVerifyTypes.FacialPhoto:
                    title = crm.GetString("lblFacialPhotoNum.Text", "Facial Photo");
                    break;
                case SoftwareSupportVerifyTypes.UserPhoto:
                    title = crm.GetString("lblUserPhoto.Text", "Employee Photo");
                    break;
            }
            return title;
        }
        #region Event 
        private void labWith_Click(object sender, EventArgs e)
        {
            if (WithNum < 1)
            {
                XtraMessageBoxHelper.Information(crm.GetString("PromptNoData", "Data Not Found"));
                return;
            }
            ShowEmployeeInfo(labWithName.Text);
        }

        private void labWithOut_Click(object sender, EventArgs e)
        {
            if (WithOutNum < 1)
            {
                XtraMessageBoxHelper.Information(crm.GetString("PromptNoData", "Data Not Found"));
                return;
            }
            // false makes the query select employees that lack the data, and picks the false entry
            // of the photo list.
            ShowEmployeeInfo(labWithoutName.Text, false);
        }

        /// <summary>
        /// isPin selects the biometric/photo query with the filter ST; otherwise the
        /// card-or-password query runs with isCard. An unlisted BioType keeps the defaults and so
        /// runs the card query.
        /// </summary>
        private void ShowEmployeeInfo(string typeName, bool isIn = true)
        {
            bool isPin = false, isCard = true;
            bool isPhoto = false;
            string ST = "";
            Dictionary<string, string> empIdPhotoList = new Dictionary<string, string>();
            switch (BioType)
            {
                case SoftwareSupportVerifyTypes.Card:
                    isPin = false;
                    isCard = true;
                    break;
                case SoftwareSupportVerifyTypes.Pwd:
                    isPin = false;
                    isCard = false;
                    break;
                case SoftwareSupportVerifyTypes.Fp:
                    isPin = true;
                    // ST carries the integer code of the matching BiometricTypes value as text.
                    ST = ((int)SoftwareSupportType.FP).ToString();
                    break;
                case SoftwareSupportVerifyTypes.Face:
                    isPin = true;
                    ST = ((int)SoftwareSupportType.FacialTemplate).ToString();
                    break;
                case SoftwareSupportVerifyTypes.FV:
                    isPin = true;
                    ST = ((int)SoftwareSupportType.FingerVein).ToString();
                    break;
                case SoftwareSupportVerifyTypes.Palm:
                    isPin = true;
                    ST = ((int)SoftwareSupportType.Palm).ToString();
                    break;
                case SoftwareSupportVerifyTypes.FacialTemplate:
                    isPin = true;
                    ST = ((int)SoftwareSupportType.VisibleLightFacialTemplate).ToString();
                    break;
                case SoftwareSupportVerifyTypes.FacialPhoto:
                case SoftwareSupportVerifyTypes.UserPhoto:
                    isPin = true;
                    isPhoto = true;
                    if (empShowPhotoList != null && empShowPhotoList.ContainsKey(isIn))
                        empIdPhotoList = empShowPhotoList[isIn] ?? new Dictionary<string, string>();
                    // Starts the list with -1 and appends each employee key in quotes, doubling
                    // single quotes; keys A and O'B give "-1,'A','O''B'".
                    ST += "-1";
                    foreach (string key in empIdPhotoList.Keys)
                        ST = string.Format("{0},'{1}'", ST, key.Replace("'", "''"));
                    break;
            }
            // This local table shadows the field dt that feeds the chart.
            DataTable dt = null;
            if (isPin)
                dt = new EmployeeBLL().GetEmplooyeeSumBioTable(isPhoto, isIn, ST);
            else
                dt = new EmployeeBLL().GetEmplooyeeSumCardOrPwdTable(isCard, isIn);
            DashboardPersentCard frm = new DashboardPersentCard();
            // empIdPhotoList is empty except for the two photo types; ShowDialog blocks until the
            // user closes the card.
            frm.ShowData(typeName, dt, BioType, isIn, empIdPhotoList);
            frm.ShowDialog();
        }
        #endregion

        #endregion
    }
}
