/*
 * Holds the number display settings of a report: whether decimals are shown, how many digits
 * follow the point, the standard numeric format string derived from that count, a localization
 * flag and a time span format code. Setting FractionalDigits is the only way DecimalFormat
 * changes.
 */
namespace BelviFen.Entities.Report
{
   public  class ReportDataDisplayDecimals
   {
       /// <summary>
       /// 是否显示小数
       /// </summary>
       public bool DisplayDecimals { get; set; }
       /// <summary>
       /// The initializer bypasses the setter, so DecimalFormat stays null until FractionalDigits
       /// is assigned at least once.
       /// </summary>
       private int _fractionalDigits = 0;
       /// <summary>
       ///小数点后显示数字位数
       /// </summary>
       public int FractionalDigits
       {
           get {return _fractionalDigits; }
           set
           {
               // Negative counts are clamped to zero, so DecimalFormat is always a valid
               // fixed-point format. For example, 2 gives "F2", and -3 becomes 0 and gives "F0".
               if (value <= 0)
                   value = 0;
               _fractionalDigits = value;
               DecimalFormat = string.Format("F{0}",_fractionalDigits);
           }
       }
       /// <summary>
       /// 显示样式
        /// </summary>
       public string DecimalFormat { get; private set; }
       
       /// <summary>
       /// 是否使用本地化
       /// </summary>
       public bool EnabledInLocalizedReports { get; set; }

       /// <summary>
       /// 浅拷贝
       /// </summary>
       public ReportDataDisplayDecimals Copy()
       {
           // Shallow copy; DecimalFormat carries over with its digit count.
           return (ReportDataDisplayDecimals)MemberwiseClone();
       }

       #region 对象相等
       /// <summary>
       /// 对象相等
       /// </summary>
       /// <param name="other"></param>
       /// <returns></returns>
       public bool Equals(ReportDataDisplayDecimals other)
       {
           // DecimalFormat is not compared, because it follows from FractionalDigits once that has
           // been set.
           if (other != null
               && DisplayDecimals == other.DisplayDecimals
               && FractionalDigits == other.FractionalDigits
               && TimeSpanFormat == other.TimeSpanFormat
               && EnabledInLocalizedReports== other.EnabledInLocalizedReports
               )
           {
               return true; 
           }
           return false;
       }
       #endregion

       /// <summary>
       /// 显示Tiempo资料格式
       /// </summary>
       public int TimeSpanFormat { get; set; }
   }
}
