/*
 * Builds a custom report's printed layout from a data table at run time. InitReport walks the
 * columns once and adds a matching cell to three rows: captions in the header, a binding to the
 * column in the detail, and a total in the footer. Band<T> then wraps each row in its own band,
 * next to a title band holding the report name. Paper, orientation, font and heights come from the
 * report settings in the parameters.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using BelviFen.Entities.Report.Dynamic;

namespace BelviFen.UI.Report.CustomReport
{
    /// <summary>
    /// The preview of a custom report (UCCustomReport): the report's name, a header row with the
    /// captions of the table's columns, a row per data row, and a footer row with each column's sum
    /// or, for a counted column, how many it counted. Paper, orientation, font, header and row
    /// heights and column widths are the report's.
    /// </summary>
    public class ReportViewer : XtraReport
    {
        public void InitReport(DataTable table, Dictionary<string, string> sumDic, Dictionary<string, List<object>> countDic, ReportParams param)
        {
            TableReport report = param.report;
            PaperKind = report.paperKind;
            Landscape = report.Landscape;
            // An empty or blank font name falls back to Tahoma, and a size of zero or less falls
            // back to 9 points.
            Font = new Font(string.IsNullOrWhiteSpace(report.FontName) ? "Tahoma" : report.FontName, report.FontSize > 0 ? (float)report.FontSize : 9F);
            XRTableRow header = new XRTableRow { Name = "Header", HeightF = (float)report.ColHeaderHeight };
            XRTableRow detail = new XRTableRow { Name = "Detail", HeightF = (float)report.RowHeight };
            XRTableRow footer = new XRTableRow { Name = "Total", HeightF = (float)report.RowHeight };
            foreach (DataColumn column in table.Columns)
            {
                ReportField field = report.reportFieldList.FirstOrDefault(f => f.fieldKey == column.ColumnName);
                // Weights are relative widths shared by the three rows, so columns stay aligned. A
                // field missing from the settings, or with a width of zero or less, gets 1.
                // Example: widths 2 and 1 give two-thirds and one-third.
                double weight = field == null || field.columnWidth <= 0 ? 1 : field.columnWidth;
                header.Cells.Add(new XRTableCell { Name = "Header_" + column.ColumnName, Text = column.Caption, Weight = weight });
                XRTableCell cell = new XRTableCell { Name = column.ColumnName, Weight = weight };
                cell.DataBindings.Add("Text", null, column.ColumnName);
                detail.Cells.Add(cell);
                // A sum takes precedence when a column is in both dictionaries. A counted column
                // shows how many entries were collected for it.
                string total = sumDic.ContainsKey(column.ColumnName) ? sumDic[column.ColumnName]
                    : countDic.ContainsKey(column.ColumnName) ? countDic[column.ColumnName].Count.ToString() : string.Empty;
                footer.Cells.Add(new XRTableCell { Name = "Total_" + column.ColumnName, Text = total, Weight = weight });
            }
            ReportHeaderBand title = new ReportHeaderBand { HeightF = 40F };
            title.Controls.Add(new XRLabel { Name = "ReportName", Text = report.reportName, Font = new Font(Font.FontFamily, Font.Size + 4, FontStyle.Bold), TextAlignment = TextAlignment.MiddleCenter });
            // Each call appends four more bands, so this should run once per report instance.
            Bands.AddRange(new Band[] { title, Band<PageHeaderBand>(header), Band<DetailBand>(detail), Band<ReportFooterBand>(footer) });
        }

        /// <summary>
        /// The table and the band both take the row's height, so each band holds exactly one
        /// bordered row.
        /// </summary>
        private static Band Band<T>(XRTableRow row) where T : Band, new()
        {
            XRTable table = new XRTable { Borders = BorderSide.All, HeightF = row.HeightF };
            table.Rows.Add(row);
            T band = new T { HeightF = row.HeightF };
            band.Controls.Add(table);
            return band;
        }
    }
}
