// Stand-in for DevExpress.XtraEditors.Repository, .Controls and .Mask: the settings objects
// ("Properties") of the editors, their buttons and item lists.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, RegEx }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, HotFlat, UltraFlat, Office2003 }
    public enum ButtonPredefines { Ellipsis, Combo, DropDown, Down }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PictureSizeMode { Clip, Stretch, Zoom }
    public enum CheckStyles { Standard, Style16, UserDefined }
    public enum EditValueChangedFiringMode { Default, Buffered }

    /// <summary>A button at the side of an editor.</summary>
    public class EditorButton
    {
        public EditorButton() { Visible = true; Enabled = true; }
        public EditorButton(ButtonPredefines kind) : this() { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public bool Enabled { get; set; }
        public object Tag { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { base.AddRange(buttons); }
    }

    /// <summary>An item of a radio group: its value and the text shown.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem() { Enabled = true; }
        public RadioGroupItem(object value, string description) : this() { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    /// <summary>An item of a checked list: value, text and check state.</summary>
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { Enabled = true; }
        public CheckedListBoxItem(object value) : this() { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) : this(value) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) : this(value) { Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState state) : this(value, description) { CheckState = state; }
        public object Value { get; set; }
        public string Description { get; set; }
        private CheckState checkState;
        internal CheckedListBoxItemCollection Owner;
        /// <summary>A change shows in the owning editor's text.</summary>
        public CheckState CheckState { get { return checkState; } set { if (checkState == value) return; checkState = value; if (Owner != null) Owner.OnChanged(); } }
        public bool Enabled { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    /// <summary>A column of a look-up editor's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { Visible = true; }
        public LookUpColumnInfo(string fieldName) : this() { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName) { Caption = caption; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { base.AddRange(columns); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor. An editor reads them live; a grid column uses them as its
    /// cell editor.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            LookAndFeel = new UserLookAndFeel();
            AutoHeight = true;
            AllowFocused = true;
            AllowMouseWheel = true;
            DisplayFormat = new FormatInfo();
            EditFormat = new FormatInfo();
        }

        /// <summary>The editor these settings belong to (null for a grid column's editor).</summary>
        public Control OwnerEdit { get; internal set; }
        public string Name { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public bool AutoHeight { get; set; }
        public bool AllowFocused { get; set; }
        public bool AllowMouseWheel { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public object Tag { get; set; }
        public string NullText { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnReadOnlyChanged(); }
        }

        protected virtual void OnReadOnlyChanged()
        {
            var t = OwnerEdit as TextBoxBase;
            if (t != null) t.ReadOnly = readOnly;
        }

        /// <summary>The text that a value shows in a grid cell.</summary>
        public virtual string GetDisplayText(object value)
        {
            return DisplayFormat.Format(value);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;

        public RepositoryItemTextEdit() { Mask = new MaskProperties(); }
        public MaskProperties Mask { get; private set; }
        public string EditMask { get { return Mask.EditMask; } set { Mask.EditMask = value; } }
        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; var t = OwnerEdit as TextBoxBase; if (t != null) t.MaxLength = value > 0 ? value : 32767; }
        }
        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; var t = OwnerEdit as TextBox; if (t != null) t.PasswordChar = value; }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(); }
        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; var c = OwnerEdit as ComboBox; if (c != null) c.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList; }
        }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public string Caption { get; set; }
        /// <summary>Raised when a link in a grid cell is clicked.</summary>
        public event EventHandler Click;
        internal void OnClick(object sender) { if (Click != null) Click(sender, EventArgs.Empty); }
        public override string GetDisplayText(object value) { return Caption ?? base.GetDisplayText(value); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public Size PopupFormSize { get; set; }
        public bool ShowPopupShadow { get; set; }
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        private readonly ComboBox owner;

        public RepositoryItemComboBox() : this(new ComboBox()) { }

        public RepositoryItemComboBox(ComboBox owner)
        {
            this.owner = owner;
            OwnerEdit = owner;
        }

        public ComboBox.ObjectCollection Items { get { return owner.Items; } }
        public int DropDownRows { get { return owner.MaxDropDownItems; } set { owner.MaxDropDownItems = Math.Max(1, Math.Min(100, value)); } }
        public int DropDownItemHeight { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }
    }

    /// <summary>The item list's AddRange of a collection (a list of the values to offer).</summary>
    public static class ComboBoxItemsExtension
    {
        public static void AddRange(this ComboBox.ObjectCollection items, ICollection values) { foreach (object value in values) items.Add(value); }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        public RepositoryItemLookUpEdit() { Columns = new LookUpColumnInfoCollection(); ShowHeader = true; }
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public LookUpColumnInfoCollection Columns { get; private set; }
        public bool ShowHeader { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }

        /// <summary>The display text of the row whose ValueMember equals the value.</summary>
        public override string GetDisplayText(object value)
        {
            var list = ListHelper.GetList(DataSource);
            if (list != null && !string.IsNullOrEmpty(ValueMember) && value != null)
            {
                foreach (var row in list)
                    if (Equals(Convert.ToString(ListHelper.GetValue(row, ValueMember)), Convert.ToString(value)))
                        return Convert.ToString(ListHelper.GetValue(row, string.IsNullOrEmpty(DisplayMember) ? ValueMember : DisplayMember));
            }
            return value == null ? NullText ?? "" : base.GetDisplayText(value);
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit() { Increment = 1; }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; }
        public bool IsFloatValue { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            CalendarTimeProperties = new RepositoryItemTimeEdit();
            VistaTimeProperties = new RepositoryItemTimeEdit();
        }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }
        public RepositoryItemTimeEdit VistaTimeProperties { get; private set; }
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; }
        public bool WordWrap { get; set; }
    }


    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;
        public RepositoryItemCheckEdit() { ValueChecked = true; ValueUnchecked = false; }
        public string Caption { get { return caption; } set { caption = value; if (OwnerEdit != null) OwnerEdit.Text = value; } }
        public CheckStyles CheckStyle { get; set; }
        public object ValueChecked { get; set; }
        public object ValueUnchecked { get; set; }
        public object ValueGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool AutoWidth { get; set; }
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }

        public override string GetDisplayText(object value)
        {
            return Equals(value, ValueChecked) || (value is bool && (bool)value) ? "\u2611" : "\u2610";
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public RepositoryItemProgressBar() { Maximum = 100; Step = 10; }
        public int Minimum { get; set; }
        public int Maximum { get; set; }
        public int Step { get; set; }
        public bool ShowTitle { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public bool Stopped { get; set; }
        public bool ShowTitle { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection(); }
        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCheckedComboBoxEdit() { Items = new CheckedListBoxItemCollection(); SeparatorChar = ','; }
        public CheckedListBoxItemCollection Items { get; private set; }
        public char SeparatorChar { get; set; }
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
    }

    /// <summary>Reads the rows of a data source (DataTable, DataView, IList, BindingSource) and
    /// their field values.</summary>
    public static class ListHelper
    {
        public static IList GetList(object dataSource)
        {
            if (dataSource == null) return null;
            var ls = dataSource as IListSource;
            if (ls != null) return ls.GetList();
            return dataSource as IList;
        }

        public static object GetValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            var drv = row as System.Data.DataRowView;
            var dr = drv != null ? drv.Row : row as System.Data.DataRow;
            int dot = field.IndexOf('.');
            // A dotted field name reads a property of an object held in a column ("emp.emp_Name").
            if (dr != null) return dr.Table.Columns.Contains(field) ? dr[field] : dot > 0 && dr.Table.Columns.Contains(field.Substring(0, dot)) ? GetValue(dr[field.Substring(0, dot)], field.Substring(dot + 1)) : null;
            var p = Property(row, field);
            // A dotted field name ("shift.shift_name") reads a property of a property.
            if (p == null && dot > 0) return GetValue(GetValue(row, field.Substring(0, dot)), field.Substring(dot + 1));
            return p != null ? p.GetValue(row) : null;
        }

        // The property of that name; of that name in another case only when none has it exactly
        // (User has both username and UserName).
        private static PropertyDescriptor Property(object row, string field)
        {
            var properties = TypeDescriptor.GetProperties(row);
            return properties.Find(field, false) ?? properties.Find(field, true);
        }

        public static void SetValue(object row, string field, object value)
        {
            var drv = row as System.Data.DataRowView;
            var dr = drv != null ? drv.Row : row as System.Data.DataRow;
            if (dr != null)
            {
                if (dr.Table.Columns.Contains(field)) dr[field] = value ?? DBNull.Value;
                return;
            }
            var p = row == null ? null : Property(row, field);
            if (p != null && !p.IsReadOnly)
            {
                var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                p.SetValue(row, value == null || value == DBNull.Value ? null : t.IsInstanceOfType(value) ? value : Convert.ChangeType(value, t));
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        public event EventHandler Changed;
        public new void Add(RadioGroupItem item) { base.Add(item); OnChanged(); }
        public void AddRange(RadioGroupItem[] items) { base.AddRange(items); OnChanged(); }
        public new void Clear() { base.Clear(); OnChanged(); }
        public new void RemoveAt(int index) { base.RemoveAt(index); OnChanged(); }
        public void BeginUpdate() { }
        public void EndUpdate() { OnChanged(); }
        private void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    public class CheckedListBoxItemCollection : List<CheckedListBoxItem>
    {
        public event EventHandler Changed;
        public void Add(object value) { Add(new CheckedListBoxItem(value)); }
        public void Add(object value, bool isChecked) { Add(new CheckedListBoxItem(value, isChecked)); }
        public void Add(object value, string description) { Add(new CheckedListBoxItem(value, description)); }
        public void Add(object value, string description, CheckState state, bool enabled) { Add(new CheckedListBoxItem(value, description, state) { Enabled = enabled }); }
        public void Add(object value, CheckState state, bool enabled) { Add(new CheckedListBoxItem(value, null, state) { Enabled = enabled }); }
        public new void Add(CheckedListBoxItem item) { base.Add(item); item.Owner = this; OnChanged(); }
        public void AddRange(CheckedListBoxItem[] items) { base.AddRange(items); foreach (var i in items) i.Owner = this; OnChanged(); }
        public new void Clear() { base.Clear(); OnChanged(); }
        public new void Insert(int index, CheckedListBoxItem item) { base.Insert(index, item); item.Owner = this; OnChanged(); }
        public new bool Remove(CheckedListBoxItem item) { bool r = base.Remove(item); OnChanged(); return r; }
        public new void RemoveAt(int index) { base.RemoveAt(index); OnChanged(); }
        public void BeginUpdate() { }
        public void EndUpdate() { OnChanged(); }

        public void Insert(int index, object item) { Insert(index, item as CheckedListBoxItem ?? new CheckedListBoxItem(item)); }
        public bool Remove(object item) { var c = item as CheckedListBoxItem ?? Find(i => Equals(i.Value, item)); return c != null && Remove(c); }

        /// <summary>The values of the checked items.</summary>
        public List<object> GetCheckedValues()
        {
            var values = new List<object>();
            foreach (var i in this) if (i.CheckState == CheckState.Checked) values.Add(i.Value);
            return values;
        }

        internal void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }
}
