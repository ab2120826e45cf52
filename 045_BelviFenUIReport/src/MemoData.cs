namespace BelviFen.UI.Report
{
    /// <summary>
    /// An employee a memo is written to (a checked row of GenerateMemoForm's list).
    /// </summary>
    public class EmployeeInfo
    {
        public string emp_pin { get; set; }
        public string emp_fullname { get; set; }
        public string cmp_name { get; set; }
        public string dept_name { get; set; }
        public string email { get; set; }
    }

    /// <summary>
    /// The memo of one attendance status (Absent, Late, Early): its subject and text.
    /// </summary>
    public class MemoData
    {
        public string status { get; set; }
        public string subject { get; set; }
        public string memo { get; set; }
    }
}
