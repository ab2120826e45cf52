/*
 * Holds one cell's date, date format, background color and list of row styles, and builds the
 * cell's tooltip text from them. GetShowToolTipStr writes a header line with the formatted date
 * and then each row's own tooltip text, taken from SingleRowStyleFun.GetShowToolTipStr.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;

namespace BelviFen.UI.Base
{
    /// <summary>
    /// 单个单元格的详细信息
    /// </summary>
    public class SingleCellDetails
    {
        private DateTime _currentDate;
        private string _dateFormat = "MM/dd/yyyy";
        private Color _cellBackColor = Color.White;
        private List<SingleRowStyleFun> _singleRowStyleList = new List<SingleRowStyleFun>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public SingleCellDetails(){}

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="currentTime">当前日期</param>
        /// <param name="dateFormatStr">格式化日期</param>
        /// <param name="cellBackColor">cell背景色</param>
        /// <param name="singleRowStyleList">cell详细信息</param>
        public SingleCellDetails(DateTime currentTime, string dateFormatStr, Color cellBackColor, List<SingleRowStyleFun> singleRowStyleList)
        {
            this.CurrentDate = currentTime;
            this.DateFormatStr = dateFormatStr;
            this.CellBackColor = cellBackColor;
            // The caller's list is stored by reference, so later changes to it show up in this
            // cell.
            this.SingleRowStyleList = singleRowStyleList;
        }

        /// <summary>
        /// 当前日期
        /// </summary>
        public DateTime CurrentDate
        {
            get { return _currentDate; }
            set { _currentDate = value; }
        }

        /// <summary>
        /// dateFormat
        /// </summary>
        public string DateFormatStr
        {
            get
            {
                // A null or whitespace format is replaced by "MM/dd/yyyy" and written back, so the
                // getter never returns an empty format.
                if (string.IsNullOrWhiteSpace(_dateFormat))
                {
                    _dateFormat = "MM/dd/yyyy";
                }
                return _dateFormat;
            }
            set { _dateFormat = value; }
        }

        /// <summary>
        /// CellBackColor
        /// </summary>
        public Color CellBackColor
        {
            get { return _cellBackColor; }
            set { _cellBackColor = value; }
        }

        /// <summary>
        /// SingleRowStyleList
        /// </summary>
        public List<SingleRowStyleFun> SingleRowStyleList
        {
            get { return _singleRowStyleList; }
            set { _singleRowStyleList = value; }
        }

        /// <summary>
        /// 获取显示在提示框中的内容
        /// </summary>
        public string GetShowToolTipStr
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                try
                {
                    // No tooltip is built for a missing or empty list or for a single row with
                    // blank Text. A single null row throws here, and the catch below turns that
                    // into an empty string.
                    if (this.SingleRowStyleList == null || this.SingleRowStyleList.Count < 1 || (this.SingleRowStyleList.Count == 1 && string.IsNullOrWhiteSpace(this.SingleRowStyleList[0].Text)))
                    {
                        return sb.ToString();
                    }
                    // The format string pads the date with three spaces before and four after; the
                    // added "\r\n" plus AppendLine's own line break leave a blank line under the
                    // header.
                    sb.AppendLine(string.Format(ComControlBase.TxtEmptyFormat, CurrentDate.ToString(DateFormatStr)) + "\r\n");
                    foreach (var item in this.SingleRowStyleList)
                    {
                        if (item == null)
                        {
                            // A null row adds a line holding one space instead of row text.
                            sb.AppendLine(" ");
                        }
                        else
                        {
                            sb.Append(item.GetShowToolTipStr);
                        }
                    }
                }
                catch
                {
                    //不管
                }

                // After an exception the text built so far is returned, so a failure part way
                // through gives a partial tooltip.
                return sb.ToString();
            }
        }
    }
}
