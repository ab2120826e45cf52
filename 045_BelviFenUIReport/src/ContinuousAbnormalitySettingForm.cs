using System;
using System.Windows.Forms;
using BelviFen.UI.Base;
using BelviFen.Entities.Attendance;

namespace BelviFen.UI.Report
{
    public partial class ContinuousAbnormalitySettingForm : FrmBase
    {
        public ContinuousAbnormalitySettingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 异常统计ID
        /// Abnormality Statistics ID
        /// </summary>
        public int AbnormalityID
        {
            get
            {
                // Index order must match the item order added in Load. 0 is absence, 1 is late
                // arrival, 2 is early leave (their statistic item codes). Any other index, including -1 when nothing is
                // selected, falls back to the absence code.
                if (cmbAbnormalityType.SelectedIndex == 0)
                {
                    ///缺勤
                    ///Absent
                    return (int)StatisticItemEnum.Absence;
                }
                else if (cmbAbnormalityType.SelectedIndex == 1)
                {
                    ///迟到
                    ///Late
                    return (int)StatisticItemEnum.LateCome;
                }
                else if (cmbAbnormalityType.SelectedIndex == 2)
                {
                    ///早退
                    ///Early
                    return (int)StatisticItemEnum.EarlyOut;
                }
                else
                {
                    ///缺勤
                    ///Absent
                    return (int)StatisticItemEnum.Absence;
                }
            }
        }

        /// <summary>
        /// 异常类型
        /// Abnormality Type
        /// </summary>
        public string AbnormalityType
        {
            get { return cmbAbnormalityType.Text; }
        }

        /// <summary>
        /// 连续天数
        /// Continuous Days
        /// </summary>
        public int ContinuousDays
        {
            // The designer limits this to whole numbers from 2 to 30, so the cast loses nothing.
            get { return (int)edtContinuousDays.Value; }
        }

        private void ContinuousAbnormalitySettingForm_Load(object sender, EventArgs e)
        {
            this.FormCaption = this.crm.GetString("ContinuousAbnormalitySetting", "");

            // Clear the designer's English items so the list holds exactly the three localized
            // entries, in the order AbnormalityID relies on.
            this.cmbAbnormalityType.Properties.Items.Clear();
            this.cmbAbnormalityType.Properties.Items.Add(this.crm.GetString("pc_absence", ""));
            this.cmbAbnormalityType.Properties.Items.Add(this.crm.GetString("pc_lateCome", ""));
            this.cmbAbnormalityType.Properties.Items.Add(this.crm.GetString("pc_earlyOut", ""));
            // Preselect absence so AbnormalityType is never empty.
            this.cmbAbnormalityType.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The designer leaves btnOK's DialogResult at None, so the caller sees OK only through
            // this line.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
