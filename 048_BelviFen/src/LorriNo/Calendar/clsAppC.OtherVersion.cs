/*
 * Keeps a list of dated timetable entries, each holding a date, an ID and a name. Entries can be
 * added as built objects or from their three parts, then removed or read by zero-based index. The
 * whole list can also be flattened into one string. Entries stay in the order they were added, and
 * nothing here checks for duplicates.
 */
using System;
using System.Collections.Generic;
using System.Linq;  
using System.Windows.Forms; 

namespace  BelviFen.LorriNo.Calendar
{
    /// <summary>
    /// 排班预约
    /// </summary>
    public class clsAppC
    {
        /// <summary>
        /// Public mutable fields, so callers can change an entry after it has been added to the
        /// collection.
        /// </summary>
        public DateTime AppcDate;
        public string TimetableID;
        public string  TimetableNname;
        /// <summary>
        /// 设置预约班次的参数。
        /// </summary>
         /// <param name="AppcDateIn"></param> 
         /// <param name="timetableID"></param>
         /// <param name="timetableName"></param>
        public clsAppC(DateTime AppcDateIn, string timetableID, string timetableName)
        {
            AppcDate = AppcDateIn;
            this.TimetableID = timetableID;
            this.TimetableNname = timetableName;
         }
    }
    /// <summary>
    /// 代班信息集合
    /// </summary>  
    public class clsAppCContorl : System.Collections.CollectionBase 
    {
        public clsAppCContorl()
        { }
        /// <summary>
        /// 向集合中添加一对象
        /// </summary>
        /// <param name="AppC"></param> 
        public void Add(clsAppC AppC)
        {
            List.Add(AppC);
        }
        /// <summary>
        /// 向集合中添加一对象
        /// </summary>
        /// <param name="AppcDateIn">代班日期</param>
        /// <param name="shiftid">班次编号</param>
        /// <param name="shiftname">班次名称</param>
        public void Add(DateTime AppcDateIn,string shiftid,string shiftname)
        {
            List.Add(new clsAppC(AppcDateIn, shiftid, shiftname));
        }
        /// <summary>
        /// 从集合中移掉一对象
        /// </summary>
        /// <param name="intIndex">从0开始</param>
        public void Remove(int intIndex)
        {
            // An out-of-range index is ignored rather than thrown. With three entries, both
            // Remove(3) and Remove(-1) do nothing.
            if ((intIndex > -1) && (intIndex < List.Count))
            {
                List.RemoveAt(intIndex);
            }
        }

        /// <summary>
        /// 从集合中得到一对象
        /// </summary>
        /// <param name="intIndex">从0开始</param>
        /// <returns></returns>
        public clsAppC Item(int intIndex)
        {
            clsAppC NetPrinter;

            // Unlike Remove, this does no bounds check, so an index outside 0 to Count-1 makes the
            // underlying list throw.
            NetPrinter = (clsAppC)List[intIndex];
            return NetPrinter;

        }
        /// <summary>
        /// 得到集合的数量
        /// </summary>
        /// <returns></returns>
        public int ListCount()
        {
            int intCount;
            intCount = List.Count;
            return intCount;
        }
        /// <summary>
        /// 转换成字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // An empty collection returns an empty string.
            string str = string.Empty;
            for (int i = 0; i < List.Count; i++)
            {
                clsAppC app = (clsAppC)List[i];
                // Fields are joined with no separators: 14 date digits, then the ID, then the
                // name. An ID "A1" and name "Day" add the digits followed by "A1Day".
                str += app.AppcDate.ToString("yyyyMMddHHmmss");
                str += app.TimetableID;
                str += app.TimetableNname;     
            }
            return str;
        }
    }
}
