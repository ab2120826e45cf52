// Stand-in for DevExpress.XtraEditors: choice, number, date, check, picture and progress editors,
// lists and splitters, built on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates the DevExpress choice, number, date, check, picture, progress, list and splitter
    /// editors by deriving each from a Windows Forms control and mapping EditValue, Properties and
    /// EditValueChanged onto it. Several controls work around Mono behavior: the checked combo
    /// opens its list in its own borderless form, which a message filter closes, and the date
    /// editor adds its own keyboard handling. SpinEdit and DateEdit apply their Properties when the
    /// control is created and each time a value is set, so a later change to Properties shows only
    /// after one of these.
    /// </summary>
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    /// <summary>A combo box; EditValue is the selected item, or the typed text.</summary>
    public class ComboBoxEdit : ComboBox
    {
        private readonly RepositoryItemComboBox properties;

        public ComboBoxEdit()
        {
            properties = new RepositoryItemComboBox(this);
            EditorHelper.HookEnter(this, () => EnterMoveNextControl && !DroppedDown);
        }

        public bool EnterMoveNextControl { get; set; }

        public RepositoryItemComboBox Properties { get { return properties; } }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return SelectedIndex >= 0 ? SelectedItem : (DropDownStyle == ComboBoxStyle.DropDownList || Text.Length == 0 ? null : Text); }
            set
            {
                int i = value == null ? -1 : Items.IndexOf(value);
                if (i < 0 && value != null) i = FindStringExact(Convert.ToString(value));
                SelectedIndex = i;
                if (i < 0 && DropDownStyle != ComboBoxStyle.DropDownList) Text = value == null ? "" : Convert.ToString(value);
            }
        }

        /// <summary>An index outside the items clears the selection instead of throwing.</summary>
        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set { base.SelectedIndex = value >= -1 && value < Items.Count ? value : -1; }
        }

        /// <summary>An empty text clears the choice, as the editor's EditValue does.</summary>
        public override string Text
        {
            get { return base.Text; }
            set { if (string.IsNullOrEmpty(value)) SelectedIndex = -1; base.Text = value; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); OnEditValueChanged(); }
        protected override void OnTextUpdate(EventArgs e) { base.OnTextUpdate(e); OnEditValueChanged(); }
        protected void OnEditValueChanged() { if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty); }
    }


    /// <summary>The combo box item list's update bracket (the list repaints as items change).</summary>
    public static class ComboBoxItemsExtensions
    {
        /// <summary>
        /// Both do nothing here, so each item change updates the list at once; DevExpress's item
        /// collection holds back its change notifications until EndUpdate.
        /// </summary>
        public static void BeginUpdate(this ComboBox.ObjectCollection items) { }
        public static void EndUpdate(this ComboBox.ObjectCollection items) { }
    }

    /// <summary>A drop-down of check boxes; the text lists the checked items.</summary>
    public class CheckedComboBoxEdit : ComboBox, IMessageFilter
    {
        private readonly RepositoryItemCheckedComboBoxEdit properties = new RepositoryItemCheckedComboBoxEdit();
        // A borderless window: Mono draws a control hosted in a ToolStripDropDown on the owner form.
        private readonly Form popup = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual };
        private readonly CheckedListBox list = new CheckedListBox { CheckOnClick = true, Dock = DockStyle.Fill };

        public CheckedComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            properties.OwnerEdit = this;
            properties.Items.Changed += delegate { ShowChecked(); };
            popup.Controls.Add(list);
            popup.Deactivate += delegate { ClosePopup(); };
        }

        private void ClosePopup()
        {
            if (!popup.Visible) return;
            Application.RemoveMessageFilter(this);
            popup.Hide();
            for (int i = 0; i < list.Items.Count && i < properties.Items.Count; i++)
                properties.Items[i].CheckState = list.GetItemCheckState(i);
            ShowChecked();
        }

        /// <summary>A mouse press outside the open drop-down closes it.</summary>
        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            if (m.Msg == 0x201 || m.Msg == 0x204)
            {
                Control c = Control.FromHandle(m.HWnd);
                if (c == null || c.FindForm() != popup) ClosePopup();
            }
            return false;
        }

        public RepositoryItemCheckedComboBoxEdit Properties { get { return properties; } }
        public event EventHandler EditValueChanged;

        /// <summary>The checked values, joined by the separator.</summary>
        public object EditValue
        {
            get { return string.Join(properties.SeparatorChar + " ", properties.Items.GetCheckedValues()); }
            set
            {
                var parts = new List<string>();
                foreach (var s in Convert.ToString(value).Split(properties.SeparatorChar)) parts.Add(s.Trim());
                foreach (var i in properties.Items) i.CheckState = parts.Contains(Convert.ToString(i.Value)) ? CheckState.Checked : CheckState.Unchecked;
                ShowChecked();
            }
        }

        public void CheckAll() { foreach (var i in properties.Items) i.CheckState = CheckState.Checked; ShowChecked(); }

        private void ShowChecked()
        {
            var texts = new List<string>();
            foreach (var i in properties.Items) if (i.CheckState == CheckState.Checked) texts.Add(i.ToString());
            string text = string.Join(properties.SeparatorChar + " ", texts);
            Items.Clear();
            if (text.Length > 0) { Items.Add(text); SelectedIndex = 0; }
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            BeginInvoke(new MethodInvoker(delegate
            {
                DroppedDown = false;
                list.Items.Clear();
                foreach (var i in properties.Items) list.Items.Add(i, i.CheckState);
                popup.Bounds = new Rectangle(PointToScreen(new Point(0, Height)), new Size(Width, Math.Min(200, Math.Max(1, list.Items.Count) * list.ItemHeight + 6)));
                popup.Show(FindForm());
                list.Focus();
                Application.AddMessageFilter(this);
            }));
        }
    }

    /// <summary>A number editor with spin buttons.</summary>
    public class SpinEdit : NumericUpDown
    {
        private readonly RepositoryItemSpinEdit properties = new RepositoryItemSpinEdit();

        public SpinEdit() { properties.OwnerEdit = this; Minimum = decimal.MinValue; Maximum = decimal.MaxValue; EditorHelper.HookEnter(this, () => EnterMoveNextControl); }

        public bool EnterMoveNextControl { get; set; }

        public RepositoryItemSpinEdit Properties { get { return properties; } }
        public event EventHandler EditValueChanged;

        public new decimal Value
        {
            get { return base.Value; }
            set { ApplyProperties(); base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public object EditValue
        {
            get { return Value; }
            set { Value = value == null || value == DBNull.Value || Convert.ToString(value).Trim() == "" ? 0 : Convert.ToDecimal(value); }
        }

        private void ApplyProperties()
        {
            bool limited = properties.MinValue != 0 || properties.MaxValue != 0;
            Minimum = limited ? properties.MinValue : decimal.MinValue;
            Maximum = limited ? properties.MaxValue : decimal.MaxValue;
            Increment = properties.Increment;
            int places = 0;
            string mask = properties.EditMask ?? properties.DisplayFormat.FormatString ?? "";
            if (mask.Length > 1 && "nNfF".IndexOf(mask[0]) >= 0) int.TryParse(mask.Substring(1), out places);
            else if (mask.Contains(".")) places = mask.Length - mask.IndexOf('.') - 1;
            else if (properties.IsFloatValue) places = 2;
            DecimalPlaces = properties.IsFloatValue || places > 0 ? Math.Max(0, Math.Min(places, 10)) : 0;
        }

        protected override void OnCreateControl() { ApplyProperties(); base.OnCreateControl(); }
        protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty); }
        /// <summary>Mono leaves ChangingText set when the text written is the one shown, and then takes the next typed change (one key) for its own.</summary>
        protected override void UpdateEditText() { base.UpdateEditText(); ChangingText = false; }
    }

    /// <summary>A date editor. EditValue is the date, or null when cleared.</summary>
    public class DateEdit : DateTimePicker
    {
        private readonly RepositoryItemDateEdit properties = new RepositoryItemDateEdit();
        private bool isNull, clicked;

        public DateEdit() { properties.OwnerEdit = this; Format = DateTimePickerFormat.Short; EditorHelper.HookEnter(this, () => EnterMoveNextControl); }

        public bool EnterMoveNextControl { get; set; }

        public RepositoryItemDateEdit Properties { get { return properties; } }
        public event EventHandler EditValueChanged;

        public DateTime DateTime
        {
            get { return isNull ? DateTime.MinValue : Value; }
            set { EditValue = value; }
        }

        public object EditValue
        {
            get { return isNull ? null : (object)Value; }
            set
            {
                isNull = value == null || value == DBNull.Value || (value is DateTime && (DateTime)value == DateTime.MinValue);
                if (!isNull)
                {
                    var d = value is DateTime ? (DateTime)value : Convert.ToDateTime(value);
                    Value = d < MinDate ? MinDate : d > MaxDate ? MaxDate : d;
                }
                ApplyFormat();
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>An empty text clears the date (EditValue null); the text is the date as shown, also before the window exists.</summary>
        public override string Text
        {
            get { return isNull ? string.Empty : Value.ToString(Format == DateTimePickerFormat.Custom ? CustomFormat : Format == DateTimePickerFormat.Long ? "D" : Format == DateTimePickerFormat.Time ? "T" : "d"); }
            set { if (string.IsNullOrEmpty(value)) EditValue = null; else base.Text = value; }
        }

        protected virtual string DefaultFormat { get { return null; } }

        protected void ApplyFormat()
        {
            string f = properties.EditMask;
            if (string.IsNullOrEmpty(f) || properties.Mask.UseMaskAsDisplayFormat == false && !string.IsNullOrEmpty(properties.DisplayFormat.FormatString)) f = properties.DisplayFormat.FormatString;
            if (string.IsNullOrEmpty(f)) f = DefaultFormat;
            if (f != null && f.Length == 1) f = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAllDateTimePatterns(f[0])[0];
            if (isNull) { Format = DateTimePickerFormat.Custom; CustomFormat = " "; }
            else if (!string.IsNullOrEmpty(f)) { Format = DateTimePickerFormat.Custom; CustomFormat = f; }
            else Format = DateTimePickerFormat.Short;
        }

        protected override void OnCreateControl() { ApplyFormat(); base.OnCreateControl(); }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (isNull) { isNull = false; ApplyFormat(); }
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Mono's picker selects no part when entered by the keyboard, and moves between parts only by the arrow keys:
        /// here the first part is selected on such an entry, a digit typed into a cleared editor starts from today's date,
        /// the first digit typed after a click starts at the first part (a press on no part, at the corner, selects none; the right arrow then the first),
        /// and a separator moves to the next part, so a date can be typed as it is written.</summary>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (MouseButtons == MouseButtons.None) OnKeyDown(new KeyEventArgs(Keys.Right));
        }

        /// <summary>A click focuses the editor, as on Windows; Mono focuses a clicked control only while its form holds the focus, which it no longer does once a dialog has closed.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!Focused) Focus();
            base.OnMouseDown(e);
            clicked = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (isNull && char.IsDigit(e.KeyChar)) { EditValue = DateTime.Today; OnKeyDown(new KeyEventArgs(Keys.Right)); }
            else if (clicked && char.IsDigit(e.KeyChar)) { base.OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)); OnKeyDown(new KeyEventArgs(Keys.Right)); }
            clicked = false;
            base.OnKeyPress(e);
            if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) OnKeyDown(new KeyEventArgs(Keys.Right));
        }
    }

    /// <summary>A time editor with up-down buttons; Time is the value.</summary>
    public class TimeEdit : DateEdit
    {
        public TimeEdit() { ShowUpDown = true; }
        public DateTime Time { get { return DateTime; } set { DateTime = value; } }
        protected override string DefaultFormat { get { return "HH:mm"; } }
    }

    /// <summary>A check box; EditValue is ValueChecked or ValueUnchecked.</summary>
    public class CheckEdit : CheckBox
    {
        private readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();

        public CheckEdit() { properties.OwnerEdit = this; EditorHelper.HookEnter(this, () => EnterMoveNextControl); }

        public bool EnterMoveNextControl { get; set; }
        public bool AutoSizeInLayoutControl { get; set; }
        public RepositoryItemCheckEdit Properties { get { return properties; } }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Checked ? properties.ValueChecked : properties.ValueUnchecked; }
            // Only checked or unchecked can result here, and a bool true checks the box whatever
            // ValueChecked is; DevExpress's CheckEdit can also show a grayed state for
            // ValueGrayed.
            set { Checked = value != null && (Equals(value, properties.ValueChecked) || (value is bool && (bool)value)); }
        }

        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty); }
    }

    /// <summary>A group of radio buttons made from Properties.Items.</summary>
    public class RadioGroup : PanelControl
    {
        private readonly RepositoryItemRadioGroup properties = new RepositoryItemRadioGroup();
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private int selectedIndex = -1;

        public RadioGroup()
        {
            properties.OwnerEdit = this;
            properties.Items.Changed += delegate { MakeButtons(); };
            EditorHelper.HookEnter(this, () => EnterMoveNextControl);
        }

        public bool EnterMoveNextControl { get; set; }

        public RepositoryItemRadioGroup Properties { get { return properties; } }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value >= properties.Items.Count) value = -1;
                if (value == selectedIndex) return;
                selectedIndex = value;
                for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == value;
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get { return selectedIndex >= 0 && selectedIndex < properties.Items.Count ? properties.Items[selectedIndex].Value : null; }
            set { pendingValue = value; SelectedIndex = IndexOf(value); }
        }

        private object pendingValue;
        private int IndexOf(object value) { return properties.Items.FindIndex(i => Equals(i.Value, value) || Convert.ToString(i.Value) == Convert.ToString(value)); }

        private void MakeButtons()
        {
            foreach (var b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            for (int i = 0; i < properties.Items.Count; i++)
            {
                int index = i;
                var b = new RadioButton { Text = properties.Items[i].Description, Enabled = properties.Items[i].Enabled, AutoCheck = false, BackColor = Color.Transparent };
                b.Click += delegate { SelectedIndex = index; };
                buttons.Add(b);
                Controls.Add(b);
            }
            if (selectedIndex < 0 && pendingValue != null) selectedIndex = IndexOf(pendingValue);
            if (selectedIndex >= 0 && selectedIndex < buttons.Count) buttons[selectedIndex].Checked = true;
            LayoutButtons();
        }

        private void LayoutButtons()
        {
            int n = buttons.Count;
            if (n == 0) return;
            var r = DisplayRectangle;
            int cols = properties.Columns > 0 ? Math.Min(properties.Columns, n) : (r.Height < n * 22 ? n : 1);
            int rowsCount = (n + cols - 1) / cols;
            for (int i = 0; i < n; i++)
                buttons[i].Bounds = new Rectangle(r.Left + i % cols * r.Width / cols, r.Top + i / cols * r.Height / rowsCount, r.Width / cols, r.Height / rowsCount);
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutButtons(); }
    }

    /// <summary>A picture box; EditValue is the image, or its bytes.</summary>
    public class PictureEdit : PictureBox, ISupportInitialize
    {
        private readonly RepositoryItemPictureEdit properties = new RepositoryItemPictureEdit();

        // Not double-buffered: Mono's buffered paint leaves a JPEG picture as large as the box white.
        public PictureEdit() { properties.OwnerEdit = this; DoubleBuffered = false; }
        public new BorderStyles BorderStyle { get; set; }
        public object MenuManager { get; set; }
        public RepositoryItemPictureEdit Properties { get { return properties; } }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            // The getter always returns the Image, even when bytes were assigned; DevExpress's
            // PictureEdit returns the value that was assigned, such as the byte array.
            get { return Image; }
            set
            {
                var bytes = value as byte[];
                Image = bytes != null && bytes.Length > 0 ? Image.FromStream(new MemoryStream(bytes)) : value as Image;
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Every mode other than Stretch and Clip is drawn zoomed here, so Squeeze also
            // enlarges a small picture, which DevExpress shows at its own size.
            SizeMode = properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage
                : properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.Zoom;
            base.OnPaint(pe);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ProgressBarControl : ProgressBar
    {
        private readonly RepositoryItemProgressBar properties = new RepositoryItemProgressBar();

        public ProgressBarControl() { properties.OwnerEdit = this; }
        public RepositoryItemProgressBar Properties { get { return properties; } }

        /// <summary>The current value, kept within Properties.Minimum..Maximum.</summary>
        public int Position
        {
            get { return Value; }
            set { Minimum = properties.Minimum; Maximum = properties.Maximum; Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }

        public object EditValue { get { return Position; } set { Position = Convert.ToInt32(value); } }
        /// <summary>
        /// ShowProgressInTaskBar is stored but never read, so no progress shows on the taskbar
        /// button as it does in DevExpress.
        /// </summary>
        public bool ShowProgressInTaskBar { get; set; }
        public new void Increment(int value) { Position += value; }
        /// <summary>The position as text; "0" puts the bar back to the start.</summary>
        public override string Text { get { return Position.ToString(); } set { int v; if (int.TryParse(value, out v)) Position = v; } }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        private readonly RepositoryItemMarqueeProgressBar properties = new RepositoryItemMarqueeProgressBar();

        public MarqueeProgressBarControl() { properties.OwnerEdit = this; Style = ProgressBarStyle.Marquee; }
        public RepositoryItemMarqueeProgressBar Properties { get { return properties; } }
        public object EditValue { get; set; }
    }

    /// <summary>A list of check boxes; items come from Items or from DataSource.</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();
        private bool syncing;

        public CheckedListBoxControl()
        {
            items.Changed += delegate { Rebuild(); };
        }

        public new CheckedListBoxItemCollection Items { get { return items; } }

        private void Rebuild()
        {
            if (syncing) return;
            syncing = true;
            base.Items.Clear();
            foreach (var i in items) base.Items.Add(i, i.CheckState);
            syncing = false;
        }

        public new BorderStyles BorderStyle { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get { return lookAndFeel ?? (lookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel()); } }
        private DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel;

        /// <summary>The item at the index: a CheckedListBoxItem, or the data source's row.</summary>
        public object GetItem(int index) { return index >= 0 && index < base.Items.Count ? base.Items[index] : null; }

        public object GetItemValue(int index)
        {
            var item = base.Items[index];
            var c = item as CheckedListBoxItem;
            if (c != null) return c.Value;
            return string.IsNullOrEmpty(ValueMember) ? item : ListHelper.GetValue(item, ValueMember);
        }

        public void CheckAll() { for (int i = 0; i < base.Items.Count; i++) SetItemChecked(i, true); }
        public void UnCheckAll() { for (int i = 0; i < base.Items.Count; i++) SetItemChecked(i, false); }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            var c = base.Items[ice.Index] as CheckedListBoxItem;
            if (c != null && !syncing) { syncing = true; c.CheckState = ice.NewValue; syncing = false; }
        }
    }

    /// <summary>A caption panel of a split container.</summary>
    public class SplitGroupPanel : Panel
    {
        private AppearanceObject appearance;
        internal SplitterPanel Host;

        public AppearanceObject Appearance { get { return appearance ?? (appearance = new AppearanceObject(this)); } }
        public int MinSize { get { return Host == null ? 0 : ((SplitContainer)Host.Parent).Panel1 == Host ? ((SplitContainer)Host.Parent).Panel1MinSize : ((SplitContainer)Host.Parent).Panel2MinSize; } set { var s = (SplitContainer)Host.Parent; if (s.Panel1 == Host) s.Panel1MinSize = value; else s.Panel2MinSize = value; } }
    }

    /// <summary>Two panels with a movable splitter between them.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
        private readonly SplitGroupPanel panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
        private readonly SplitGroupPanel panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
        private AppearanceObject appearance;
        private int splitterPosition = -1;

        public SplitContainerControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            panel1.Host = split.Panel1;
            panel2.Host = split.Panel2;
            split.Panel1.Controls.Add(panel1);
            split.Panel2.Controls.Add(panel2);
            Controls.Add(split);
        }

        public SplitGroupPanel Panel1 { get { return panel1; } }
        public SplitGroupPanel Panel2 { get { return panel2; } }
        public AppearanceObject Appearance { get { return appearance ?? (appearance = new AppearanceObject(this)); } }

        /// <summary>True when the panels stand side by side.</summary>
        public bool Horizontal
        {
            get { return split.Orientation == Orientation.Vertical; }
            set { split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        public SplitFixedPanel FixedPanel
        {
            // The value comes straight from SplitContainer, whose default is None; DevExpress's
            // SplitContainerControl defaults to Panel1.
            get { return (SplitFixedPanel)(int)split.FixedPanel; }
            set { split.FixedPanel = (FixedPanel)(int)value; }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return split.Panel1Collapsed ? SplitPanelVisibility.Panel2 : split.Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both; }
            set { split.Panel1Collapsed = value == SplitPanelVisibility.Panel2; split.Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
        }

        /// <summary>The size of the fixed panel (Panel1 unless Panel2 is fixed).</summary>
        public int SplitterPosition
        {
            get { return splitterPosition; }
            set { splitterPosition = value; ApplyPosition(); }
        }

        private void ApplyPosition()
        {
            if (splitterPosition < 0) return;
            int size = split.Orientation == Orientation.Vertical ? split.Width : split.Height;
            int d = FixedPanel == SplitFixedPanel.Panel2 ? size - splitterPosition - split.SplitterWidth : splitterPosition;
            if (d > 0 && d < size) try { split.SplitterDistance = d; } catch (InvalidOperationException) { }
        }

        /// <summary>
        /// The panels take the control's size at once, also while the designer has suspended its
        /// layout: a scrolling panel laid out at size 0 throws under Mono (the Android card list).
        /// </summary>
        protected override void OnResize(EventArgs e) { split.Size = ClientSize; base.OnResize(e); ApplyPosition(); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { ApplyPosition(); }
    }

    public class SplitterControl : Splitter
    {
        private AppearanceObject appearance;
        public AppearanceObject Appearance { get { return appearance ?? (appearance = new AppearanceObject(this)); } }
    }

    public class HScrollBar : System.Windows.Forms.HScrollBar
    {
    }

    public class VScrollBar : System.Windows.Forms.VScrollBar
    {
    }
}
