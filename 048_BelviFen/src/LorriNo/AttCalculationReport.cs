/*
 * Builds the empty frame of the attendance print. A report header holds the title and date labels,
 * the detail band starts with no controls, and a page footer holds the print date and page number.
 * The labels are public fields so the code filling the report can set their text and bounds.
 */
using DevExpress.XtraReports.UI;

namespace BelviFen.LorriNo
{
    /// <summary>
    /// The attendance overview's print: title, date and page lines; ReportBuilderHelper adds the
    /// chosen columns.
    /// </summary>
    public class AttCalculationReport : XtraReport
    {
        public XRLabel PageTitle = new XRLabel { Name = "PageTitle" };
        public XRLabel labDateTime = new XRLabel { Name = "labDateTime" };
        public XRLabel PageDateTime = new XRLabel { Name = "PageDateTime" };
        public XRPageInfo PageInfo = new XRPageInfo { Name = "PageInfo" };

        public AttCalculationReport()
        {
            ReportHeaderBand header = new ReportHeaderBand { Name = "ReportHeader" };
            header.Controls.Add(PageTitle);
            header.Controls.Add(labDateTime);
            PageFooterBand footer = new PageFooterBand { Name = "PageFooter" };
            footer.Controls.Add(PageDateTime);
            footer.Controls.Add(PageInfo);
            Bands.Add(header);
            Bands.Add(new DetailBand { Name = "Detail" });
            Bands.Add(footer);
        }
    }
}
