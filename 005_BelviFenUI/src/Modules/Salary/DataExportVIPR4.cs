/*
 * Builds the same kind of fixed-width lines as DataExportVIPR3 but with wider fields, and writes
 * them through FileHelper.
 */
using System.Data;

namespace BelviFen.UI.Modules.Salary
{
    public class DataExportVIPR4 : IDataExport
    {
        public const char FillChar = '0';
        public const char SpaceChar = ' ';
        public const char MinusChar = '-';

        public bool Export(DataTable dt, string fileName)
        {
            string[] strs = DataTable2StrArray(dt);
            FileHelper fileHelper = new FileHelper();
            return fileHelper.Write(strs, fileName);
        }
        public string[] DataTable2StrArray(DataTable dt)
        {
            // An empty table gives no lines, and so an empty file.
            string[] result = new string[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Same column layout as DataExportVIPR3, except that column 1 is zero-padded to 3
                // and the six time columns 4, 6, 8, 10, 12 and 14 to 11; column 3 stays at 8. Each
                // odd column after a time column is padded to 1 with '-', so only an empty value
                // becomes "-". Column 16 is skipped, and 13 spaces come before column 17. PadLeft
                // does not truncate, so overlong values shift later fields. For example, column 4
                // "123" gives "00000000123".
                result[i] = dt.Rows[i][0].ToString() +                    //作業コード,                            
                            dt.Rows[i][1].ToString().PadLeft(3, FillChar) +     //カズドースウ用,
                            dt.Rows[i][2].ToString() +                    //カズドカンジ使用,項目開始位置,項目終了位置,備考
                            dt.Rows[i][3].ToString().PadLeft(8, FillChar) +    //勤務日数,00000001= 00000100,1=日田,3=和暦
                            dt.Rows[i][4].ToString().PadLeft(11, FillChar) +    //勤務時間
                            dt.Rows[i][5].ToString().PadLeft(1, MinusChar) +   //TM
                            dt.Rows[i][6].ToString().PadLeft(11, FillChar) +    //代勤時間
                            dt.Rows[i][7].ToString().PadLeft(1, MinusChar) +   //TM
                            dt.Rows[i][8].ToString().PadLeft(11, FillChar) +    //遅刻時間
                            dt.Rows[i][9].ToString().PadLeft(1, MinusChar) +   //TM
                            dt.Rows[i][10].ToString().PadLeft(11, FillChar) +    //早退時間
                            dt.Rows[i][11].ToString().PadLeft(1, MinusChar) +   //TM
                            dt.Rows[i][12].ToString().PadLeft(11, FillChar) +    //休出時間
                            dt.Rows[i][13].ToString().PadLeft(1, MinusChar) +   //TM
                            dt.Rows[i][14].ToString().PadLeft(11, FillChar) +    //休暇時間
                            dt.Rows[i][15].ToString().PadLeft(1, MinusChar) +   //TM
                            " ".PadLeft(13, SpaceChar) +
                            dt.Rows[i][17].ToString();

            }
            return result;
        }        
    }
}
