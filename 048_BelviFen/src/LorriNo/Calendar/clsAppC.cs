/*
 * Keeps a list of dated timetable entries, each holding a date with a timetable ID and name. The
 * list can be added to with a built entry or with its three parts, trimmed by index, read by
 * index, counted, and joined into one string.
 */
using System;
using System.Collections.Generic;


namespace BelviFen.LorriNo.Calendar
{
    public class clsAppC
    {
        public DateTime AppcDate;
        public string TimetableID;
        public string TimetableNname;
        public clsAppC(DateTime AppcDateIn, string timetableID, string timetableName)
        {
            this.AppcDate = AppcDateIn;
            this.TimetableID = timetableID;
            this.TimetableNname = timetableName;
        }
    }
    public class clsAppCContorl : System.Collections.CollectionBase
    {
        public clsAppCContorl()
        {

        }

        public void Add(clsAppC AppC)
        {
            this.List.Add(AppC);
        }
        public void Add(DateTime AppcDateIn, string shiftid, string shiftname)
        {
            this.List.Add(new clsAppC(AppcDateIn, shiftid, shiftname));
        }
        public void Remove(int intIndex)
        {
            // An index that is negative or past the end is ignored instead of throwing.
            if (intIndex > -1 && intIndex < this.List.Count)
            {
                this.List.RemoveAt(intIndex);
            }
        }

        public clsAppC Item(int intIndex)
        {
            // Casts the stored element to clsAppC; an index outside the list throws.
            return (clsAppC)this.List[intIndex];
        }
        public int ListCount()
        {
            return this.List.Count;
        }

        public override string ToString()
        {
            string TempStr = string.Empty;
            for (int i = 0; i < this.List.Count; i++)
            {
                clsAppC Temp = (clsAppC)this.List[i];
                // Each entry becomes a 14-digit date (year to second), then its ID, then its name,
                // with no separator between fields or between entries.
                TempStr = TempStr + Temp.AppcDate.ToString("yyyyMMddHHmmss");
                TempStr = TempStr + Temp.TimetableID;
                TempStr = TempStr + Temp.TimetableNname;
            }
            return TempStr;
        }

    }

}
