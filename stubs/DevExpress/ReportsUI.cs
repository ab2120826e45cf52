// Stand-in for DevExpress XtraReports: a report keeps its bands and controls, binds them to its data
// and computes the text each control prints (see ReportsDocument.cs); no page layout is drawn.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public delegate void BindingEventHandler(object sender, BindingEventArgs e);

    public class BindingEventArgs : EventArgs
    {
        public BindingEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
    }

    public delegate void TextFormatEventHandler(object sender, TextFormatEventArgs e);

    public class TextFormatEventArgs : EventArgs
    {
        public TextFormatEventArgs(string format, object value, string text)
        {
            Format = format;
            Value = value;
            Text = text;
        }

        public string Format { get; private set; }
        public object Value { get; private set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// This stub declares only Sum, Count and CountDistinct, while the XtraReports SummaryFunc
    /// enumeration has many more functions, such as Avg, Min and Max, so a report that names one of
    /// those has no matching member here.
    /// </summary>
    public enum SummaryFunc { Sum, Count, CountDistinct }

    public enum SummaryRunning { None, Group, Page, Report }

    /// <summary>
    /// This stub has only None and Ascending, while the XtraReports XRColumnSortOrder also has
    /// Descending, so a group field here can only be unsorted or sorted upward.
    /// </summary>
    public enum XRColumnSortOrder { None, Ascending }

    /// <summary>What a label sums up over the rows of its group, page or report.</summary>
    public class XRSummary
    {
        public SummaryFunc Func { get; set; }
        public SummaryRunning Running { get; set; }
        public string FormatString { get; set; }
    }

    /// <summary>One data binding: a control property takes the value of a field of the current row.</summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
            : this(propertyName, dataSource, dataMember, null)
        {
        }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public XRBinding this[string propertyName]
        {
            get { return this.FirstOrDefault(b => b.PropertyName == propertyName); }
        }

        public XRBinding Add(string propertyName, object dataSource, string dataMember)
        {
            return Add(propertyName, dataSource, dataMember, null);
        }

        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            XRBinding binding = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(binding);
            return binding;
        }

        protected override void InsertItem(int index, XRBinding item)
        {
            // one binding per property: a new one replaces the old
            XRBinding old = this[item.PropertyName];
            if (old != null)
            {
                index = IndexOf(old);
                RemoveAt(index);
            }
            base.InsertItem(index, item);
        }
    }

    /// <summary>Rows of a table, cells of a row or bands of a report: kept in the owner's Controls too.</summary>
    /// <summary>A collection that also takes an array of items at once (the designers' AddRange).</summary>
    public class RangeCollection<T> : Collection<T>
    {
        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }
    }

    public class XRCollection<T> : RangeCollection<T> where T : XRControl
    {
        private readonly XRControl owner;

        public XRCollection(XRControl owner)
        {
            this.owner = owner;
        }

        public T this[string name]
        {
            get { return this.FirstOrDefault(c => c.Name == name); }
        }

        protected override void InsertItem(int index, T item)
        {
            item.Parent = owner;
            base.InsertItem(index, item);
            if (owner != null && !ReferenceEquals(owner.Controls, this) && !owner.Controls.Contains(item))
            {
                owner.Controls.Add(item);
            }
        }

        protected override void RemoveItem(int index)
        {
            if (owner != null && !ReferenceEquals(owner.Controls, this))
            {
                owner.Controls.Remove(this[index]);
            }
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            while (Count > 0)
            {
                RemoveItem(Count - 1);
            }
        }
    }

    public class XRControlCollection : XRCollection<XRControl>
    {
        public XRControlCollection(XRControl owner) : base(owner) { }
    }

    public class XRTableRowCollection : XRCollection<XRTableRow>
    {
        public XRTableRowCollection(XRControl owner) : base(owner) { }
    }

    public class XRTableCellCollection : XRCollection<XRTableCell>
    {
        public XRTableCellCollection(XRControl owner) : base(owner) { }
    }

    public class BandCollection : XRCollection<Band>
    {
        public BandCollection(XRControl owner) : base(owner) { }
    }

    public class StylePriority
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseBorders { get; set; }
        public bool UseBorderWidth { get; set; }
        public bool UseBorderDashStyle { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UsePadding { get; set; }
        public bool UseTextAlignment { get; set; }
    }

    /// <summary>Names of script handlers; the stand-in runs no scripts.</summary>
    public class XRControlScripts
    {
        public string OnBeforePrint { get; set; }
    }

    /// <summary>Any element of a report: keeps the layout the designer sets, its bindings and children.</summary>
    [ToolboxItem(false)]
    public class XRControl : Component
    {
        private readonly XRControlCollection controls;
        private readonly XRBindingCollection dataBindings = new XRBindingCollection();
        private readonly StylePriority stylePriority = new StylePriority();
        private readonly XRControlScripts scripts = new XRControlScripts();

        public XRControl()
        {
            controls = new XRControlCollection(this);
            Visible = true;
            Text = string.Empty;
        }

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public BorderDashStyle BorderDashStyle { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool Multiline { get; set; }
        public bool WordWrap { get; set; }
        public string OddStyleName { get; set; }
        public string EvenStyleName { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public StylePriority StylePriority { get { return stylePriority; } }
        public XRControlCollection Controls { get { return controls; } }
        public XRBindingCollection DataBindings { get { return dataBindings; } }
        public XRControl Parent { get; internal set; }

        public XRControlScripts Scripts { get { return scripts; } }

        public PointF LocationF
        {
            get { return new PointF(LocationFloat.X, LocationFloat.Y); }
            set { LocationFloat = new PointFloat(value.X, value.Y); }
        }

        public int Height
        {
            get { return (int)SizeF.Height; }
            set { HeightF = value; }
        }

        public float LeftF
        {
            get { return LocationFloat.X; }
            set { LocationFloat = new PointFloat(value, LocationFloat.Y); }
        }

        public float TopF
        {
            get { return LocationFloat.Y; }
            set { LocationFloat = new PointFloat(LocationFloat.X, value); }
        }

        public float WidthF
        {
            get { return SizeF.Width; }
            set { SizeF = new SizeF(value, SizeF.Height); }
        }

        public float HeightF
        {
            get { return SizeF.Height; }
            set { SizeF = new SizeF(SizeF.Width, value); }
        }

        /// <summary>The band this control prints in.</summary>
        public Band Band
        {
            get
            {
                XRControl c = this;
                while (c != null && !(c is Band))
                {
                    c = c.Parent;
                }
                return (Band)c;
            }
        }

        public event PrintEventHandler BeforePrint;
        public event BindingEventHandler EvaluateBinding;

        internal bool RaiseBeforePrint()
        {
            PrintEventArgs e = new PrintEventArgs();
            OnBeforePrint(e);
            return !e.Cancel;
        }

        protected virtual void OnBeforePrint(PrintEventArgs e)
        {
            if (BeforePrint != null)
            {
                BeforePrint(this, e);
            }
        }

        internal object RaiseEvaluateBinding(object value)
        {
            if (EvaluateBinding == null)
            {
                return value;
            }
            BindingEventArgs e = new BindingEventArgs(value);
            EvaluateBinding(this, e);
            return e.Value;
        }
    }

    public class XRLabel : XRControl
    {
        private XRSummary summary = new XRSummary();

        public XRSummary Summary
        {
            get { return summary; }
            set { summary = value ?? new XRSummary(); }
        }

        public event TextFormatEventHandler SummaryCalculated;

        internal string RaiseSummaryCalculated(string format, object value, string text)
        {
            if (SummaryCalculated == null)
            {
                return text;
            }
            TextFormatEventArgs e = new TextFormatEventArgs(format, value, text);
            SummaryCalculated(this, e);
            return e.Text;
        }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; }
        public int RowSpan { get; set; }
    }

    public class XRTableRow : XRControl
    {
        private readonly XRTableCellCollection cells;

        public XRTableRow()
        {
            cells = new XRTableCellCollection(this);
        }

        public XRTableCellCollection Cells { get { return cells; } }
        public double Weight { get; set; }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        private readonly XRTableRowCollection rows;

        public XRTable()
        {
            rows = new XRTableRowCollection(this);
        }

        public XRTableRowCollection Rows { get { return rows; } }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub. In XtraReports, a table between these two
        /// calls holds back adjusting its rows and cells until EndInit, so designer code that fills
        /// the table between them gets no deferred layout here.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XRLine : XRControl
    {
        public int LineWidth { get; set; }
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }

    /// <summary>Prints the page number and count through its Format; the stand-in prints one page.</summary>
    public class XRPageInfo : XRControl
    {
        public string Format { get; set; }
    }

    /// <summary>Prints another report in place.</summary>
    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
    }

    public class GroupField
    {
        public GroupField() { }

        public GroupField(string fieldName)
            : this(fieldName, XRColumnSortOrder.Ascending)
        {
        }

        public GroupField(string fieldName, XRColumnSortOrder sortOrder)
        {
            FieldName = fieldName;
            SortOrder = sortOrder;
        }

        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }

    public class GroupFieldCollection : RangeCollection<GroupField> { }

    public class XRControlStyle : Component
    {
        public string Name { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
    }

    public class XRControlStyleSheet : RangeCollection<XRControlStyle> { }

    public class FormattingRule : Component
    {
        public string Name { get; set; }
        public string Condition { get; set; }
    }

    public class FormattingRuleSheet : RangeCollection<FormattingRule> { }

    public class Band : XRControl
    {
        public bool Expanded { get; set; }
    }

    /// <summary>
    /// This stub lacks the None member that the XtraReports MultiColumnMode has, so the enum
    /// default here is UseColumnCount. A DetailBand's MultiColumn therefore starts in
    /// UseColumnCount mode, unlike XtraReports, where a new band starts with multiple columns off.
    /// </summary>
    public enum MultiColumnMode { UseColumnCount, UseColumnWidth }

    /// <summary>Column layout of a detail band; the text document lists the rows one under another.</summary>
    public class MultiColumn
    {
        public int ColumnCount { get; set; }
        public float ColumnWidth { get; set; }
        public ColumnLayout Layout { get; set; }
        public MultiColumnMode Mode { get; set; }
    }

    public class DetailBand : Band
    {
        private readonly MultiColumn multiColumn = new MultiColumn();

        public MultiColumn MultiColumn { get { return multiColumn; } }
    }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }

    /// <summary>Group bands pair by Level: 0 is the group nearest the detail band.</summary>
    public class GroupBand : Band
    {
        public int Level { get; set; }
    }

    public class GroupHeaderBand : GroupBand
    {
        private readonly GroupFieldCollection groupFields = new GroupFieldCollection();

        public GroupFieldCollection GroupFields { get { return groupFields; } }
        public bool RepeatEveryPage { get; set; }
    }

    public class GroupFooterBand : GroupBand { }

    /// <summary>A set of bands printed once per row of its data.</summary>
    public class XtraReportBase : Band
    {
        private readonly BandCollection bands;

        public XtraReportBase()
        {
            bands = new BandCollection(this);
        }

        public BandCollection Bands { get { return bands; } }
        public object DataSource { get; set; }
        public string DataMember { get; set; }

        /// <summary>While printing: the index, in the data source, of the row being printed (-1 for none).</summary>
        public int CurrentRowIndex { get; internal set; }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    // the program names this namespace; it uses nothing from it
    internal class ParametersNamespace { }
}

namespace DevExpress.XtraReports.Native
{
    // the program names this namespace; it uses nothing from it
    internal class NativeNamespace { }
}
