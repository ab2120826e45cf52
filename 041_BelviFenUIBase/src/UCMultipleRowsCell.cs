using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BelviFen.UI.Base
{
    /// <summary>
    /// 排班表的单元格：可选的首行（日期的日），其下每行一个 SingleRowStyleFun（文本、背景色），
    /// 最多 ComControlBase.CellRowCount 行；提示显示整格内容
    /// </summary>
    public class UCMultipleRowsCell : UCMultipleRowsCellBase
    {
        private readonly bool showFirstRow;
        private string firstRowText = string.Empty;
        private List<SingleRowStyleFun> rows = new List<SingleRowStyleFun>();
        private readonly ToolTip toolTip = new ToolTip();

        /// <param name="showFirstRow">首行显示日期（单人月历）；多人排班表不显示</param>
        public UCMultipleRowsCell(bool showFirstRow)
        {
            this.showFirstRow = showFirstRow;
        }

        /// <summary>
        /// 首行的日
        /// </summary>
        public void SetFirstRowData(int day, bool visible)
        {
            firstRowText = visible ? day.ToString() : string.Empty;
            Invalidate();
        }

        /// <summary>
        /// 一天的内容；null 清空
        /// </summary>
        public void SetData(SingleCellDetails details)
        {
            if (details == null)
            {
                SetData(null, null);
                return;
            }
            BackColor = details.CellBackColor;
            SetData(details.SingleRowStyleList, details.GetShowToolTipStr);
        }

        public void SetData(List<SingleRowStyleFun> rowStyleList, string toolTipText)
        {
            rows = rowStyleList ?? new List<SingleRowStyleFun>();
            toolTip.SetToolTip(this, toolTipText ?? string.Empty);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int rowHeight = System.Math.Max(1, Height / ComControlBase.CellRowCount);
            int top = 0;
            if (showFirstRow)
            {
                Draw(e.Graphics, new SingleRowStyleFun() { Text = firstRowText, TextAlignType = TextAlignType.MiddleLeft, ForeColor = ForeColor }, top, rowHeight);
                top += rowHeight;
            }
            foreach (SingleRowStyleFun row in rows)
            {
                if (top + rowHeight > Height)
                    break;
                if (row != null)
                    Draw(e.Graphics, row, top, rowHeight);
                top += rowHeight;
            }
        }

        private void Draw(Graphics g, SingleRowStyleFun row, int top, int height)
        {
            Rectangle rect = new Rectangle(0, top, Width, height);
            if (!row.BackColor.IsEmpty)
            {
                using (SolidBrush brush = new SolidBrush(row.BackColor))
                    g.FillRectangle(brush, rect);
            }
            if (!row.RowBottomLineColor.IsEmpty)
            {
                using (Pen pen = new Pen(row.RowBottomLineColor))
                    g.DrawLine(pen, rect.Left, rect.Bottom - 1, rect.Right, rect.Bottom - 1);
            }
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine;
            flags |= row.TextAlignType == TextAlignType.MiddleLeft ? TextFormatFlags.Left
                : row.TextAlignType == TextAlignType.MiddleRight ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
            TextRenderer.DrawText(g, row.Text, row.Font ?? Font, rect, row.ForeColor, flags);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
