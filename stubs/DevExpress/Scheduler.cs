// Stand-in for DevExpress.XtraScheduler: a month calendar showing the appointments of its storage,
// with appointments dropped onto days, a context menu and deleting; drawn on a plain Control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// Keeps appointments in a SchedulerStorage whose AppointmentStorage calls back into it on each
    /// Add, Remove or Clear call. A SchedulerControl holding that storage repaints on those calls
    /// unless a BeginUpdate is open, and EndUpdate repaints once it is closed. The control lays out
    /// WeekCount weeks of seven cells from the Sunday on or before Start and hit-tests the mouse
    /// against the same cells. It routes deletes through the storage, so an AppointmentDeleting
    /// handler can cancel them. Menus, double-clicks and drops become the matching events before
    /// the control acts on them.
    /// </summary>
    public enum SchedulerViewType { Day, Month }
    public enum UsedAppointmentType { None, All }
    public enum NavigationButtonVisibility { Auto, Always, Never }
    public enum AppointmentType { Normal }
    public enum SchedulerMenuItemId { DefaultMenu, AppointmentMenu, Custom }

    public class Appointment
    {
        public Appointment() { Start = DateTime.Today; End = DateTime.Today; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public TimeSpan Duration { get { return End - Start; } set { End = Start + value; } }
        public bool AllDay { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public int LabelId { get; set; }
        public int StatusId { get; set; }
    }

    public class AppointmentBaseCollection : List<Appointment>
    {
    }

    public class AppointmentLabelBase
    {
        public string DisplayName { get; set; }
        public string MenuCaption { get; set; }
        public Color Color { get; set; }
    }

    public class AppointmentLabel : AppointmentLabelBase
    {
    }

    public class AppointmentLabelCollection : List<AppointmentLabelBase>
    {
    }

    /// <summary>The appointments of a storage and their colour labels.</summary>
    public class AppointmentStorage
    {
        private readonly SchedulerStorage owner;
        internal AppointmentStorage(SchedulerStorage owner) { this.owner = owner; Items = new List<Appointment>(); Labels = new AppointmentLabelCollection(); }
        public List<Appointment> Items { get; private set; }
        public AppointmentLabelCollection Labels { get; private set; }
        public int Count { get { return Items.Count; } }
        public Appointment this[int index] { get { return Items[index]; } }
        public int Add(Appointment apt) { Items.Add(apt); owner.Changed(); return Items.Count - 1; }
        public void Clear() { Items.Clear(); owner.Changed(); }
        public void Remove(Appointment apt) { Items.Remove(apt); owner.Changed(); }
    }

    public class PersistentObjectCancelEventArgs : CancelEventArgs
    {
        public PersistentObjectCancelEventArgs(object obj) { Object = obj; }
        public object Object { get; private set; }
    }

    public delegate void PersistentObjectCancelEventHandler(object sender, PersistentObjectCancelEventArgs e);

    public class SchedulerStorage : Component, ISupportInitialize
    {
        private int updating;

        public SchedulerStorage() { Appointments = new AppointmentStorage(this); }
        public AppointmentStorage Appointments { get; private set; }
        public event PersistentObjectCancelEventHandler AppointmentDeleting;
        internal event EventHandler StorageChanged;

        /// <summary>
        /// The type argument is ignored, and a plain appointment comes back every time; the
        /// DevExpress storage creates an appointment of the requested type.
        /// </summary>
        public Appointment CreateAppointment(AppointmentType type) { return new Appointment(); }
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (--updating <= 0) { updating = 0; Changed(); } }

        /// <summary>Removes the appointment unless an AppointmentDeleting handler cancels.</summary>
        internal bool Delete(Appointment apt)
        {
            var e = new PersistentObjectCancelEventArgs(apt);
            if (AppointmentDeleting != null) AppointmentDeleting(this, e);
            if (!e.Cancel) Appointments.Remove(apt);
            return !e.Cancel;
        }

        internal void Changed() { if (updating == 0 && StorageChanged != null) StorageChanged(this, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TimeInterval
    {
        public TimeInterval(DateTime start, DateTime end) { Start = start; End = end; }
        public DateTime Start { get; private set; }
        public DateTime End { get; private set; }
    }

    public class TimeIntervalCollection : List<TimeInterval>
    {
        public DateTime Start { get { return Count == 0 ? DateTime.MinValue : this[0].Start; } }
        public DateTime End { get { return Count == 0 ? DateTime.MinValue : this[Count - 1].End; } }
    }

    public class TimeRuler
    {
    }

    public class SchedulerViewBase
    {
        public SchedulerViewBase() { Enabled = true; TimeRulers = new List<TimeRuler>(); }
        public bool Enabled { get; set; }
        public List<TimeRuler> TimeRulers { get; private set; }
    }

    public class MonthView : SchedulerViewBase
    {
        private readonly SchedulerControl owner;
        internal MonthView(SchedulerControl owner) { this.owner = owner; WeekCount = 6; }
        public NavigationButtonVisibility NavigationButtonVisibility { get; set; }
        public int WeekCount { get; set; }

        /// <summary>The days shown, one interval a day.</summary>
        public TimeIntervalCollection GetVisibleIntervals()
        {
            var list = new TimeIntervalCollection();
            for (int i = 0; i < WeekCount * 7; i++) list.Add(new TimeInterval(owner.FirstDay.AddDays(i), owner.FirstDay.AddDays(i + 1)));
            return list;
        }
    }

    public class SchedulerViewRepository
    {
        internal SchedulerViewRepository(SchedulerControl owner)
        {
            DayView = new SchedulerViewBase(); WeekView = new SchedulerViewBase(); WorkWeekView = new SchedulerViewBase();
            TimelineView = new SchedulerViewBase(); GanttView = new SchedulerViewBase(); MonthView = new MonthView(owner);
        }
        public SchedulerViewBase DayView { get; private set; }
        public SchedulerViewBase WeekView { get; private set; }
        public SchedulerViewBase WorkWeekView { get; private set; }
        public SchedulerViewBase TimelineView { get; private set; }
        public SchedulerViewBase GanttView { get; private set; }
        public MonthView MonthView { get; private set; }
    }

    public class SchedulerOptionsCustomization
    {
        public SchedulerOptionsCustomization() { AllowAppointmentDrag = UsedAppointmentType.All; }
        public UsedAppointmentType AllowAppointmentDrag { get; set; }
        public UsedAppointmentType AllowAppointmentResize { get; set; }
        public UsedAppointmentType AllowInplaceEditor { get; set; }
    }

    /// <summary>Appointments carried by drag and drop onto the calendar.</summary>
    public class SchedulerDragData
    {
        /// <summary>
        /// primaryAppointmentIndex is ignored in this stub; the DevExpress class uses it to pick
        /// the primary appointment of the dragged set.
        /// </summary>
        public SchedulerDragData(AppointmentBaseCollection appointments, int primaryAppointmentIndex) { Appointments = appointments; }
        public AppointmentBaseCollection Appointments { get; private set; }
    }

    public class AppointmentDragEventArgs : EventArgs
    {
        public AppointmentDragEventArgs(Appointment edited, TimeInterval hitInterval) { EditedAppointment = edited; HitInterval = hitInterval; Allow = true; }
        public Appointment EditedAppointment { get; private set; }
        public TimeInterval HitInterval { get; private set; }
        public bool Allow { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void AppointmentDragEventHandler(object sender, AppointmentDragEventArgs e);

    public class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment apt) { Appointment = apt; }
        public Appointment Appointment { get; private set; }
        public bool Handled { get; set; }
    }

    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    public class SchedulerMenuItem
    {
        public SchedulerMenuItem(string caption) { Caption = caption; Visible = true; Enabled = true; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public bool Enabled { get; set; }
        public event EventHandler Click;
        internal void PerformClick() { if (Click != null) Click(this, EventArgs.Empty); }
    }

    public class SchedulerPopupMenu
    {
        public SchedulerPopupMenu(SchedulerMenuItemId id) { Id = id; Items = new List<SchedulerMenuItem>(); }
        public SchedulerMenuItemId Id { get; private set; }
        public List<SchedulerMenuItem> Items { get; private set; }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(SchedulerPopupMenu menu) { Menu = menu; }
        public SchedulerPopupMenu Menu { get; set; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>A month calendar: six weeks from the week of Start, each day listing its appointments.</summary>
    public class SchedulerControl : Control, ISupportInitialize
    {
        private SchedulerStorage storage;
        private DateTime start = DateTime.Today;
        private const int HeaderHeight = 20, LineHeight = 16;

        public SchedulerControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Views = new SchedulerViewRepository(this);
            OptionsCustomization = new SchedulerOptionsCustomization();
            SelectedAppointments = new AppointmentBaseCollection();
            AllowDrop = true;
        }

        public SchedulerViewRepository Views { get; private set; }
        public MonthView MonthView { get { return Views.MonthView; } }
        public SchedulerOptionsCustomization OptionsCustomization { get; private set; }
        public AppointmentBaseCollection SelectedAppointments { get; private set; }
        public SchedulerViewType ActiveViewType { get; set; }

        public event AppointmentDragEventHandler AppointmentDrop;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event AppointmentFormEventHandler EditAppointmentFormShowing;
        public event EventHandler VisibleIntervalChanged;

        public SchedulerStorage Storage
        {
            get { return storage; }
            set { storage = value; if (value != null) value.StorageChanged += delegate { Invalidate(); }; Invalidate(); }
        }

        public DateTime Start
        {
            get { return start; }
            set { start = value.Date; Invalidate(); if (VisibleIntervalChanged != null) VisibleIntervalChanged(this, EventArgs.Empty); }
        }

        /// <summary>
        /// Weeks always start on Sunday in this stub; the DevExpress control takes the first day of
        /// the week from its options and the culture.
        /// </summary>
        internal DateTime FirstDay { get { return start.AddDays(-(int)start.DayOfWeek); } }

        private Rectangle DayBounds(int index)
        {
            int w = Math.Max(1, Width / 7), h = Math.Max(1, (Height - HeaderHeight) / MonthView.WeekCount);
            return new Rectangle(index % 7 * w, HeaderHeight + index / 7 * h, w, h);
        }

        private int DayAt(Point p)
        {
            for (int i = 0; i < MonthView.WeekCount * 7; i++) if (DayBounds(i).Contains(p)) return i;
            return -1;
        }

        private List<Appointment> AppointmentsOn(DateTime day)
        {
            var list = new List<Appointment>();
            if (storage != null) foreach (var a in storage.Appointments.Items) if (a.Start.Date <= day && (a.End > day || a.Start.Date == day)) list.Add(a);
            return list;
        }

        private Appointment AppointmentAt(Point p)
        {
            int d = DayAt(p);
            if (d < 0) return null;
            var list = AppointmentsOn(FirstDay.AddDays(d));
            int line = (p.Y - DayBounds(d).Top - LineHeight) / LineHeight;
            return line >= 0 && line < list.Count ? list[line] : null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.Clear(BackColor);
            var names = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames;
            int w = Math.Max(1, Width / 7);
            for (int i = 0; i < 7; i++) TextRenderer.DrawText(g, names[i], Font, new Rectangle(i * w, 0, w, HeaderHeight), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            for (int i = 0; i < MonthView.WeekCount * 7; i++)
            {
                var r = DayBounds(i);
                var day = FirstDay.AddDays(i);
                g.DrawRectangle(SystemPens.ControlDark, r);
                TextRenderer.DrawText(g, day.Day == 1 ? day.ToString("MMM d") : day.Day.ToString(), Font, new Rectangle(r.X + 2, r.Y, r.Width - 4, LineHeight), day.Month == start.Month ? ForeColor : SystemColors.GrayText, TextFormatFlags.Right);
                int y = r.Y + LineHeight;
                foreach (var a in AppointmentsOn(day))
                {
                    if (y + LineHeight > r.Bottom) break;
                    var ar = new Rectangle(r.X + 2, y, r.Width - 4, LineHeight - 1);
                    var label = storage.Appointments.Labels;
                    var color = a.LabelId >= 0 && a.LabelId < label.Count ? label[a.LabelId].Color : SystemColors.Info;
                    using (var b = new SolidBrush(color.A == 0 ? SystemColors.Info : color)) g.FillRectangle(b, ar);
                    g.DrawRectangle(SelectedAppointments.Contains(a) ? Pens.Black : SystemPens.ControlDark, ar);
                    TextRenderer.DrawText(g, a.Subject, Font, ar, Color.Black, TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);
                    y += LineHeight;
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var a = AppointmentAt(e.Location);
            if (e.Button == MouseButtons.Left || a != null)
            {
                SelectedAppointments.Clear();
                if (a != null) SelectedAppointments.Add(a);
                Invalidate();
            }
            Focus();
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Right) ShowMenu(e.Location);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            if (SelectedAppointments.Count > 0 && EditAppointmentFormShowing != null) EditAppointmentFormShowing(this, new AppointmentFormEventArgs(SelectedAppointments[0]));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode != Keys.Delete || storage == null) return;
            foreach (var a in new List<Appointment>(SelectedAppointments)) if (storage.Delete(a)) SelectedAppointments.Remove(a);
            Invalidate();
        }

        private void ShowMenu(Point p)
        {
            var menu = new SchedulerPopupMenu(SelectedAppointments.Count > 0 ? SchedulerMenuItemId.AppointmentMenu : SchedulerMenuItemId.DefaultMenu);
            if (menu.Id == SchedulerMenuItemId.AppointmentMenu)
            {
                var delete = new SchedulerMenuItem("Delete");
                delete.Click += delegate { OnKeyDown(new KeyEventArgs(Keys.Delete)); };
                menu.Items.Add(delete);
            }
            else
            {
                foreach (var caption in new[] { "New Appointment", "New All Day Event", "New Recurring Appointment", "New Recurring Event", "Go to Today", "Go to Date", "Change View To" })
                    menu.Items.Add(new SchedulerMenuItem(caption));
                menu.Items[4].Click += delegate { Start = DateTime.Today; };
            }
            var args = new PopupMenuShowingEventArgs(menu);
            if (PopupMenuShowing != null) PopupMenuShowing(this, args);
            if (args.Menu == null) return;
            var strip = new ContextMenuStrip();
            foreach (var item in args.Menu.Items)
            {
                if (!item.Visible) continue;
                var it = item;
                strip.Items.Add(new ToolStripMenuItem(item.Caption, null, delegate { it.PerformClick(); }) { Enabled = item.Enabled });
            }
            if (strip.Items.Count > 0) strip.Show(this, p);
        }

        protected override void OnDragEnter(DragEventArgs e)
        {
            base.OnDragEnter(e);
            if (e.Data.GetDataPresent(typeof(SchedulerDragData)) && OptionsCustomization.AllowAppointmentDrag != UsedAppointmentType.None) e.Effect = DragDropEffects.Copy;
        }

        /// <summary>Puts dropped appointments on the day under the mouse, unless AppointmentDrop refuses.</summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            var data = e.Data.GetData(typeof(SchedulerDragData)) as SchedulerDragData;
            int d = DayAt(PointToClient(new Point(e.X, e.Y)));
            if (data == null || d < 0 || storage == null) return;
            var day = FirstDay.AddDays(d);
            foreach (var a in data.Appointments)
            {
                var length = a.End - a.Start;
                a.Start = day + a.Start.TimeOfDay;
                a.End = a.Start + length;
                var args = new AppointmentDragEventArgs(a, new TimeInterval(day, day.AddDays(1)));
                if (AppointmentDrop != null) AppointmentDrop(this, args);
                if (args.Allow && !args.Handled && !storage.Appointments.Items.Contains(a)) storage.Appointments.Add(a);
            }
            Invalidate();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
