using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.Global.Core;
using DevExpress.XtraReports.UI;
using BelviFen.Language;

namespace BelviFen.Global.ReportBase
{
    /// <summary>
    /// The fields of an entity that the reports and the export offer: its members marked Reportable.
    /// </summary>
    public class ReportBuilderHelper
    {
        /// <summary>
        /// One item per Reportable member: Text is its caption (the language key TranslationName,
        /// else the member's name), Value the member's name.
        /// </summary>
        public static List<ComboxData> GetDisaplyField(Type entityType, ResourcesManagement crm)
        {
            List<ComboxData> fields = new List<ComboxData>();
            foreach (var property in entityType.GetProperties())
            {
                Core.Reportable reportable = property.GetCustomAttributes(typeof(Core.Reportable), true).Cast<Core.Reportable>().FirstOrDefault();
                if (reportable != null)
                {
                    fields.Add(new ComboxData { Text = crm.GetString(reportable.TranslationName ?? property.Name, property.Name), Value = property.Name });
                }
            }
            return fields;
        }

        /// <summary>
        /// A header row with the columns' captions (the language key of each column name) and a
        /// detail row bound to the columns; a column named in aliasMap prints through its handler.
        /// </summary>
        public void GenerateReportDetail(XtraReport report, System.Collections.IEnumerable columns, ResourcesManagement crm, Dictionary<string, BindingEventHandler> aliasMap)
        {
            XRTableRow headerRow = new XRTableRow();
            XRTableRow detailRow = new XRTableRow();
            foreach (dynamic column in columns)
            {
                string columnName = column.ColumnName;
                headerRow.Cells.Add(new XRTableCell { Name = "header" + columnName, Text = crm.GetString(columnName, columnName) });
                XRTableCell cell = new XRTableCell { Name = columnName };
                cell.DataBindings.Add(new XRBinding("Text", null, columnName));
                if (aliasMap != null && aliasMap.ContainsKey(columnName))
                {
                    cell.EvaluateBinding += aliasMap[columnName];
                }
                detailRow.Cells.Add(cell);
            }
            XRTable headerTable = new XRTable { Name = "headerTable" };
            headerTable.Rows.Add(headerRow);
            XRTable detailTable = new XRTable { Name = "detailTable" };
            detailTable.Rows.Add(detailRow);
            PageHeaderBand pageHeader = new PageHeaderBand { Name = "PageHeader" };
            pageHeader.Controls.Add(headerTable);
            report.Bands.Add(pageHeader);
            foreach (Band band in report.Bands)
            {
                if (band is DetailBand)
                {
                    band.Controls.Add(detailTable);
                }
            }
        }
    }
}
