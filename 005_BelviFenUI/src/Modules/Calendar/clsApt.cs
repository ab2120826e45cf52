using System;
using System.Collections;
namespace BelviFen.UI.Modules.Calendar
{
    /// <summary>
    /// One shift assigned to a date; fields are public and can be changed after construction.
    /// </summary>
    public class clsAppC
    {
        public DateTime AppcDate;
        public string ShiftID;
        public string ShiftNname;
        //base constructor coded in.
        public clsAppC(DateTime AppcDateIn, string shiftid, string shiftname)
        {
            AppcDate = AppcDateIn;
            ShiftID = shiftid;
            ShiftNname = shiftname;
        }
    }
    public class clsAppCContorl : CollectionBase
    {
        public clsAppCContorl()
        {

        }
        // adds the new appointment clsAppc object to the collection
        public void Add(clsAppC AppC)
        {
            List.Add(AppC);
        }

        // adds the new appointment clsAppc object to the collection
        public void Add(DateTime AppcDateIn, string shiftid, string shiftname)
        {
            List.Add(new clsAppC(AppcDateIn, shiftid, shiftname));
        }

        // removes the required clsAppc object from the collection based on index
        public void Remove(int intIndex)
        {
            // Out-of-range indexes, including negatives, are ignored silently instead of throwing.
            if (intIndex > -1 && intIndex < List.Count)
            {
                List.RemoveAt(intIndex);
            }
        }

        // returns the clsAppc at the supplied index position
        public clsAppC Item(int intIndex)
        {
            // No range check here, unlike Remove: a bad index throws ArgumentOutOfRangeException
            // from the underlying list.
            return ((clsAppC)List[intIndex]);
        }

        public int ListCount()
        {
            return List.Count;
        }
        /// <summary>
        /// Concatenates every entry in list order; an empty collection returns an empty string, so
        /// order changes alter the result.
        /// </summary>
        public override string ToString()
        {
            string strItem = string.Empty;
            for (int i = 0; i < List.Count; i++)
            {
                clsAppC insatnse = (clsAppC)List[i];
                // Dates use a fixed 14-digit format, so each entry starts with a same-width stamp;
                // e.g. 3 Feb 2024 08:30 gives "20240203083000".
                strItem += insatnse.AppcDate.ToString("yyyyMMddHHmmss");
                // ID and name are joined with no separator, so two lists can give the same string
                // when the text splits differently across fields.
                strItem += insatnse.ShiftID;
                strItem += insatnse.ShiftNname;
            }
            return strItem;
        }

    }


    /// <summary>
    /// A timed appointment; nothing enforces that ApptEnd is after ApptStart.
    /// </summary>
    public class clsAppt
    {
        public DateTime ApptStart;
        public DateTime ApptEnd;
        public string strDesc;

        public clsAppt(DateTime ApptStartIn, DateTime ApptEndIn, string strDescIn)
        {
            ApptStart = ApptStartIn;
            ApptEnd = ApptEndIn;
            strDesc = strDescIn;
        }
    }

    public class clsApptColl : CollectionBase
    {
        public clsApptColl()
        {

        }

        // adds the new appointment clsAppt object to the collection
        public void Add(clsAppt Appt)
        {
            List.Add(Appt);
        }

        // adds the new appointment clsAppt object to the collection
        public void Add(DateTime ApptStartIn, DateTime ApptEndIn, string strDescIn)
        {
            List.Add(new clsAppt(ApptStartIn, ApptEndIn, strDescIn));
        }

        // removes the required clsAppt object from the collection based on index
        public void Remove(int intIndex)
        {
            if (intIndex > -1 && intIndex < List.Count)
            {
                List.RemoveAt(intIndex);
            }
        }

        // returns the clsAppt at the supplied index position
        public clsAppt Item(int intIndex)
        {
            return ((clsAppt)List[intIndex]);
        }


        public int ListCount()
        {
            return List.Count;
        }
    }





    /// <summary>
    /// Event data for a context menu pick, carrying the chosen VacationID and the calendar date it
    /// was picked on; both are read-only after construction.
    /// </summary>
    public class ExceptionContextMenuClickEventHandler : System.EventArgs
    {
        private int vacationID;
        private DateTime dt;

        public ExceptionContextMenuClickEventHandler(int VacationID,DateTime currentDt)
        {
            vacationID = VacationID;
            dt = currentDt;
        }
        public int VacationID
        {
            get { return vacationID; }
        }
        public DateTime ContextDate
        {
            get { return dt; }
        }
    }


}
