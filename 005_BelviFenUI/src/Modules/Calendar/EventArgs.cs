/*
 * Carries calendar data between the calendar module's parts: the selected date, and a shift ID and
 * name. The two event-args types are set only in their constructors, while RightMeunInfo can be
 * changed later. Values are stored exactly as given and never checked, so null strings pass
 * through.
 */
using System;

namespace BelviFen.UI.Modules.Calendar
{
    public class SelectedDateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Only the constructor writes this field, and the property has no setter, so handlers can
        /// read the date but not change it.
        /// </summary>
        private DateTime pSelectedDate;

        public SelectedDateChangedEventArgs(DateTime dateSelected)
        {
            pSelectedDate = dateSelected;
        }

        public DateTime SelectedDate
        {
            get
            {
                return pSelectedDate;
            }
        }
    }

    //排班界面用
    public class RightMenuEventArgs : EventArgs
    {
        /// <summary>
        /// Readonly, so a menu event keeps the shift it was created with.
        /// </summary>
        private readonly string shiftID;
        private readonly string shiftName;

        public RightMenuEventArgs(string MenuShiftID, string MenuShiftName)
        {
            shiftID = MenuShiftID;
            shiftName = MenuShiftName;
        }


        public string ShiftID
        {
            get
            {
                return shiftID;
            }
        }
        public string ShiftName
        {
            get
            {
                return shiftName;
            }
        }
    }


    /// <summary>
    /// Holds the same pair as RightMenuEventArgs, but its setters let callers change it in place.
    /// </summary>
    public class RightMeunInfo
    {
        private string _shiftid;
        private string _shiftname;
        public RightMeunInfo(string shiftid, string shiftname)
        {
            this._shiftid = shiftid;
            this._shiftname = shiftname;
        }
        public string ShiftID
        {
            get { return _shiftid; }
            set { _shiftid = value; }
        }
        public string ShiftName
        {
            get { return _shiftname; }
            set { _shiftname = value; }
        }
    }
}
