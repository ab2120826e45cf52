// Stand-in for DevExpress.XtraEditors: forms, labels, buttons, panels and text editors, built on
// System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates the DevExpress form, label, button, panel and text editor classes by deriving each
    /// from the nearest Windows Forms control and adding the DevExpress property names; several of
    /// those properties are only stored and change nothing on screen. EditorHelper keeps one
    /// ToolTip, made on first use and shared by the labels and text editors that set a tool tip,
    /// and hooks Enter to move the focus to the next control.
    /// </summary>
    public enum ImageAlignToText { None, LeftCenter, RightCenter }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LineLocation { Default, Left, Right, Top, Bottom, Center }
    public enum HighlightStyle { Default, Standard, Skinned }
    public enum ScrollBarDrawMode { Default, Touch, Simple }

    /// <summary>What editors share: Enter moving to the next control, and tool tips.</summary>
    internal static class EditorHelper
    {
        private static ToolTip toolTip;

        /// <summary>Hooks Enter to move the focus on while the flag is set.</summary>
        public static void HookEnter(Control c, Func<bool> enabled)
        {
            c.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Enter || !enabled() || e.Handled) return;
                var form = c.FindForm();
                if (form != null) form.SelectNextControl(c, true, true, true, true);
                e.Handled = e.SuppressKeyPress = true;
            };
        }

        public static void SetToolTip(Control c, string text, string title)
        {
            if (toolTip == null) toolTip = new ToolTip();
            toolTip.SetToolTip(c, string.IsNullOrEmpty(title) ? text : title + "\n" + text);
        }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class DXCategoryAttribute : CategoryAttribute
    {
        public DXCategoryAttribute(string category) : base(category) { }
    }

    public class XtraForm : Form
    {
        private UserLookAndFeel lookAndFeel;
        private AppearanceObject appearance;
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel ?? (lookAndFeel = new UserLookAndFeel()); } }
        public AppearanceObject Appearance { get { return appearance ?? (appearance = new AppearanceObject(this)); } }
    }

    public class XtraUserControl : UserControl
    {
        /// <summary>Draws with its Appearance font (the default font unless set), not its parent's.</summary>
        public XtraUserControl() { Font = DefaultFont; }

        private UserLookAndFeel lookAndFeel;
        private AppearanceObject appearance;
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel ?? (lookAndFeel = new UserLookAndFeel()); } }
        public AppearanceObject Appearance { get { return appearance ?? (appearance = new AppearanceObject(this)); } }
    }

    public class XtraScrollEventArgs : ScrollEventArgs
    {
        public XtraScrollEventArgs(ScrollEventArgs e) : base(e.Type, e.OldValue, e.NewValue, e.ScrollOrientation) { }
    }

    public delegate void XtraScrollEventHandler(object sender, XtraScrollEventArgs e);

    public class XtraScrollableControl : XtraUserControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public bool FireScrollEventOnMouseWheel { get; set; }
        public int ScrollBarSmallChange { get { return VerticalScroll.SmallChange; } set { VerticalScroll.SmallChange = value; } }
        public ScrollBarDrawMode ScrollBehavior { get; set; }
        public new event XtraScrollEventHandler Scroll;
        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            if (Scroll != null) Scroll(this, new XtraScrollEventArgs(se));
        }
    }

    /// <summary>Shows a message box and returns the button pressed.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// The overloads pass straight to the plain Windows Forms message box, so the dialog is not
        /// drawn in the DevExpress skin as XtraMessageBox draws it.
        /// </summary>
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
    }

    /// <summary>A label that can show an image from Appearance beside its text.</summary>
    public class LabelControl : Label
    {
        private AppearanceObject appearance;
        private UserLookAndFeel lookAndFeel;
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl() { AutoSize = true; BackColor = Color.Transparent; }

        public AppearanceObject Appearance { get { return appearance ?? (appearance = new AppearanceObject(this)); } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel ?? (lookAndFeel = new UserLookAndFeel()); } }
        public new BorderStyles BorderStyle { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public LineLocation LineLocation { get; set; }
        public object HtmlImages { get; set; }
        public int IndentBetweenImageAndText { get; set; }
        private string toolTip, toolTipTitle;
        public string ToolTip { get { return toolTip; } set { toolTip = value; EditorHelper.SetToolTip(this, toolTip, toolTipTitle); } }
        public string ToolTipTitle { get { return toolTipTitle; } set { toolTipTitle = value; EditorHelper.SetToolTip(this, toolTip, toolTipTitle); } }
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            // Vertical turns AutoSize off here, so the label keeps the size it is given;
            // DevExpress's Vertical mode keeps the width and grows the height to fit the wrapped
            // text.
            set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var image = appearance == null ? null : appearance.GetImage();
            var to = appearance == null ? null : appearance.TextOptions;
            if (image == null && to == null) { base.OnPaint(e); return; }
            var r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            if (image != null)
            {
                bool right = ImageAlignToText == ImageAlignToText.RightCenter;
                int y = r.Top + (r.Height - image.Height) / 2;
                e.Graphics.DrawImage(image, right ? r.Right - image.Width : r.Left, y, image.Width, image.Height);
                r.Width -= image.Width + 3 + IndentBetweenImageAndText;
                if (!right) r.X += image.Width + 3 + IndentBetweenImageAndText;
            }
            var flags = TextFormatFlags.VerticalCenter | (to != null && to.WordWrap == WordWrap.Wrap ? TextFormatFlags.WordBreak : 0);
            if (to != null && to.HAlignment == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
            if (to != null && to.HAlignment == HorzAlignment.Far) flags |= TextFormatFlags.Right;
            TextRenderer.DrawText(e.Graphics, Text, Font, r, Enabled ? ForeColor : SystemColors.GrayText, flags);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            var s = base.GetPreferredSize(proposedSize);
            var image = appearance == null ? null : appearance.GetImage();
            return image == null ? s : new Size(s.Width + image.Width + 3, Math.Max(s.Height, image.Height + Padding.Vertical));
        }
    }

    public class SimpleButton : Button
    {
        private AppearanceObject appearance;
        private UserLookAndFeel lookAndFeel;

        public AppearanceObject Appearance { get { return appearance ?? (appearance = new AppearanceObject(this)); } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel ?? (lookAndFeel = new UserLookAndFeel()); } }
        public BorderStyles ButtonStyle { get; set; }
        /// <summary>
        /// AllowFocus defaults to false here and is never read, so the button still takes the
        /// focus; in DevExpress it defaults to true, and false keeps the button from taking the
        /// focus.
        /// </summary>
        public bool AllowFocus { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        public new object ImageList { get { return base.ImageList; } set { base.ImageList = value as ImageList; imageSource = value; UpdateImage(); } }
        public new int ImageIndex { get { return imageIndex; } set { imageIndex = value; UpdateImage(); } }

        private object imageSource;
        private int imageIndex = -1;

        private void UpdateImage()
        {
            var image = ImageCollection.GetImageListImage(imageSource, imageIndex);
            if (image != null) { Image = image; ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private AppearanceObject appearance;
        private UserLookAndFeel lookAndFeel;
        private BorderStyles borderStyle;

        public AppearanceObject Appearance { get { return appearance ?? (appearance = new AppearanceObject(this)); } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel ?? (lookAndFeel = new UserLookAndFeel()); } }
        public bool UseDisabledStatePainter { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
    }

    /// <summary>A panel with a caption bar over its content.</summary>
    public class GroupControl : PanelControl
    {
        private AppearanceObject appearanceCaption;
        private bool showCaption = true;
        public const int CaptionHeight = 20;

        public GroupControl() { Padding = new Padding(2, CaptionHeight + 1, 2, 2); SetStyle(ControlStyles.ResizeRedraw, true); }

        public AppearanceObject AppearanceCaption { get { return appearanceCaption ?? (appearanceCaption = new AppearanceObject()); } }
        /// <summary>
        /// CaptionLocation is stored but never read, so the caption is always painted along the
        /// top; DevExpress can place it on any side.
        /// </summary>
        public Locations CaptionLocation { get; set; }
        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; Padding = new Padding(2, value ? CaptionHeight + 1 : 2, 2, 2); Invalidate(); }
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var r = new Rectangle(0, 0, Width, CaptionHeight);
            var back = appearanceCaption != null && appearanceCaption.Options.UseBackColor ? appearanceCaption.BackColor : SystemColors.ControlLight;
            using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, r);
            var font = appearanceCaption != null && appearanceCaption.Options.UseFont && appearanceCaption.Font != null ? appearanceCaption.Font : Font;
            var fore = appearanceCaption != null && appearanceCaption.Options.UseForeColor ? appearanceCaption.ForeColor : ForeColor;
            r.Inflate(-4, 0);
            TextRenderer.DrawText(e.Graphics, Text, font, r, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    /// <summary>A text box whose EditValue is its text.</summary>
    public class TextEdit : TextBox
    {
        private RepositoryItemTextEdit properties;

        public TextEdit() { EditorHelper.HookEnter(this, () => EnterMoveNextControl && !Multiline); }

        public bool EnterMoveNextControl { get; set; }
        private string toolTip;
        public string ToolTip { get { return toolTip; } set { toolTip = value; EditorHelper.SetToolTip(this, value, null); } }

        public RepositoryItemTextEdit Properties { get { return properties ?? (properties = CreateProperties()); } }
        protected virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit { OwnerEdit = this }; }

        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            // EditValue always reads back as the shown text, which DisplayFormat has already
            // formatted; DevExpress keeps and returns the value that was assigned, such as a
            // number, and formats only what is shown.
            get { return Text; }
            set { Text = value == null || value == DBNull.Value ? "" : Properties.DisplayFormat.Format(value); }
        }

        public new BorderStyles BorderStyle { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }

    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; AcceptsReturn = true; }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        protected override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemMemoEdit { OwnerEdit = this }; }
        public bool UseOptimizedRendering { get; set; }
    }

    public class MemoExEdit : MemoEdit
    {
    }
}

