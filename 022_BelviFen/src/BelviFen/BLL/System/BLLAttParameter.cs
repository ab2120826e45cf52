/*
 * Plain value holders pairing a name with a sign, one for day types and one for paycodes; the
 * constructors set every property, and only a paycode's mode can change afterwards.
 */
namespace BelviFen.BLL.System
{
    public class DayTypeValue
    {
        public string dtName { get; private set; }
        public string dtSign { get; private set; }

        public DayTypeValue(string dtName, string dtSign)
        {
            this.dtName = dtName;
            this.dtSign = dtSign;
        }
    }


    public class PaycodeValue
    {
        public string pcName { get; private set; }
        public string pcSign { get; private set; }
        public bool deduct { get; private set; }
        /// <summary>
        /// Unlike the other properties, this has a public setter; it is 1 unless the constructor is
        /// given another mode.
        /// </summary>
        public int mode { get; set; }

        public PaycodeValue(string pcName, string pcSign, bool deduct,int _mode = 1)
        {
            this.pcName = pcName;
            this.pcSign = pcSign;
            this.deduct = deduct;
            this.mode = _mode;
        }
    }
}
