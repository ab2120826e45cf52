// Stand-in for DevExpress XtraReports: the report itself, and the document it prints. The document is
// plain text: band by band, the text each control would print, computed from the report's data, its
// bindings, summaries and the BeforePrint/EvaluateBinding/SummaryCalculated events. The preview window
// and the exports show and write this text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils.Localization;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Localization;

namespace DevExpress.XtraReports.UI
{
    /// <summary>One control of a printed band and the text it printed.</summary>
    public class PrintedControl
    {
        internal PrintedControl(XRControl control, string text)
        {
            Control = control;
            Text = text;
        }

        public XRControl Control { get; private set; }
        public string Text { get; private set; }
    }

    /// <summary>One band as printed: for a detail band, once per data row.</summary>
    public class PrintedBand
    {
        private readonly List<PrintedControl> controls = new List<PrintedControl>();
        private readonly List<string> lines = new List<string>();

        internal PrintedBand(Band band, int rowIndex, object row)
        {
            Band = band;
            RowIndex = rowIndex;
            Row = row;
        }

        public Band Band { get; private set; }

        /// <summary>Index, in the report's data source, of the row the band printed; -1 without data.</summary>
        public int RowIndex { get; private set; }
        public object Row { get; private set; }
        public IList<PrintedControl> Controls { get { return controls; } }

        /// <summary>The text the named control printed in this band, or null.</summary>
        public string this[string controlName]
        {
            get
            {
                PrintedControl c = controls.FirstOrDefault(p => p.Control.Name == controlName);
                return c == null ? null : c.Text;
            }
        }

        /// <summary>The band's lines: a table row on one line, its cells split by " | ".</summary>
        public string Text { get { return string.Join(Environment.NewLine, lines); } }

        internal List<string> Lines { get { return lines; } }
    }

    public partial class XtraReport : XtraReportBase, ISupportInitialize
    {
        private readonly XRControlStyleSheet styleSheet = new XRControlStyleSheet();
        private readonly FormattingRuleSheet formattingRuleSheet = new FormattingRuleSheet();
        private readonly List<FormattingRule> formattingRules = new List<FormattingRule>();
        private readonly ExportOptions exportOptions = new ExportOptions();
        private List<PrintedBand> printedBands;

        public XtraReport()
        {
            Margins = new Margins(100, 100, 100, 100);
            PaperKind = PaperKind.Letter;
        }

        public Margins Margins { get; set; }
        public PaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
        public string Version { get; set; }
        public XRControlStyleSheet StyleSheet { get { return styleSheet; } }
        public FormattingRuleSheet FormattingRuleSheet { get { return formattingRuleSheet; } }
        public List<FormattingRule> FormattingRules { get { return formattingRules; } }
        public ExportOptions ExportOptions { get { return exportOptions; } }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The printed document, band by band (made by CreateDocument, or on first use).</summary>
        public IList<PrintedBand> PrintedBands
        {
            get
            {
                if (printedBands == null)
                {
                    CreateDocument();
                }
                return printedBands;
            }
        }

        /// <summary>Computes the document from the report's data as it is now.</summary>
        public void CreateDocument()
        {
            List<PrintedBand> output = new List<PrintedBand>();
            Dictionary<XRControl, string> texts = new Dictionary<XRControl, string>();
            SaveTexts(this, texts);
            try
            {
                object source = DataSource ?? FirstBindingSource(this);
                new ReportPass(this, ReportPass.GetRows(source, DataMember), output).Run();
            }
            finally
            {
                foreach (KeyValuePair<XRControl, string> t in texts)
                {
                    t.Key.Text = t.Value;
                }
            }
            printedBands = output;
        }

        /// <summary>The whole document as text, the bands one after another.</summary>
        public string GetPrintedText()
        {
            CreateDocument();
            return string.Join(Environment.NewLine, printedBands.Select(b => b.Text).Where(t => t.Length > 0));
        }

        private static void SaveTexts(XRControl control, Dictionary<XRControl, string> texts)
        {
            texts[control] = control.Text;
            foreach (XRControl child in control.Controls)
            {
                SaveTexts(child, texts);
            }
        }

