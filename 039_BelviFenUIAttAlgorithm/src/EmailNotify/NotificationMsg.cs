namespace BelviFen.UI.AttAlgorithm.EmailNotify
{
    /// <summary>
    /// 消息内容
    /// </summary>
    /// <typeparam name="T">部门或者员工的Model</typeparam>
    public class NotificationMsg<T> 
    {
        /// <summary>
        /// Totals for one department or employee: counts are employees and sums are minutes, kept
        /// for late arrivals, early leaves and absences.
        /// </summary>
        public T t;                         //部门或者员工类型的信息
        public int lateEmps;                //迟到员工数
        public int lateMins;                //迟到时间和
        public int eoEmps;                  //早退员工数
        public int eoMins;                  //早退时间和
        public int abEmps;                  //旷工员工数
        public int abMins;                  //旷工时间和
    }
}
