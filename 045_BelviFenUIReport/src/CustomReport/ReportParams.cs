/*
 * Holds a table report together with the date, time and duration format strings used with it, each
 * of which reverts to its default when read after being set to null.
 */
using BelviFen.Entities.Report.Dynamic;

namespace BelviFen.UI.Report.CustomReport
{
    public class ReportParams
    {
        private string dateFormat = "yyyy/MM/dd";
        private string timeFormat = "HH:mm";
        private string durationFormat = "mm";

        public TableReport report { get; set; }

        public string DateFormat
        {
            get
            {
                // A null stored through the setter is replaced with the default on the next read
                // and written back, so this getter never returns null; the same holds for the time
                // and duration formats below.
                dateFormat = dateFormat ?? "yyyy/MM/dd";
                return dateFormat;
            }
            set { dateFormat = value; }
        }

        public string TimeFormat
        {
            get
            {
                timeFormat = timeFormat ?? "HH:mm";
                return timeFormat;
            }
            set { timeFormat = value; }
        }

        public string DurationFormat
        {
            get
            {
                durationFormat = durationFormat ?? "mm";
                return durationFormat;
            }
            set { durationFormat = value; }
        }
    }
}