        // Without a report data source, the report takes the data source of its first bound control.
        private static object FirstBindingSource(XRControl control)
        {
            XRBinding b = control.DataBindings.FirstOrDefault(x => x.DataSource != null);
            if (b != null)
            {
                return b.DataSource;
            }
            foreach (XRControl child in control.Controls)
            {
                object s = FirstBindingSource(child);
                if (s != null)
                {
                    return s;
                }
            }
            return null;
        }

        public void ShowPreviewDialog()
        {
            using (Form form = CreatePreviewForm())
            {
                form.ShowDialog();
            }
        }

        internal Form CreatePreviewForm()
        {
            string text = GetPrintedText();
            Form form = new Form();
            form.Text = Caption;
            form.Size = new Size(900, 700);
            form.StartPosition = FormStartPosition.CenterScreen;
            TextBox box = new TextBox();
            box.Multiline = true;
            box.ReadOnly = true;
            box.ScrollBars = ScrollBars.Both;
            box.WordWrap = false;
            box.Font = new Font(FontFamily.GenericMonospace, 9F);
            box.Dock = DockStyle.Fill;
            box.Text = text.Length > 0 ? text : Localized(PreviewStringId.Msg_EmptyDocument, "The document does not contain any pages.");
            Button export = new Button();
            export.Text = Localized(PreviewStringId.RibbonPreview_ExportFile_Caption, "Export...");
            export.Dock = DockStyle.Top;
            export.Click += delegate
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Filter = "Text (*.txt)|*.txt|CSV (*.csv)|*.csv|HTML (*.html)|*.html";
                    if (dialog.ShowDialog(form) == DialogResult.OK)
                    {
                        ExportToFile(dialog.FileName);
                    }
                }
            };
            form.Controls.Add(box);
            form.Controls.Add(export);
            form.Shown += delegate { box.Select(0, 0); };
            return form;
        }

        private static string Localized(PreviewStringId id, string text)
        {
            XtraLocalizer<PreviewStringId> localizer = XtraLocalizer<PreviewStringId>.Active;
            string s = localizer == null ? null : localizer.GetLocalizedString(id);
            return string.IsNullOrEmpty(s) ? text : s;
        }

        // Writes the document by the file's extension: HTML, CSV (cells quoted) or plain text.
        internal void ExportToFile(string path)
        {
            string extension = Path.GetExtension(path).ToLowerInvariant();
            if (extension == ".html" || extension == ".htm")
            {
                ExportToHtml(path);
                return;
            }
            string text = GetPrintedText();
            if (extension == ".csv")
            {
                text = string.Join(Environment.NewLine, text.Split(new[] { Environment.NewLine }, StringSplitOptions.None)
                    .Select(line => string.Join(",", line.Split(new[] { " | " }, StringSplitOptions.None).Select(c => "\"" + c.Replace("\"", "\"\"") + "\""))));
            }
            File.WriteAllText(path, text, Encoding.UTF8);
        }

        public string DisplayName { get; set; }

        private string Caption
        {
            get { return DisplayName ?? Name ?? GetType().Name; }
        }

        /// <summary>Writes the document as an HTML page, one table row per printed line.</summary>
        public void ExportToHtml(string path)
        {
            string text = GetPrintedText();
            StringBuilder html = new StringBuilder();
            html.AppendLine("<html><head><meta charset=\"utf-8\"><title>" + Escape(Caption) + "</title></head><body>");
            html.AppendLine("<table>");
            foreach (string line in text.Split(new[] { Environment.NewLine }, StringSplitOptions.None))
            {
                html.Append("<tr>");
                foreach (string cell in line.Split(new[] { " | " }, StringSplitOptions.None))
                {
                    html.Append("<td>").Append(Escape(cell)).Append("</td>");
                }
                html.AppendLine("</tr>");
            }
            html.AppendLine("</table></body></html>");
            File.WriteAllText(path, html.ToString(), Encoding.UTF8);
        }

        private static string Escape(string s)
        {
            return (s ?? string.Empty).Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }
    }

    /// <summary>Shows a report's preview.</summary>
    public class ReportPrintTool
    {
        private readonly XtraReport report;

        public ReportPrintTool(XtraReport report)
        {
            this.report = report;
        }

        public XtraReport Report { get { return report; } }

        public void ShowPreviewDialog()
        {
            report.ShowPreviewDialog();
        }
    }

    /// <summary>Prints the bands of one report over its rows, with its groups and summaries.</summary>
    internal class ReportPass
    {
        private class GroupLevel
        {
            public GroupHeaderBand Header;
            public GroupFooterBand Footer;
            public List<GroupField> Fields = new List<GroupField>();
            public int[] Start;
            public int[] End;
        }

        private readonly XtraReportBase report;
        private readonly List<object> rows;
        private readonly List<int> sourceIndex;
        private readonly List<PrintedBand> output;
        private readonly List<GroupLevel> groups = new List<GroupLevel>();
        private readonly bool noSource;

        public ReportPass(XtraReportBase report, List<object> rows, List<PrintedBand> output)
        {
            this.report = report;
            this.output = output;
            // group bands pair by Level; the highest level is the outermost group
            foreach (int level in report.Bands.OfType<GroupBand>().Select(b => b.Level).Distinct().OrderByDescending(l => l))
            {
                GroupLevel g = new GroupLevel();
                g.Header = report.Bands.OfType<GroupHeaderBand>().FirstOrDefault(b => b.Level == level);
                g.Footer = report.Bands.OfType<GroupFooterBand>().FirstOrDefault(b => b.Level == level);
                if (g.Header != null)
                {
                    g.Fields.AddRange(g.Header.GroupFields);
                }
                groups.Add(g);
            }
            noSource = rows == null;
            rows = rows ?? new List<object>();
            sourceIndex = SortRows(rows);
            this.rows = sourceIndex.Select(i => rows[i]).ToList();
            FindGroups();
        }

        public static List<object> GetRows(object source, string member)
        {
            if (source == null)
            {
                return null;
            }
            DataSet set = source as DataSet;
            if (set != null)
            {
                source = !string.IsNullOrEmpty(member) && set.Tables.Contains(member) ? set.Tables[member] : set.Tables.Count > 0 ? set.Tables[0] : null;
                if (source == null)
                {
                    return null;
                }
            }
            IListSource listSource = source as IListSource;
            if (listSource != null)
            {
                source = listSource.GetList();
            }
            IEnumerable items = source as IEnumerable;
            if (items != null && !(source is string))
            {
                return items.Cast<object>().ToList();
            }
            return new List<object> { source };
        }

        /// <summary>A field of a data row (DataRow, DataRowView) or a property of an object; null where it has none.</summary>
        public static object GetField(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field))
            {
                return null;
            }
            DataRowView view = row as DataRowView;
            DataRow dataRow = view != null ? view.Row : row as DataRow;
            if (dataRow != null)
            {
                return dataRow.Table.Columns.Contains(field) ? (view != null ? view[field] : dataRow[field]) : null;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(field, true);
            return property == null ? null : property.GetValue(row);
        }

        // The rows' indexes in the data source, in the order the group fields sort them.
        private List<int> SortRows(List<object> source)
        {
            IEnumerable<int> indexes = Enumerable.Range(0, source.Count);
            IOrderedEnumerable<int> sorted = null;
            foreach (GroupField field in groups.SelectMany(g => g.Fields).Where(f => f.SortOrder == XRColumnSortOrder.Ascending))
            {
                string name = field.FieldName;
                Func<int, object> key = i => GetField(source[i], name);
                sorted = sorted == null ? indexes.OrderBy(key, ValueComparer.Instance) : sorted.ThenBy(key, ValueComparer.Instance);
            }
            return (sorted ?? indexes).ToList();
        }

        // Start[i]/End[i]: first and last row of the group (of each level) that holds row i.
        private void FindGroups()
        {
            int n = rows.Count;
            for (int g = 0; g < groups.Count; g++)
            {
                groups[g].Start = new int[n];
                groups[g].End = new int[n];
                for (int i = 0; i < n; i++)
                {
                    groups[g].Start[i] = IsNewGroup(g, i) ? i : groups[g].Start[i - 1];
                }
                for (int i = n - 1; i >= 0; i--)
                {
                    groups[g].End[i] = i == n - 1 || IsNewGroup(g, i + 1) ? i : groups[g].End[i + 1];
                }
            }
        }

        private bool IsNewGroup(int level, int i)
        {
            if (i == 0)
            {
                return true;
            }
            for (int g = 0; g <= level; g++)
            {
                foreach (GroupField f in groups[g].Fields)
                {
                    if (ValueComparer.Instance.Compare(GetField(rows[i - 1], f.FieldName), GetField(rows[i], f.FieldName)) != 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public void Run()
        {
            int n = rows.Count;
            int last = n - 1;
            Print<TopMarginBand>(0, 0, last, last);
            Print<ReportHeaderBand>(0, 0, last, last);
            Print<PageHeaderBand>(0, 0, last, last);
            for (int i = 0; i < n; i++)
            {
                for (int g = 0; g < groups.Count; g++)
                {
                    if (groups[g].Start[i] == i)
                    {
                        PrintBand(groups[g].Header, i, i, groups[g].End[i], groups[g].End[i]);
                    }
                }
                int groupStart = groups.Count > 0 ? groups[groups.Count - 1].Start[i] : 0;
                foreach (DetailBand detail in report.Bands.OfType<DetailBand>())
                {
                    PrintBand(detail, i, groupStart, i, i);
                }
                for (int g = groups.Count - 1; g >= 0; g--)
                {
                    if (groups[g].End[i] == i)
                    {
                        PrintBand(groups[g].Footer, i, groups[g].Start[i], i, i);
                    }
                }
            }
            if (noSource)
            {
                // without a data source a report prints its detail band once
                foreach (DetailBand detail in report.Bands.OfType<DetailBand>())
                {
                    PrintBand(detail, -1, 0, -1, -1);
                }
            }
            Print<ReportFooterBand>(last, 0, last, last);
            Print<PageFooterBand>(last, 0, last, last);
            Print<BottomMarginBand>(last, 0, last, last);
        }

        private void Print<T>(int row, int groupStart, int groupEnd, int reportEnd) where T : Band
        {
            foreach (T band in report.Bands.OfType<T>())
            {
                PrintBand(band, row, groupStart, groupEnd, reportEnd);
            }
        }

        // row: the data row the bindings read; [groupStart, groupEnd] the rows a group summary
        // covers, [0, reportEnd] those a page or report summary covers.
        private void PrintBand(Band band, int row, int groupStart, int groupEnd, int reportEnd)
        {
            if (band == null || !band.Visible)
            {
                return;
            }
            object data = row >= 0 && row < rows.Count ? rows[row] : null;
            report.CurrentRowIndex = data == null ? -1 : sourceIndex[row];
            if (!band.RaiseBeforePrint())
            {
                return;
            }
            PrintedBand printed = new PrintedBand(band, report.CurrentRowIndex, data);
            List<KeyValuePair<PointF, string>> lines = new List<KeyValuePair<PointF, string>>();
            foreach (XRControl control in band.Controls)
            {
                PrintControl(control, printed, lines, data, groupStart, groupEnd, reportEnd, 0F);
            }
            printed.Lines.AddRange(lines.OrderBy(l => l.Key.Y).ThenBy(l => l.Key.X).Select(l => l.Value).Where(l => l.Trim().Length > 0));
            output.Add(printed);
        }

        private void PrintControl(XRControl control, PrintedBand printed, List<KeyValuePair<PointF, string>> lines, object data, int groupStart, int groupEnd, int reportEnd, float top)
        {
            if (!control.Visible)
            {
                return;
            }
            Bind(control, data, groupStart, groupEnd, reportEnd);
            if (!control.RaiseBeforePrint())
            {
                return;
            }
            XRTable table = control as XRTable;
            if (table != null)
            {
                float rowTop = table.TopF;
                foreach (XRTableRow tableRow in table.Rows)
                {
                    if (!tableRow.Visible || !tableRow.RaiseBeforePrint())
                    {
                        continue;
                    }
                    List<string> cells = new List<string>();
                    foreach (XRTableCell cell in tableRow.Cells)
                    {
                        if (!cell.Visible)
                        {
                            continue;
                        }
                        Bind(cell, data, groupStart, groupEnd, reportEnd);
                        if (cell.RaiseBeforePrint())
                        {
                            printed.Controls.Add(new PrintedControl(cell, cell.Text));
                            cells.Add(cell.Text);
                        }
                    }
                    lines.Add(new KeyValuePair<PointF, string>(new PointF(table.LeftF, top + rowTop), string.Join(" | ", cells)));
                    rowTop += 0.001F + tableRow.HeightF;
                }
                return;
            }
            string text = control.Text;
            XRSubreport subreport = control as XRSubreport;
            if (subreport != null)
            {
                text = subreport.ReportSource == null ? string.Empty : subreport.ReportSource.GetPrintedText();
            }
            if (control is XRLine || control is XRPictureBox)
            {
                text = string.Empty;
            }
            printed.Controls.Add(new PrintedControl(control, text));
            lines.Add(new KeyValuePair<PointF, string>(new PointF(control.LeftF, top + control.TopF), text));
            foreach (XRControl child in control.Controls)
            {
                PrintControl(child, printed, lines, data, groupStart, groupEnd, reportEnd, top + control.TopF);
            }
        }

        // Sets the control's Text from its binding, summary or page info.
        private void Bind(XRControl control, object data, int groupStart, int groupEnd, int reportEnd)
        {
            XRPageInfo pageInfo = control as XRPageInfo;
            if (pageInfo != null && pageInfo.DataBindings.Count == 0)
            {
                control.Text = FormatValue(string.IsNullOrEmpty(pageInfo.Format) ? "{0} / {1}" : pageInfo.Format, new object[] { 1, 1 });
                return;
            }
            XRBinding binding = control.DataBindings["Text"];
            if (binding == null)
            {
                return;
            }
            XRLabel label = control as XRLabel;
            if (label != null && label.Summary.Running != SummaryRunning.None)
            {
                int from = label.Summary.Running == SummaryRunning.Group ? groupStart : 0;
                int to = label.Summary.Running == SummaryRunning.Group ? groupEnd : reportEnd;
                object result = Summarize(label.Summary, binding.DataMember, from, to);
                string format = string.IsNullOrEmpty(label.Summary.FormatString) ? binding.FormatString : label.Summary.FormatString;
                label.Text = label.RaiseSummaryCalculated(format, result, FormatValue(format, new[] { result }));
                return;
            }
            if (data == null)
            {
                return;
            }
            object value = control.RaiseEvaluateBinding(GetField(data, binding.DataMember));
            control.Text = FormatValue(binding.FormatString, new[] { value });
        }

        private object Summarize(XRSummary summary, string field, int from, int to)
        {
            List<object> values = new List<object>();
            for (int i = Math.Max(from, 0); i <= to && i < rows.Count; i++)
            {
                object v = GetField(rows[i], field);
                if (v != null && v != DBNull.Value)
                {
                    values.Add(v);
                }
            }
            switch (summary.Func)
            {
                case SummaryFunc.Count:
                    return values.Count;
                case SummaryFunc.CountDistinct:
                    return values.Distinct().Count();
            }
            decimal sum = 0;
            foreach (object v in values)
            {
                decimal d;
                if (v is IConvertible && decimal.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                {
                    sum += d;
                }
            }
            return sum;
        }

        /// <summary>"{0:f2}"-style formats go through string.Format, bare ones ("f2", "HH:mm") through ToString.</summary>
        internal static string FormatValue(string format, object[] args)
        {
            object value = args.Length > 0 ? args[0] : null;
            if (args.Length == 1 && (value == null || value == DBNull.Value))
            {
                return string.Empty;
            }
            if (string.IsNullOrEmpty(format))
            {
                return Convert.ToString(value);
            }
            try
            {
                if (format.Contains("{"))
                {
                    return string.Format(format, args);
                }
                IFormattable formattable = value as IFormattable;
                return formattable != null ? formattable.ToString(format, null) : Convert.ToString(value);
            }
            catch (FormatException)
            {
                return Convert.ToString(value);
            }
        }
    }

    /// <summary>Orders field values: nulls first, numbers by value, the rest by their own order or text.</summary>
    internal class ValueComparer : IComparer<object>
    {
        public static readonly ValueComparer Instance = new ValueComparer();

        public int Compare(object x, object y)
        {
            bool xNull = x == null || x == DBNull.Value;
            bool yNull = y == null || y == DBNull.Value;
            if (xNull || yNull)
            {
                return xNull == yNull ? 0 : xNull ? -1 : 1;
            }
            if (x.GetType() == y.GetType() && x is IComparable)
            {
                return ((IComparable)x).CompareTo(y);
            }
            if (x is IConvertible && y is IConvertible && !(x is string) && !(y is string) && !(x is DateTime) && !(y is DateTime))
            {
                return Convert.ToDecimal(x).CompareTo(Convert.ToDecimal(y));
            }
            return string.CompareOrdinal(Convert.ToString(x), Convert.ToString(y));
        }
    }
}
