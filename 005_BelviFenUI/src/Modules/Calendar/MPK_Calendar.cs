/*
 * Draws a month calendar as a 7-column by 6-row grid of dates on a picture editor, lets the user
 * select days with the mouse, and shows a label and colour for each date found in the AppContext
 * collection. FillDates2 places the shown month's dates into arrDates, and CreateGrid builds pixel
 * rectangles with the same [column,row] indices. The Paint handler combines both with the Clicked
 * selection matrix on every repaint. Mouse and key handlers update Clicked, SelectedDate and the
 * Ctrl/Shift flags, then invalidate the picture so Paint redraws from that state. The grid is
 * painted only after Load has built the rectangles and brushes and cleared the design flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BelviFen.Language;
using BelviFen.UI;
using BelviFen.Global;

namespace BelviFen.UI.Modules.Calendar
{
	/// <summary>
	/// Month, weekday and menu texts are passed through crm.GetString at draw time, using the
	/// English names held in the arrays below as keys.
	/// </summary>
	public class MPK_Calendar : BaseModule
    {
        #region Variable
        /// <summary>
        /// Backing field for IsPressCtrl. It is set on Ctrl key-down and cleared on Ctrl key-up or
        /// on any other key-down. Right-click and menu handling read it to decide whether the whole
        /// selection or only one cell is affected.
        /// </summary>
        private bool _ispressctrl = false;
		/// <summary>
		/// Whether have press ctrl key
		/// </summary>
		public bool IsPressCtrl
		{
			get { return _ispressctrl; }
			set { this._ispressctrl = value; }
		}
        /// <summary>
        /// Whether have press shift key
        /// </summary>
        public bool IsPressShift
        {
            get { return _isShiftDown; }
            set { this._isShiftDown = value; }
        }
		/// <summary>
		/// Ctrl flag read only by the left-button path. Unlike _ispressctrl it is also cleared on
		/// every mouse-up, so it stays set only until a mouse button is released, unless another
		/// Ctrl key-down arrives.
		/// </summary>
		private bool _isCtrlDown = false;
		/// <summary>
		/// Set once an Exception menu event has been raised in the multi-cell path of
		/// onContextMenu, so that the event fires for a single cell only. It is reset at the start
		/// of each menu click.
		/// </summary>
		private bool _clickexceptionmenu = false;
        /// <summary>
        /// Both AppContextType branches and the constructor set this to true, so the multi-cell
        /// branch of onContextMenu in effect depends only on _ispressctrl.
        /// </summary>
        private bool _isshift = false;
        private bool _isShiftDown = false;
        /// <summary>
        /// Control and picture sizes in pixels. Load and resize recompute them, and the picture is
        /// kept 35 pixels shorter than the control.
        /// </summary>
        private int pWidth, pHeight, pPicWidth , pPicHeight;
		/// <summary>
		/// Pointer position from the last mouse-down or left-button drag, in picture coordinates.
		/// onContextMenu uses it to find the cell the menu was opened on.
		/// </summary>
		private int intX,intY;
		/// <summary>
		/// Backing month, year and day. A zero value makes the public getters fall back to today's
		/// date. The intMonth setter derives the previous and next month numbers.
		/// </summary>
		private int pintMonth, pintYear, pintDay, pintMonthPrev, pintMonthNext;
		private System.DateTime[] pBoldedDates;
		private System.DateTime p_SelectedDate;
		/// <summary>
		/// Multiplier on cell height that gives the size of the rectangle in which a context label
		/// is centred; see the context drawing in Paint.
		/// </summary>
		private decimal p_ContextPosition;
		private clsAppCContorl p_AppContext;

		private bool p_ShowContext;
		private bool p_ShowGrid;
		private bool p_ShowPrevNextButton;
		private bool p_AbbreviateWeekDayHeader;
		private bool p_ShowCurrentMonthInDay;
		private bool p_DisplayWeekendsDarker;
		private System.Drawing.Color weekendColor;

		private Color p_ContextColor;
		private System.Drawing.Color p_BackgroundColor;
		private System.Drawing.Color p_GridColor;
		private System.Drawing.Color p_HeaderColor;
		private System.Drawing.Color p_BoldedDateFontColor;
		private System.Drawing.Color p_ActiveMonthColor;
		private System.Drawing.Color p_InactiveMonthColor;
		private System.Drawing.Color p_SelectedDayColor;
		private System.Drawing.Color p_SelectedDayFontColor;
		private System.Drawing.Color p_NonselectedDayFontColor;
		private System.Drawing.Font p_ApptFont;
		private System.Drawing.Font p_NoApptFont;
		private System.Drawing.Font p_HeaderFont;

		/// <summary>
		/// Cell rectangles indexed [column,row], 7 by 6, rebuilt by CreateGrid. The same index pair
		/// addresses arrDates and Clicked.
		/// </summary>
		public System.Drawing.Rectangle[,] rects;
		/// <summary>
		/// Weekday header rectangles, one per column, each 20 pixels high.
		/// </summary>
		private Rectangle[] rectDays;
		/// <summary>
		/// The order and spelling must match DayOfWeek names, because FillDates2 finds a day's
		/// column by looking up DayOfWeek.ToString() in this array. Translated text therefore
		/// belongs in crm.GetString, not here.
		/// </summary>
		private string[] strDays;
		private string[] strAbbrDays;
		private string[] strMonths;
		private string[] strAbbrMonths;
		/// <summary>
		/// Holds Shift, Exception or Holiday. It decides how a menu choice changes AppContext or
		/// which event it raises.
		/// </summary>
		private string s_AppContextType;
        /// <summary>
        /// Each character is a column index treated as a weekend column. Paint tests j.ToString()
        /// with IndexOf, so the default "67" marks column 6.
        /// </summary>
        private string weekendText;
        /// <summary>
        /// Stays true until Load finishes. While it is true, Paint skips the grid because the
        /// rectangles, dates and brushes are not built yet.
        /// </summary>
        private bool bDesign = true;

		private Color ActiveDarker;
		private Color InActiveDarker;
		private Pen penGrid;
		private SolidBrush brushHeader;
		private SolidBrush brushActive;
		private SolidBrush brushInactive;
		private SolidBrush brushActiveDarker;
		private SolidBrush brushInactiveDarker;
		private SolidBrush brushSelectedDay;
		private SolidBrush brushSelectedDayFont;
		private SolidBrush brushNonselectedDayFont;
		private SolidBrush brushBoldedDateFont;
		private SolidBrush brushContextFont;
		/// <summary>
		/// Every date and header string is drawn with sfHeader, which centres text both ways.
		/// </summary>
		private StringFormat sf;
		private StringFormat sfHeader;
		/// <summary>
		/// Dates indexed [column,row], rebuilt by FillDates2 on every paint. The grid includes
		/// leading days from the previous month and trailing days from the next month.
		/// </summary>
		public DateTime[,] arrDates;
		/// <summary>
		/// Selection matrix indexed [column,row]. The indices refer to grid positions, not dates,
		/// so the matrix must be cleared with SetDefaultClicked whenever the shown month changes.
		/// </summary>
		public bool[,] Clicked = new bool[7, 6];
		public DevExpress.XtraEditors.PictureEdit picMPK_Cal;
		public clsApptColl Appointments;
        public List<RightMeunInfo> Popmenutcontext = null;
        #endregion
        #region event
        /// <summary>
        /// Event for a change in selected date
        /// </summary>
        public event SelectedDateChangedEventHandler SelectedDateChanged;

		private DevExpress.Utils.ImageCollection imageCollection1;
		private ContextMenu contextMenu1;

		/// <summary>
		/// Event for a change in selected date
		/// </summary>
		protected virtual void OnSelectedDateChanged(SelectedDateChangedEventArgs eventArgs)
		{
			if (SelectedDateChanged != null)
				SelectedDateChanged(this,eventArgs);
		}

		/// <summary>
		/// Event for previous month button click
		/// </summary>
		public event MonthPrevClickEventHandler MonthPrevClick;
        System.Windows.Forms.Panel pnlTitle;
        System.Windows.Forms.Label lblMonth;
        DevExpress.XtraEditors.SimpleButton btnNext;
        DevExpress.XtraEditors.SimpleButton btnPrev;

		/// <summary>
		/// Event for next month button click
		/// </summary>
		public event MonthNextClickEventHandler MonthNextClick;

		/// <summary>
		/// Event for the exception context selected date/time --- pass the date and tag.
		/// </summary>
		public event ExceptionContextMenuClick ExceptionContextMenuClick;

		/// <summary>
		/// Event what do when delete a context
		/// </summary>
		public event OnCellValueDeleteEventHandler OnCellValueDelete;

		/// <summary>
		/// Event for a change in current month or year shown in calendar
		/// </summary>
		public event OnCurrentDateChangedEventHandler OnCurrentDateChanged;
        private int[] lastValidKey;
        private DevExpress.XtraEditors.SpinEdit edtYear;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMonth;
        private DevExpress.XtraEditors.SimpleButton btnToday;
		#endregion

		#region Property
        #region Control
        /// <summary>
        /// context to display.
        /// </summary>
        [Category("MPK_Calendar"), Description("context to display.")]
        public bool ShowContext
        {
            get { return this.p_ShowContext; }
            set { this.p_ShowContext = value; }
        }

        /// <summary>
        /// set context .
        /// </summary>
        [Category("MPK_Calendar"), Description(" set context .")]
        public clsAppCContorl AppContext
		{
			get{return this.p_AppContext;}
			set { this.p_AppContext = value; }
		}
		/// <summary>
		/// the value is  Shift and Exception
		/// </summary>
		[Category("MPK_Calendar"), Description(" the value is  Shift and Exception")]
        public string AppContextType
        {
            get { return s_AppContextType; }
            set
            {
                // Any other value, including null, is stored as "Shift". _isshift ends up true in
                // both branches.
                if (value == "Shift" || value == "Exception" || value == "Holiday")
                {
                    _isshift = true;
                    this.s_AppContextType = value;
                }
                else
                {
                    this.s_AppContextType = "Shift";
                    _isshift = true;
                }
            }
        }

		/// <summary>
		/// Weekend
		/// </summary>
		[Category("MPK_Calendar"), Description(" Weekend")]
		public string WeekendText
		{
			set {this.weekendText=value;}
		}
        /// <summary>
        /// Weekend Color
        /// </summary>
        [Category("MPK_Calendar"), Description(" Weekend Color")]
        public Color WeekendColor
        {
            get { return this.weekendColor; }
            set { this.weekendColor = value; }
        }
		/// <summary>
		/// context's color.
		/// </summary>
		[Category("MPK_Calendar"), Description("context's color.")]
		public Color ContextColor
		{
			get { return this.p_ContextColor; }
			set { this.p_ContextColor = value; }
		}
        /// <summary>
        /// context to display position.
        /// </summary>
        [Category("MPK_Calendar"), Description("context to display position.")]
        public decimal ContextPosition
        {
            get { return this.p_ContextPosition; }
            set { this.p_ContextPosition = value; }
        }
		/// <summary>
		/// The year portion of the month, year to display.
		/// </summary>
		[Category("MPK_Calendar"), Description("The year portion of the month, year to display.")]
		public int intYear
		{
			// A zero backing value reads as the current year.
			get { return (pintYear==0) ?System.DateTime.Now.Year:pintYear; }
			set { pintYear=value; }
		}
		/// <summary>
		/// The month portion of the month, year to display.
		/// </summary>
		[Category("MPK_Calendar"), Description("The month portion of the month, year to display.")]
		public int intMonth
		{
			get { return (this.pintMonth==0) ?DateTime.Now.Month: this.pintMonth; }
			set
			{
				// Out-of-range values wrap by one step into the adjacent year. For example, 0
				// becomes December of the previous year and 13 becomes January of the next. A
				// value such as -1 also becomes December, and 14 becomes January.
				if (value<1)
				{
					pintMonth=12;
					pintYear--;
				}
				else if (value > 12)
				{
					pintMonth=1;
					pintYear++;
				}
				else
					pintMonth = value;

				// Example: month 1 gives previous 12 and next 2; month 12 gives previous 11 and
				// next 1.
				if (pintMonth>1)
					pintMonthPrev = pintMonth - 1;
				else
					pintMonthPrev = 12;

				if (pintMonth<12)
					pintMonthNext = pintMonth + 1;
				else
					pintMonthNext = 1;
			}
		}
		/// <summary>
		/// Bolded dates.
		/// </summary>
		[Category("MPK_Calendar"), Description("Bolded dates.")]
		public System.DateTime[] BoldedDates
		{
			get {return this.pBoldedDates;}
			set
			{
				// The array is sorted in place, so the caller's array is reordered. Paint matches
				// entries with Array.IndexOf against midnight dates, so a bolded value that
				// carries a time of day is never matched.
				pBoldedDates = value;
				if (pBoldedDates != null)
					System.Array.Sort(pBoldedDates);
			}
		}
		/// <summary>
		/// The day number.
		/// </summary>
		[Category("MPK_Calendar"), Description("The day number.")]
		public int intDay
		{
			get { return (pintDay==0) ?DateTime.Now.Day:pintDay; }
			set { pintDay=value; }
		}
		/// <summary>
		/// The selected date.
		/// </summary>
		[Category("MPK_Calendar"), Description("The selected date.")]
		public DateTime SelectedDate
		{
			get { return this.p_SelectedDate; }
			set
			{
				// Every assignment raises SelectedDateChanged, even when the date is unchanged.
				// The displayed month and year follow the date, so assigning a date in another
				// month moves the grid to that month at the next paint.
				this.p_SelectedDate = value;
				intMonth = p_SelectedDate.Month;
				intYear = p_SelectedDate.Year;
				SelectedDateChangedEventArgs e = new SelectedDateChangedEventArgs(this.SelectedDate);
				OnSelectedDateChanged(e);
			}
		}

		/// <summary>
		/// Determines whether the Previous and Next buttons are visible.
		/// </summary>
		[Category("MPK_Calendar"), Description("Determines whether the Previous and Next buttons are visible.")]
		public bool ShowPrevNextButton
		{
			get { return this.p_ShowPrevNextButton; }
			set
			{
				// The setter touches btnNext and btnPrev, so it cannot run before
				// InitializeComponent; the constructor writes the backing field instead.
				this.p_ShowPrevNextButton = value;
				btnNext.Visible = p_ShowPrevNextButton;
				btnPrev.Visible = p_ShowPrevNextButton;
			}
		}
		/// <summary>
		/// Determines whether the weekends are displayed darker.
		/// </summary>
		[Category("MPK_Calendar"), Description("Determines whether the weekends are displayed darker.")]
		public bool DisplayWeekendsDarker
		{
			get { return this.p_DisplayWeekendsDarker; }
			set
			{
				this.p_DisplayWeekendsDarker = value;
				// Invalidate queues a repaint. Setters without it take effect at the next repaint
				// for another reason, because Paint rebuilds all brushes on every pass.
				picMPK_Cal.Invalidate();
			}
		}
		/// <summary>
		/// Determines whether or not the grid is drawn.
		/// </summary>
		[Category("MPK_Calendar"), Description("Determines whether or not the grid is drawn.")]
		public bool ShowGrid
		{
			get { return this.p_ShowGrid; }
			set
			{
				this.p_ShowGrid = value;
				this.picMPK_Cal.Invalidate();
			}
		}
		/// <summary>
		/// Determines whether or not to abbreviate the weekday in the header.
		/// </summary>
		[Category("MPK_Calendar"), Description("Determines whether or not to abbreviate the weekday in the header.")]
		public bool AbbreviateWeekDayHeader
		{
			get { return this.p_AbbreviateWeekDayHeader; }
			set { p_AbbreviateWeekDayHeader=value; }
		}
		[Category("MPK_Calendar"), Description("Determines whether or not to display the month name in each day of the current month.")]
		public bool ShowCurrentMonthInDay
		{
			get { return this.p_ShowCurrentMonthInDay; }
			set { p_ShowCurrentMonthInDay=value; }
		}
		/// <summary>
		/// Grid color.
		/// </summary>
		[Category("MPK_Calendar"), Description("Grid color.")]
		public System.Drawing.Color GridColor
		{
			get { return this.p_GridColor; }
			set
			{
				this.p_GridColor = value;
				this.picMPK_Cal.Invalidate();
			}
		}
		/// <summary>
		/// Header background color.
		/// </summary>
		[Category("MPK_Calendar"), Description("Header background color.")]
		public System.Drawing.Color HeaderColor
		{
			get { return this.p_HeaderColor; }
			set
			{
				this.p_HeaderColor = value;
				picMPK_Cal.Invalidate();
			}
		}
		/// <summary>
		/// Background color.
		/// </summary>
		[Category("MPK_Calendar"), Description("Background color.")]
		public System.Drawing.Color BackgroundColor
		{
			get { return this.p_BackgroundColor; }
			set
			{
				this.p_BackgroundColor = value;
				// This colour reaches only the title panel. The grid background is painted
				// DarkGray in Paint.
				this.pnlTitle.BackColor = this.p_BackgroundColor;
			}
		}
		/// <summary>
		/// Color of the active month.
		/// </summary>
		[Category("MPK_Calendar"), Description("Color of the active month.")]
		public System.Drawing.Color ActiveMonthColor
		{
			get { return this.p_ActiveMonthColor; }
			set
			{
				this.p_ActiveMonthColor = value;
				this.picMPK_Cal.Invalidate();
			}
		}
		/// <summary>
		/// Color of the inactive month.
		/// </summary>
		[Category("MPK_Calendar"), Description("Color of the inactive month.")]
		public System.Drawing.Color InactiveMonthColor
		{
			get { return this.p_InactiveMonthColor; }
			set
			{
				this.p_InactiveMonthColor = value;
				this.picMPK_Cal.Invalidate();
			}
		}
		/// <summary>
		/// Color for bolded dates font.
		/// </summary>
		[Category("MPK_Calendar"), Description("Color for bolded dates font.")]
		public System.Drawing.Color BoldedDateFontColor
		{
			get { return this.p_BoldedDateFontColor; }
			set { this.p_BoldedDateFontColor = value; }
		}
		/// <summary>
		/// Color of the background for selected day.
		/// </summary>
		[Category("MPK_Calendar"), Description("Color of the background for selected day.")]
		public System.Drawing.Color SelectedDayColor
		{
			get { return this.p_SelectedDayColor; }
			set { this.p_SelectedDayColor = value; }
		}
		/// <summary>
		/// Color of the text for selected day.
		/// </summary>
		[Category("MPK_Calendar"), Description("Color of the text for selected day.")]
		public System.Drawing.Color SelectedDayFontColor
		{
			get { return this.p_SelectedDayFontColor; }
			set { this.p_SelectedDayFontColor = value;}
		}
		/// <summary>
		/// Color of the text for non-selected days.
		/// </summary>
		[Category("MPK_Calendar"), Description("Color of the text for non-selected days.")]
		public System.Drawing.Color NonselectedDayFontColor
		{
			get { return this.p_NonselectedDayFontColor; }
			set { this.p_NonselectedDayFontColor = value;}
		}
		/// <summary>
		/// Font for bolded days.
		/// </summary>
		[Category("MPK_Calendar"), Description("Font for bolded days.")]
		public System.Drawing.Font ApptFont
		{
			get { return this.p_ApptFont; }
			set { this.p_ApptFont = value; }
		}
		/// <summary>
		/// Font for not bolded days.
		/// </summary>
		[Category("MPK_Calendar"), Description("Font for not bolded days.")]
		public System.Drawing.Font NoApptFont
		{
			get { return this.p_NoApptFont; }
			set { this.p_NoApptFont = value; }
		}
		/// <summary>
		/// Header text font.
		/// </summary>
		[Category("MPK_Calendar"), Description("Header text font.")]
		public System.Drawing.Font HeaderFont
		{
			get { return this.p_HeaderFont; }
			set { this.p_HeaderFont = value; }
		}
		#endregion
        #endregion

        #region Init
        /// <summary>
        /// Constructor
        /// </summary>
        public MPK_Calendar()
		{
            // Defaults are written to fields rather than through properties because several
            // setters touch child controls that do not exist until InitializeComponent below.
            _isshift = true;
			this.pintMonth=System.DateTime.Now.Month;
			this.pintYear=System.DateTime.Now.Year;
			this.p_SelectedDate=System.DateTime.Now;
			// 1.5 times the cell height; see the worked example in Paint's context drawing.
			this.p_ContextPosition=new decimal(1.5);
			this.p_AppContext = new clsAppCContorl();
            this.p_ShowContext = true;
			this.p_ShowGrid=true;
			this.p_ShowPrevNextButton=true;
			this.p_AbbreviateWeekDayHeader=true;
			this.p_DisplayWeekendsDarker=true;
			this.weekendColor=System.Drawing.Color.FromArgb(222,222,231);

			this.p_ContextColor = Color.Black;
			this.p_BackgroundColor=System.Drawing.Color.FromArgb(222,222,231);
			this.p_GridColor=System.Drawing.Color.Black;
			this.p_HeaderColor=System.Drawing.Color.White;
			this.p_BoldedDateFontColor=System.Drawing.Color.Red;
			this.p_ActiveMonthColor=System.Drawing.Color.White;
			this.p_InactiveMonthColor=System.Drawing.Color.FromArgb(235,237,243);
			this.p_SelectedDayColor=System.Drawing.Color.FromArgb(227,239,255);
			this.p_SelectedDayFontColor=System.Drawing.Color.White;
			this.p_NonselectedDayFontColor=System.Drawing.Color.Black;
			this.p_ApptFont=new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8, System.Drawing.FontStyle.Bold);
			this.p_NoApptFont=new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8, System.Drawing.FontStyle.Regular);
			this.p_HeaderFont=new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8, System.Drawing.FontStyle.Regular);
			this.strDays=new string[]{"Sunday","Monday","Tuesday","Wednesday","Thursday","Friday","Saturday"};
			this.strAbbrDays=new string[]{"Sun","Mon","Tue","Wed","Thu","Fri","Sat"};
			this.strMonths=new string[]{"January","February","March","April","May","June","July","August","September","October","November","December"};
			this.strAbbrMonths=new string[]{"Jan","Feb","Mar","Apr","May","Jun","Jul","Aug","Sep","Oct","Nov","Dec"};
			this.s_AppContextType="Shift";
			this.weekendText="67";
			this.bDesign=true;
			this.lastValidKey = new int[2];

			InitializeComponent();
            // Appointments is created after InitializeComponent and is read by Paint to bold the
            // days that have an appointment.
            Appointments = new clsApptColl();
		}
        #endregion

        #region Method
        /// <summary>
        /// Keeps the picture the full control width with 35 pixels left for the title panel, then
        /// rebuilds the cell rectangles so hit-testing and painting use the new size.
        /// </summary>
        private void MPK_Calendar_SizeChanged(object sender, System.EventArgs e)
		{
			this.pWidth = this.Size.Width;
			this.pPicWidth = pWidth;
			this.pHeight = this.Size.Height;
			this.pPicHeight=pHeight-35;

			this.picMPK_Cal.Width=this.pPicWidth;
			this.picMPK_Cal.Height=this.pPicHeight;

			this.btnPrev.Left=5;
			this.btnNext.Left=this.Width- this.btnNext.Width-5;

			// Example: a 648x494 control gives a 648x459 picture, cells 92 pixels wide (648/7
			// floored) and 73 pixels high ((459-20)/6 floored).
			this.rects = this.CreateGrid(this.picMPK_Cal.Width, this.picMPK_Cal.Height);
			this.picMPK_Cal.Invalidate();
		}

		private void picMPK_Cal_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Stored for onContextMenu as well as for both button branches below.
			intX=e.X; intY=e.Y;
			if(e.Button==System.Windows.Forms.MouseButtons.Left)
			{
                // Without Ctrl, a left click replaces the selection. With Ctrl, it toggles only
                // the clicked cell and keeps the others.
                if (!_isCtrlDown)
                {
                    this.SetDefaultClicked();
                }
				for (int i=0;i<6;i++)
				{
					for (int j = 0; j<7; j++)
					{
						if (rects[j,i].Contains(intX,intY))
						{
							// Cells whose month differs from SelectedDate's month ignore clicks.
							// The return also skips the invalidate and the menu clearing below.
							if (this.arrDates[j,i].Month !=this.SelectedDate.Month)
								return;
							// The SelectedDate setter raises SelectedDateChanged before Clicked is
							// toggled, so handlers see the selection as it was before this click.
							this.SelectedDate=arrDates[j,i];

                            this.lastValidKey[0] = j;
                            this.lastValidKey[0] = i;

                            // Without Ctrl the matrix was just cleared, so this always selects the
                            // cell. With Ctrl, a second click on the same cell deselects it.
                            if (!Clicked[j, i])
                                Clicked[j, i] = true;
                            else
                                Clicked[j, i] = false;

							this.intMonth=arrDates[j,i].Month;
                            // Leaves only the column loop. The row loop keeps scanning but finds
                            // no other cell, because the rectangles do not overlap.
                            break;
						}
					}
				}
				this.picMPK_Cal.Invalidate();
            }
			// The menu is emptied on every mouse-down, so a right-click menu holds only the items
			// added for this click.
			contextMenu1.MenuItems.Clear();

			MenuItem menuItem;
			if (e.Button == MouseButtons.Right)
			{
				
				for (int i=0;i<6;i++)
				{
					for (int j = 0; j<7; j++)
					{
						if (rects[j,i].Contains(intX,intY))
						{
							if (this.arrDates[j,i].Month !=this.SelectedDate.Month)
								return;
							// Right-clicking an unselected cell without Ctrl makes it the only
							// selected cell. On a selected cell, or with Ctrl held, the existing
							// selection is kept so the menu can act on all of it.
							if(!IsPressCtrl && !Clicked[j,i] )
							{
								this.SetDefaultClicked();

								this.SelectedDate=arrDates[j,i];
								this.intMonth=arrDates[j,i].Month;
								Clicked[j,i]=true;
							}
							break;
						}
					}
				}

				this.picMPK_Cal.Invalidate();
				// This second pass offers Delete only if the cell under the pointer is selected
				// and some AppContext entry equals its date. The comparison uses DateTime ==, so
				// the time of day must also be midnight.
				for (int m=0; m < 6; m++)
				{
					for (int n=0; n < 7; n++)
					{
						if (rects[n,m].Contains(intX,intY))
						{
							if ( Clicked[n,m])
							{
								for(int i=0;i<AppContext.Count ; i++)
								{
									if(AppContext.Item(i).AppcDate == arrDates[n,m])
									{
										_clickexceptionmenu = false;
										menuItem = new System.Windows.Forms.MenuItem();
										menuItem.Text = crm.GetString("MenuItemDelete");
										menuItem.Click += new System.EventHandler(this.onCellValueDelete);
										contextMenu1.MenuItems.Add(menuItem);
										// The menu opens at the pointer shifted 30 pixels down in
										// control coordinates. The break stops after the first
										// matching entry, so at most one Delete item is added.
										contextMenu1.Show(this, new System.Drawing.Point(e.X,e.Y+30));
                                        break;
									}
								}
							}
							break;
						}
					}
				}
				this.picMPK_Cal.Invalidate();
            }
		}

		/// <summary>
		/// Clears the selection and moves one month back. The SelectedDate setter then takes month
		/// and year from the shifted date, so the grid follows SelectedDate. AddMonths clamps the
		/// day, so 31 March becomes 28 or 29 February.
		/// </summary>
		private void btnPrev_Click(object sender, System.EventArgs e)
		{
			SetDefaultClicked();
			// January wraps to December of the previous year. The SelectedDate assignment below
			// writes the same month and year again when the two were in step.
			if(intMonth==1)
			{
				intMonth = 12;
				intYear = intYear-1;
			}
			else
			{
				intMonth = intMonth-1;
			}
			SelectedDate=SelectedDate.AddMonths(-1);
			picMPK_Cal.Invalidate();

			// Raised after the month state has changed. The repaint itself happens later, when the
			// queued invalidation is processed.
			if (this.MonthPrevClick != null)
			{
				this.MonthPrevClick(this,e);
			}

		}
		
		/// <summary>
		/// Mirror of btnPrev_Click. December wraps to January of the next year, and SelectedDate
		/// moves forward one month with its day clamped.
		/// </summary>
		private void btnNext_Click(object sender, System.EventArgs e)
		{
			SetDefaultClicked();
			if (intMonth == 12)
			{
				intMonth = 1;
				intYear = intYear + 1;
			}
			else
			{
				intMonth=intMonth+1;
			}
			SelectedDate = SelectedDate.AddMonths(1);
			picMPK_Cal.Invalidate();
			if (this.MonthNextClick != null)
			{
				this.MonthNextClick(this,e);
			}
		}

		/// <summary>
		/// Forwards the Delete menu click. sender is the menu item, so subscribers must find the
		/// affected dates from Clicked or SelectedDate.
		/// </summary>
		private void onCellValueDelete(object sender, System.EventArgs e)
		{
			if (this.OnCellValueDelete != null)
				this.OnCellValueDelete(sender, e);
		}

		/// <summary>
		/// Shared by the month combo, the year editor and the Today button. It clears the selection
		/// before notifying, because the grid positions now show other dates.
		/// </summary>
		private void onCurrentDateChanged(object sender, System.EventArgs e)
		{
			this.SetDefaultClicked();
			if (this.OnCurrentDateChanged != null)
				this.OnCurrentDateChanged(sender, e);
		}

		/// <summary>
		/// Handles an assignment menu item whose Tag holds comma-separated text. For the Shift type
		/// it replaces each affected date's entry with the item's Tag and Text. For the Exception
		/// type it raises ExceptionContextMenuClick with the first Tag part parsed as an int, and
		/// int.Parse throws if that part is not numeric. The Holiday type changes nothing here.
		/// </summary>
		private void onContextMenu(object sender, System.EventArgs e)
		{
			_clickexceptionmenu = false;
			MenuItem clickItem = sender as MenuItem;
			for (int i=0; i < 6; i++)
			{
				for (int j=0; j < 7; j++)
				{
					// With Ctrl held, every selected cell is affected. Otherwise only the cell
					// under the last pointer position is, whether or not it is selected.
					if (_isshift && _ispressctrl)
					{
						if (this.Clicked[j, i])
						{
							for(int k=0;k<this.p_AppContext.Count ; k++)
							{
								// Existing Shift entries for the date are removed before one is
								// added, so each date is meant to keep a single Shift entry.
								if(this.p_AppContext.Item(k).AppcDate == this.arrDates[j, i] && this.s_AppContextType == "Shift")
								{
									this.p_AppContext.Remove(k);
								}
							}
                            if (this.s_AppContextType == "Shift")
                            {
                                this.p_AppContext.Add(this.arrDates[j, i], clickItem.Tag.ToString(), clickItem.Text.ToString());
                            }
							// In this path the flag limits the event to the first selected cell in
							// row-by-row, left-to-right order. In the single-cell path below the
							// flag is set but not checked.
							if(this.s_AppContextType == "Exception" && !_clickexceptionmenu)
							{
								// ExceptionContextMenuClickEventHandler is built here as the
								// argument object that carries the parsed id and the cell's date.
								ExceptionContextMenuClickEventHandler e1 = new ExceptionContextMenuClickEventHandler(int.Parse(clickItem.Tag.ToString().Split(',')[0]),this.arrDates[j, i]);
								if(this.ExceptionContextMenuClick != null)
								{
									_clickexceptionmenu = true ; 
									this.ExceptionContextMenuClick(sender, e1);
								}
							}
						}
					}
					else
					{
						if (rects[j,i].Contains(intX,intY))
						{
							for(int k=0;k<this.p_AppContext.Count;k++)
							{
								if(this.p_AppContext.Item(k).AppcDate == this.arrDates[j,i] && this.s_AppContextType=="Shift")
								{
									this.p_AppContext.Remove(k);
								}
							}

							if (this.s_AppContextType=="Shift")
								p_AppContext.Add(arrDates[j,i],clickItem.Tag.ToString(),clickItem.Text.ToString());
							if(this.s_AppContextType == "Exception" )
							{
								ExceptionContextMenuClickEventHandler e1 = new ExceptionContextMenuClickEventHandler(int.Parse(clickItem.Tag.ToString().Split(',')[0]),this.arrDates[j, i]);
								if(this.ExceptionContextMenuClick != null)
								{
									_clickexceptionmenu = true ; 
									this.ExceptionContextMenuClick(sender, e1);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// On every paint, rebuilds arrDates from SelectedDate and recreates the brushes, then
		/// syncs the title editors. It draws the weekday header and every cell, then draws the
		/// context labels on top.
		/// </summary>
		private void picMPK_Cal_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (!bDesign)
            {
                FillDates2(SelectedDate);
                this.CreateGraphicObjects();
                // cmbMonth items are added in month order during Load, so index month-1 selects
                // the right name.
                cmbMonth.SelectedIndex = this.intMonth - 1;
                edtYear.Value = this.intYear;
                this.lblMonth.Text = string.Format("{0}, {1}", this.crm.GetString(strMonths[intMonth - 1]), this.intYear);

                Rectangle clipRect = e.ClipRectangle;
                // The DarkGray background starts 20 pixels down, below the strip that the weekday
                // header covers.
                clipRect.Y = clipRect.Y + 20;
                clipRect.Height = clipRect.Height - 20;

                Graphics g = e.Graphics;
                g.FillRectangle(Brushes.DarkGray, clipRect);
                for (int i = 0; i < 7; i++)
                {
                    g.FillRectangle(this.brushHeader, rectDays[i]);
                    //draw grid if needed
                    if (this.p_ShowGrid)
                        g.DrawRectangle(new Pen(Color.Black, 2f), rectDays[i]);

                    if (this.p_AbbreviateWeekDayHeader)
                        g.DrawString(this.crm.GetString(strAbbrDays[i]), this.p_HeaderFont, Brushes.Black, rectDays[i], sfHeader);
                    else
                        g.DrawString(this.crm.GetString(strDays[i]), this.p_HeaderFont, Brushes.Black, rectDays[i], sfHeader);

                }
                for (int i = 0; i < 6; i++)
                {
                    for (int j = 0; j < 7; j++)
                    {
                        // A cell's shift colour comes from the third comma-separated part of
                        // ShiftID, parsed as an ARGB int. Zero means no fill, and the first
                        // nonzero match wins. Dates are compared as yyyy-MM-dd here, so the time
                        // of day is ignored.
                        bool bMatched = false;
                        SolidBrush brush1 = new SolidBrush(Color.White);
                        // Get the color of the shift
                        for (int k = 0; k < this.p_AppContext.Count; k++)
                        {
                            if (this.arrDates[j, i].ToString("yyyy-MM-dd") == this.p_AppContext.Item(k).AppcDate.ToString("yyyy-MM-dd"))
                            {
                                string[] value = this.p_AppContext.Item(k).ShiftID.Split(',');
                                if (value.Length == 3)
                                {
                                    int colorARGB = int.Parse(value[2].ToString());
                                    if (colorARGB != 0)
                                    {
                                        bMatched = true;
                                        brush1 = new SolidBrush(Color.FromArgb(colorARGB));
                                        break;
                                    }
                                }
                            }
                        }
                        //draw grid if needed
                        if (this.p_ShowGrid)
                            g.DrawRectangle(penGrid, rects[j, i]);

                        // The day number is centred in the top half of the cell. For example, a
                        // 73-pixel cell gives a 36-pixel text band.
                        Rectangle recDateRect = new Rectangle(rects[j, i].X, rects[j, i].Y, rects[j, i].Width, (int)(rects[j, i].Height * 0.5));
                        bool bCurrentMonth = false;
                        string strDate;
                        bool bActive = false;
                        if (arrDates[j, i].Month == this.pintMonth)
                        {
                            bCurrentMonth = true;
                            if (p_ShowCurrentMonthInDay)
                                strDate = strAbbrMonths[intMonth - 1] + " " + arrDates[j, i].Day.ToString();
                            else
                                strDate = arrDates[j, i].Day.ToString();

                            DateTime dt = arrDates[j, i];
                            // Only current-month cells can be bold. A cell is bold when its date
                            // is in BoldedDates or any appointment starts on that day.
                            if (pBoldedDates != null)
                            {
                                if (System.Array.IndexOf(pBoldedDates, dt) > -1)
                                    bActive = true;
                                else
                                    bActive = false;
                            }
                            else
                                bActive = false;

                            for (int k = 0; k < this.Appointments.ListCount(); k++)
                            {
                                if (this.Appointments.Item(k).ApptStart.Date == dt)
                                {
                                    bActive = true;
                                }
                            }
                        }
                        else
                        {
                            strDate = arrDates[j, i].Day.ToString();
                            bCurrentMonth = false;
                            bActive = false;
                        }

                        // Example: with weekendText "67", only column 6 counts as a weekend
                        // column.
                        bool bWeekEnd = false;
                        if (weekendText.Length > 0 && weekendText.IndexOf(j.ToString()) >= 0)
							bWeekEnd=true;

                        // Current-month cells are filled in this priority: selected colour, then
                        // shift colour, then active-month colour. Bold days use ApptFont with the
                        // bolded colour. Because this branch is tested first, weekend darkening
                        // reaches only cells outside the current month.
                        if (bCurrentMonth)
                        {
                            g.FillRectangle(this.brushActiveDarker, rects[j, i]);
                            if ((Clicked[j, i])) g.FillRectangle(this.brushSelectedDay, rects[j, i]);
                            else if (bMatched) g.FillRectangle(brush1, rects[j, i]);
                            else g.FillRectangle(this.brushActive, rects[j, i]);
                            if (bActive == true)
                                g.DrawString(strDate, this.p_ApptFont, this.brushBoldedDateFont, recDateRect, sfHeader);
                            else
                                g.DrawString(strDate, this.p_NoApptFont, this.brushNonselectedDayFont, recDateRect, sfHeader);
                        }
                        else if (bWeekEnd && p_DisplayWeekendsDarker)
                        {
                            g.FillRectangle(this.brushInactiveDarker, rects[j, i]);
                            if (bActive == true)
                                g.DrawString(strDate, this.p_NoApptFont, brushNonselectedDayFont, recDateRect, sfHeader);
                            else
                                g.DrawString(strDate, this.p_NoApptFont, this.brushNonselectedDayFont, recDateRect, sfHeader);
                        }
                        else
                        {
                            // Other adjacent-month cells use the inactive fill unless marked in
                            // Clicked.
                            if ((Clicked[j, i])) g.FillRectangle(this.brushSelectedDay, rects[j, i]);
                            else g.FillRectangle(this.brushInactive, rects[j, i]);
                            if (bActive == true)
                                g.DrawString(strDate, this.p_NoApptFont, this.brushNonselectedDayFont, recDateRect, sfHeader);
                            else
                                g.DrawString(strDate, this.p_NoApptFont, this.brushNonselectedDayFont, recDateRect, sfHeader);
                        }
                    }
                }
            }

            //Context  
            if (this.p_ShowContext)
            {
                // Context labels are drawn whether or not bDesign is set, using the same arrDates
                // and rects as the grid.
                Graphics g1 = e.Graphics;
                for (int i = 0; i < 6; i++)
                {
                    for (int j = 0; j < 7; j++)
                    {
                        for (int k = 0; k < this.p_AppContext.Count; k++)
                        {
                            if (this.arrDates[j, i].ToString("yyyy-MM-dd") == this.p_AppContext.Item(k).AppcDate.ToString("yyyy-MM-dd"))
                            {
                                // The label box starts 5 pixels above the cell top and is cell
                                // height times ContextPosition tall. With a 73-pixel cell and 1.5
                                // it is 109 pixels tall, so the label centres about 49 pixels
                                // down, below the day number centred at 18.
                                Rectangle recDateRect = new Rectangle(rects[j, i].X, rects[j, i].Y - 5, rects[j, i].Width, (int)(rects[j, i].Height * this.p_ContextPosition));
                                string[] shift1 = this.p_AppContext.Item(k).ShiftID.Split(',');
                                if (shift1.Length == 3)
                                {
                                    //render context
                                    g1.DrawString(shift1[1].ToString(), this.p_NoApptFont, this.brushContextFont, recDateRect, sfHeader);
                                }
                                else
                                {
                                    // A ShiftID that does not split into three parts aborts the
                                    // paint with this exception.
                                    throw new Exception("Application ERROR:This shift information is not fully");
                                }
                            }
                        }
                    }
                }
            }
        }
		
		/// <summary>
		/// Builds a fresh pen and brushes from the current colour fields. It runs on Load and on
		/// every paint, so colour changes appear at the next repaint.
		/// </summary>
		private void CreateGraphicObjects()
		{
			this.penGrid = new Pen(this.p_GridColor, 2.0f);
			this.brushHeader = new SolidBrush(this.p_HeaderColor);
			this.brushActive = new SolidBrush(this.p_ActiveMonthColor);
			// Each channel is scaled to 80 percent, so white (255) becomes 204.
			this.ActiveDarker=Color.FromArgb((int)(this.p_ActiveMonthColor.R * (.8)),(int)(this.p_ActiveMonthColor.G * (.8)),(int)(this.p_ActiveMonthColor.B * (.8)));
			this.brushActiveDarker = new SolidBrush(this.ActiveDarker);
			this.brushInactive = new SolidBrush(this.p_InactiveMonthColor);
			this.InActiveDarker=Color.FromArgb(222,222,231);
			this.brushInactiveDarker = new SolidBrush(this.InActiveDarker);
			this.brushSelectedDay = new SolidBrush(this.p_SelectedDayColor);
			this.brushBoldedDateFont = new SolidBrush(this.p_BoldedDateFontColor);
			this.brushSelectedDayFont = new SolidBrush(this.p_SelectedDayFontColor);
			this.brushNonselectedDayFont = new SolidBrush(this.p_NonselectedDayFontColor);
			this.brushContextFont = new SolidBrush(this.p_ContextColor);
			this.sf = new StringFormat();
			this.sf.Alignment = StringAlignment.Near;
			this.sf.LineAlignment = StringAlignment.Center;
			this.sf.Trimming = StringTrimming.EllipsisCharacter;
			this.sfHeader = new StringFormat();
			this.sfHeader.Alignment = StringAlignment.Center;
			this.sfHeader.LineAlignment = StringAlignment.Center;
		}
		/// <summary>
		/// The first 20 pixels hold the weekday header and the remaining height is split into six
		/// equal rows. Integer flooring leaves leftover pixels uncovered; for example, a 648-pixel
		/// width gives 7x92 = 644, leaving 4 pixels at the right.
		/// </summary>
		private System.Drawing.Rectangle[,] CreateGrid(int intW,int intH)
		{
			System.Drawing.Rectangle[,] rects=new Rectangle[7,6];
			this.rectDays = new Rectangle[7];
			int intX = 0;
			int CW = (int)Math.Floor(intW/7d);
			int CH = (int)Math.Floor((intH-20)/6d);
			
			int intY =0;
			intX=0;
			for (int i = 0; i<7; i++)
			{
				Rectangle r = new Rectangle(intX,intY,CW,20);
				intX += CW;
				this.rectDays[i]=r;
			}
			intY =20;
			for (int j =0; j<6 ; j++)
			{
				intX = 0;
				for (int i = 0; i < 7 ; i++)
				{
					Rectangle r = new Rectangle(intX,intY,CW,CH);
					intX += CW;
					rects[i,j]=r;
				}
				intY += CH;
			}
			return rects;
		}
		
		/// <summary>
		/// Enable or disable the calendar.
		/// </summary>
		public void SetAllowOperator(bool Allowed)
		{
			this.picMPK_Cal.Enabled = Allowed;
		}
		/// <summary>
		/// Fills arrDates with 42 dates. The days of datCurrent's month go into rows by weekday
		/// column, and the rest of the grid is padded with the previous month's last days before
		/// and the next month's first days after. Only datCurrent's year and month are used.
		/// </summary>
		public void FillDates2(DateTime datCurrent)
		{
			int iWD = 0;
			int i=0;
			int k=-1;
			
			DateTime PrevDate = datCurrent.AddMonths(-1);
			DateTime NextDate = datCurrent.AddMonths(1);
			int days1 = System.DateTime.DaysInMonth(datCurrent.Year,datCurrent.Month);
			int lastdays = System.DateTime.DaysInMonth(PrevDate.Year, PrevDate.Month);
			int followdays = System.DateTime.DaysInMonth(NextDate.Year, NextDate.Month);

			System.DateTime[] dates1=new System.DateTime[days1];
			System.DateTime[] datesprev   = new System.DateTime[lastdays];
			System.DateTime[] datesnext   = new System.DateTime[followdays] ;
			for (int j=0 ; j<days1 ; j++)
			{
				dates1[j]=new System.DateTime(datCurrent.Year,datCurrent.Month,(j+1));
			}
			for (int j=0 ; j < lastdays ; j++)
			{
				datesprev[j]=new System.DateTime(PrevDate.Year,PrevDate.Month,(j+1));
			}
			for (int j=0 ; j < followdays ; j++)
			{
				datesnext[j]=new System.DateTime(NextDate.Year,NextDate.Month,(j+1));
			}
			arrDates=new System.DateTime[7,6];
			// Column index: Sunday is 0 and Saturday is 6, found by name in strDays.
			iWD=System.Array.IndexOf(strDays,dates1[0].DayOfWeek.ToString());

			for (int j=0 ; j < days1 ; j++)
			{
				iWD=System.Array.IndexOf(strDays,dates1[j].DayOfWeek.ToString());
				arrDates[iWD,i]=dates1[j];
				int cd ;
				// After a Saturday, the next day starts a new row.
				if (iWD==6)
					i++;

				// On the first day, the columns before it in row 0 are filled backwards with the
				// previous month's last days. Each filled column also advances k.
				if (j==0)
				{
					cd=DateTime.DaysInMonth(PrevDate.Year, PrevDate.Month); // for prev month
					if(iWD>0)
					{
						for (int z=iWD-1;z>=0;z--)
						{
							arrDates[z,0]=datesprev[cd-1];
							cd--; k++;
						}
					}
				}
				k++;
			}
			// k now equals the number of filled cells (leading days plus month days). Example: a
			// 31-day month starting on Wednesday gives k = 3 + 31 = 34.
			k++;
			// Number of complete rows so far. Trailing days start in row `lines` at column k -
			// lines*7. In the example, 34/7 = 4, so next month's day 1 lands in row 4 at column 6
			// and row 5 takes days 2 to 8.
			int lines = k/7;
			int eachDay2;
			int Second = 0;
			for (int j = lines; j < 6; j++)
			{
				// On the first trailing row this is the remainder column. After that row is full,
				// k equals lines*7, so the later rows start at column 0.
				eachDay2 = k-lines*7;
				for (int z = eachDay2; z < 7 ; z++)
				{
					arrDates[z,j]=datesnext[Second];
					Second++; k++;
				}
				lines++;
			}
		}

		/// <summary>
		/// Sizes the picture, builds the grid, the brushes and the month list, then clears bDesign
		/// so Paint starts drawing the grid. These steps must all happen before that flag is
		/// cleared.
		/// </summary>
		private void MPK_Calendar_Load(object sender, System.EventArgs e)
		{
			this.pWidth = this.Size.Width;
			this.pPicWidth = pWidth;
			this.pHeight = this.Size.Height;
			this.pPicHeight=pHeight-35;

			this.picMPK_Cal.Width=this.pPicWidth;
			this.picMPK_Cal.Height=this.pPicHeight;
			this.rects = this.CreateGrid(this.picMPK_Cal.Width, this.picMPK_Cal.Height);
			this.btnPrev.Visible=this.p_ShowPrevNextButton;
			this.btnNext.Visible=this.p_ShowPrevNextButton;
			this.CreateGraphicObjects();
			this.bDesign=false;

            // Month names go in January-first, which Paint and cmbMonth_SelectedIndexChanged rely
            // on when they map index to month.
            cmbMonth.Properties.Items.Clear();
            for (int i = 0; i < 12; i++)
                cmbMonth.Properties.Items.Add(this.crm.GetString(strMonths[i]));

            this.SetDefaultClicked();
		}

		/// <summary>
		/// Unselects all 42 grid positions.
		/// </summary>
		public void SetDefaultClicked()
		{
			for (int i=0; i < 7; i++)
			{
				for (int j = 0; j < 6; j++)
				{
					this.Clicked[i,j] = false;
				}
			}
		}

		/// <summary>
		/// Dragging with the left button adds every current-month cell the pointer passes over to
		/// the selection. Unlike a click it never deselects, and it raises SelectedDateChanged on
		/// every move event inside a cell.
		/// </summary>
		private void picMPK_Cal_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Button==System.Windows.Forms.MouseButtons.Left)
			{
				intX=e.X; intY=e.Y;
				if(e.Button==System.Windows.Forms.MouseButtons.Left)
				{
					for (int i=0;i<6;i++)
					{
						for (int j = 0; j<7; j++)
						{
							if (rects[j,i].Contains(intX,intY))
							{
								// Moving onto an adjacent-month cell ends this handler without the
								// repaint below.
								if (this.arrDates[j,i].Month !=this.SelectedDate.Month)
									return;
								this.SelectedDate=arrDates[j,i];
								if(!(Clicked[j,i]))
									Clicked[j,i]=true;
								this.intMonth=arrDates[j,i].Month;
							}
						}
					}
					this.picMPK_Cal.Invalidate();
				}
			}
		}

		/// <summary>
		/// Tracks modifier keys pressed while the picture has focus. Any other key clears both
		/// public flags, but not _isCtrlDown.
		/// </summary>
		private void picMPK_Cal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Keys key=e.KeyCode;
			switch(key)
			{
				case Keys.ControlKey :
					this.IsPressCtrl = true;
					this._isCtrlDown = true;
					break;
                case Keys.ShiftKey:
                    this.IsPressShift = true;
                    break;
				default :
					this.IsPressCtrl = false;
                    this.IsPressShift = false;
					break;
			}
		}

		/// <summary>
		/// Releasing Ctrl clears both Ctrl flags; releasing Shift clears IsPressShift. Other keys
		/// leave the flags unchanged.
		/// </summary>
		private void picMPK_Cal_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Keys key=e.KeyCode;
			switch(key)
			{
				case Keys.ControlKey :
					this.IsPressCtrl = false;
					this._isCtrlDown = false;
					break;
                case Keys.ShiftKey:
                    this.IsPressShift = false;
                    break;
				default :
					break;
			}
		}

		/// <summary>
		/// Ends the Ctrl state for the left-click path only, so IsPressCtrl can remain set while
		/// _isCtrlDown does not.
		/// </summary>
		private void picMPK_Cal_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this._isCtrlDown = false;
		}

		/// <summary>
		/// The month comes from the combo index plus one. SelectedDate is reset to day 1 of the
		/// chosen month, which is valid in every month, unlike a carried-over day such as 31.
		/// </summary>
		private void cmbMonth_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.intMonth = cmbMonth.SelectedIndex + 1;
            SelectedDate = new DateTime(intYear, intMonth, 1);
			this.onCurrentDateChanged(sender, e);
		}

		private void edtYear_EditValueChanged(object sender, System.EventArgs e)
		{
			// The spin value is converted through a string, parsed and floored. The designer
			// limits it to 1990 to 2050. SelectedDate is then reset to day 1 of the chosen month.
			intYear = (int)Math.Floor( double.Parse(edtYear.Value.ToString()));
			SelectedDate = new DateTime(intYear, intMonth, 1);
			this.onCurrentDateChanged(sender, e);
		}

		/// <summary>
		/// Jumps to the current month and selects today's date at midnight, then clears the
		/// selection through onCurrentDateChanged.
		/// </summary>
		private void btnToday_Click(object sender, System.EventArgs e)
		{
			this.intMonth = System.DateTime.Now.Month;
			this.intYear = System.DateTime.Now.Year;
			this.SelectedDate = System.DateTime.Now.Date;
			onCurrentDateChanged(sender, e);
		}
        #endregion

        #region Design Generate Code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components only when called from Dispose rather than from
            // a finalizer. The base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MPK_Calendar));
            this.picMPK_Cal = new DevExpress.XtraEditors.PictureEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.btnToday = new DevExpress.XtraEditors.SimpleButton();
            this.edtYear = new DevExpress.XtraEditors.SpinEdit();
            this.cmbMonth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMonth = new System.Windows.Forms.Label();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrev = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.picMPK_Cal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // picMPK_Cal
            // 
            this.picMPK_Cal.Location = new System.Drawing.Point(0, 36);
            this.picMPK_Cal.Name = "picMPK_Cal";
            this.picMPK_Cal.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picMPK_Cal.Properties.Appearance.Options.UseBackColor = true;
            this.picMPK_Cal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.picMPK_Cal.Properties.ShowMenu = false;
            this.picMPK_Cal.Size = new System.Drawing.Size(648, 458);
            this.picMPK_Cal.TabIndex = 16;
            this.picMPK_Cal.Paint += new System.Windows.Forms.PaintEventHandler(this.picMPK_Cal_Paint);
            this.picMPK_Cal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.picMPK_Cal_KeyDown);
            this.picMPK_Cal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.picMPK_Cal_KeyUp);
            this.picMPK_Cal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picMPK_Cal_MouseDown);
            this.picMPK_Cal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picMPK_Cal_MouseMove);
            this.picMPK_Cal.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picMPK_Cal_MouseUp);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(24, 24);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Next.png");
            this.imageCollection1.Images.SetKeyName(1, "Previous.png");
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.btnToday);
            this.pnlTitle.Controls.Add(this.edtYear);
            this.pnlTitle.Controls.Add(this.cmbMonth);
            this.pnlTitle.Controls.Add(this.lblMonth);
            this.pnlTitle.Controls.Add(this.btnNext);
            this.pnlTitle.Controls.Add(this.btnPrev);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(648, 36);
            this.pnlTitle.TabIndex = 20;
            // 
            // btnToday
            // 
            this.btnToday.AllowFocus = false;
            this.btnToday.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnToday.Appearance.Options.UseBackColor = true;
            this.btnToday.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnToday.Location = new System.Drawing.Point(111, 8);
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(75, 23);
            this.btnToday.TabIndex = 5;
            this.btnToday.Text = "Today";
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // edtYear
            // 
            this.edtYear.EditValue = new decimal(new int[] {
            1990,
            0,
            0,
            0});
            this.edtYear.Location = new System.Drawing.Point(360, 10);
            this.edtYear.Name = "edtYear";
            this.edtYear.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(222)))), ((int)(((byte)(231)))));
            this.edtYear.Properties.Appearance.Options.UseBackColor = true;
            this.edtYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtYear.Properties.IsFloatValue = false;
            this.edtYear.Properties.Mask.EditMask = "N00";
            this.edtYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.edtYear.Properties.MaxValue = new decimal(new int[] {
            2050,
            0,
            0,
            0});
            this.edtYear.Properties.MinValue = new decimal(new int[] {
            1990,
            0,
            0,
            0});
            this.edtYear.Size = new System.Drawing.Size(74, 20);
            this.edtYear.TabIndex = 4;
            this.edtYear.EditValueChanged += new System.EventHandler(this.edtYear_EditValueChanged);
            // 
            // cmbMonth
            // 
            this.cmbMonth.Location = new System.Drawing.Point(194, 10);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cmbMonth.Properties.Appearance.Options.UseBackColor = true;
            this.cmbMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMonth.Properties.DropDownRows = 12;
            this.cmbMonth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbMonth.Size = new System.Drawing.Size(160, 20);
            this.cmbMonth.TabIndex = 3;
            this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.cmbMonth_SelectedIndexChanged);
            // 
            // lblMonth
            // 
            this.lblMonth.Location = new System.Drawing.Point(44, 8);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(83, 25);
            this.lblMonth.TabIndex = 2;
            this.lblMonth.Text = "label1";
            this.lblMonth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMonth.Visible = false;
            // 
            // btnNext
            // 
            this.btnNext.AllowFocus = false;
            this.btnNext.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.Appearance.Options.UseBackColor = true;
            this.btnNext.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnNext.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNext.ImageIndex = 0;
            this.btnNext.ImageList = this.imageCollection1;
            this.btnNext.Location = new System.Drawing.Point(614, 0);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(34, 36);
            this.btnNext.TabIndex = 1;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.AllowFocus = false;
            this.btnPrev.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnPrev.Appearance.Options.UseBackColor = true;
            this.btnPrev.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnPrev.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPrev.ImageIndex = 1;
            this.btnPrev.ImageList = this.imageCollection1;
            this.btnPrev.Location = new System.Drawing.Point(0, 0);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(38, 36);
            this.btnPrev.TabIndex = 0;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // MPK_Calendar
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.picMPK_Cal);
            this.Name = "MPK_Calendar";
            this.Size = new System.Drawing.Size(648, 494);
            this.Load += new System.EventHandler(this.MPK_Calendar_Load);
            this.SizeChanged += new System.EventHandler(this.MPK_Calendar_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.picMPK_Cal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.pnlTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
