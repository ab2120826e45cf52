/*
 * Loads delimited text files, Excel sheets and driver-read text exports into DataTables.
 * ImportText reads a GB2312 file whose first line gives the column names. ImportFromExcel first
 * tries ReadFirstSheet, which uses ExcelDataReader. When that fails, it builds an ODBC text-driver
 * or Jet connection string for GetDataSet. GetDataSet maps source rows onto five fixed columns
 * (Badgenumber, CARDNO, Name, passwd, DEFAULTDEPTID), left-padding badge numbers with zeros to
 * four digits. errormessage is set only by ReadFirstSheet's catch and is not cleared if the
 * fallback then succeeds.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.Odbc;

namespace BelviFen.Global.Utilities
{
    public class ImportBase
    {
        /// <summary>
        /// 从文本文件中导入
        /// </summary>
        /// <param name="fileName">文件名称</param>
        /// <param name="splitstr">字段分割符号</param>
        /// <param name="errormessage">消息</param>
        /// <returns>DataTable</returns>
        public static DataTable ImportText(string fileName, char splitstr, out string errormessage)
        {
            errormessage = "";
            DataTable dt = new DataTable();
            // The comparison is case-sensitive: only ".txt" and ".csv" are read, and any other
            // extension returns null.
            if (System.IO.Path.GetExtension(fileName) == ".txt" || System.IO.Path.GetExtension(fileName) == ".csv")
            {
                System.IO.StreamReader reader;
                // When the file does not exist, a message box is shown and null returned before
                // any table is built.
                if (System.IO.File.Exists(fileName))
                {
                    reader = new System.IO.StreamReader(fileName, Encoding.GetEncoding("gb2312"));
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("选择的文本文件已被使用，请先关闭打开" + fileName);
                    return null;
                }
                string str = reader.ReadLine();

                string[] _strFieldName = null;
                // With a tab separator, empty header fields are dropped, so "a\t\tb" gives columns
                // a and b; other separators keep empty fields.
                if (splitstr == '	')
                    _strFieldName = str.Split(new char[] { splitstr }, StringSplitOptions.RemoveEmptyEntries);
                else
                    _strFieldName = str.Split(new char[] { splitstr });



                // Adding two header fields with the same name throws a DuplicateNameException from
                // the column collection.
                for (int i = 0; i < _strFieldName.Length; i++)
                {
                    dt.Columns.Add(new DataColumn(_strFieldName[i]));
                }
                // Reading stops at end of file or at the first empty line, so lines after a blank
                // line are never imported.
                while (str != null && str != "")
                {
                    str = reader.ReadLine();
                    if (str != null && str != "")
                    {


                       
                            DataRow row = dt.NewRow();

                            // Cell i goes to column i. A line with fewer cells leaves the trailing
                            // columns DBNull, and one with more cells throws at row[i]. Data lines
                            // keep empty cells even for tabs.
                            string[] cells = str.Split(splitstr);

                            for (int i = 0; i < cells.Length; i++)
                                row[i] = cells[i];
                            dt.Rows.Add(row);
                        
                    }
                }


                reader.Close();
                reader.Dispose();
                return dt;
            }
            // Any other extension gives null while errormessage stays empty.
            return null;
        }

        /// <summary>
        /// 通过连接对象进行导入
        /// </summary>
        /// <param name="connStr">连接对象的数据</param>
        /// <returns>数据集合</returns>
        protected static DataTable GetDataSet(string connStr)
        {
            // Stays null when neither branch matches, when the text query returns no rows, or when
            // every Excel attempt throws before the table is created.
            DataTable dt = null;
            // This branch runs only when the lowercased connection string contains "(*.txt" after
            // its first character.
            if (connStr.ToLower().IndexOf("(*.txt") > 0)
            {
                OdbcConnection Conn = new OdbcConnection(connStr);
                // The table name is the file name after "Dbq=" (any case), without its extension, plus
                // ".txt"; "]" is doubled so it stays inside the bracketed name.
                string tableName = System.IO.Path.GetFileNameWithoutExtension(connStr.Substring(connStr.IndexOf("dbq=", StringComparison.OrdinalIgnoreCase) + 4)) + ".txt";
                // Only rows with pin above zero are read, sorted by pin so that equal pins sit
                // next to each other for the duplicate check below.
                string qtt = "select * from [" + tableName.Replace("]", "]]") + "] where pin>0 order by pin";
                OdbcCommand Command = new OdbcCommand(qtt, Conn);
                OdbcDataAdapter da = new OdbcDataAdapter(Command);
                DataSet ds = new DataSet();
                // The schema path is the Dbq file's directory plus "schema.ini", with every
                // backslash doubled before it is passed to ReadXmlSchema.
                ds.ReadXmlSchema((System.IO.Path.GetDirectoryName(connStr.Substring(connStr.IndexOf("dbq=", StringComparison.OrdinalIgnoreCase) + 4)) + "\\schema.ini").Replace(@"\", @"\\"));
                da.Fill(ds);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dt = new DataTable();
                    dt.Columns.Add("Badgenumber");
                    dt.Columns.Add("CARDNO");
                    dt.Columns.Add("Name");
                    dt.Columns.Add("passwd");
                    dt.Columns.Add("DEFAULTDEPTID");
                    //计算出每个人员的前面补0的长度
                    int len = ds.Tables[0].Rows[0]["pin"].ToString().Length;
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        DataRow row = dt.NewRow();
                        if (i == 0)
                        {
                            len = ds.Tables[0].Rows[i]["pin"].ToString().Length;
                            // PadLeft(4, '0') turns pin "7" into "0007" and leaves "12345"
                            // unchanged.
                            row["Badgenumber"] = ds.Tables[0].Rows[i]["pin"].ToString().PadLeft(4, '0');
                        }
                        else
                        {
                            // Rows whose numeric pin equals the previous row's are skipped, so
                            // pins 5, 5, 6 yield only "0005" and "0006".
                            if (Convert.ToInt32(ds.Tables[0].Rows[i]["pin"]) == Convert.ToInt32(ds.Tables[0].Rows[i - 1]["pin"]))
                            {
                                len = ds.Tables[0].Rows[i]["pin"].ToString().Length;
                                continue;
                            }
                            // These checks pad to four digits like PadLeft above, e.g. "42"
                            // becomes "0042". The lengths are disjoint, so exactly one of them
                            // applies to a non-empty pin.
                            if (ds.Tables[0].Rows[i]["pin"].ToString().Length == 1)
                                row["Badgenumber"] = "000" + ds.Tables[0].Rows[i]["pin"];
                            if (ds.Tables[0].Rows[i]["pin"].ToString().Length == 2)
                                row["Badgenumber"] = "00" + ds.Tables[0].Rows[i]["pin"];
                            if (ds.Tables[0].Rows[i]["pin"].ToString().Length == 3)
                                row["Badgenumber"] = "0" + ds.Tables[0].Rows[i]["pin"];
                            if (ds.Tables[0].Rows[i]["pin"].ToString().Length > 3)
                                row["Badgenumber"] = ds.Tables[0].Rows[i]["pin"];

                        }
                        // Source columns cardno, name, pri and group fill CARDNO, Name, passwd and
                        // DEFAULTDEPTID; a source table lacking any of them throws here.
                        row["CARDNO"] = ds.Tables[0].Rows[i]["cardno"];
                        row["Name"] = ds.Tables[0].Rows[i]["name"];
                        row["passwd"] = ds.Tables[0].Rows[i]["pri"];
                        row["DEFAULTDEPTID"] = ds.Tables[0].Rows[i]["group"];
                        dt.Rows.Add(row);
                    }
                }
            }
            // This branch runs only when the lowercased connection string contains "excel 8.0" after
            // its first character.
            if (connStr.ToLower().IndexOf("excel 8.0") > 0)
            {
                OleDbConnection Conn = new OleDbConnection(connStr);
                OleDbDataAdapter da = null;
                // The sheet names are tried in this order. A name whose query or mapping throws is
                // skipped by the catch, and the first one that completes ends the loop.
                string[] strs = new string[3] { "Sheet1$", "sheet1$", "Sheet1" };
                for (int i = 0; i < strs.Length; i++)
                {
                    // Because the connection uses HDR=NO, the columns are named F1, F2 and so on,
                    // and rows are ordered by the first column.
                    string qtt = "select * from [" + strs[i] + "] order by F1";
                    OleDbCommand Command = new OleDbCommand(qtt, Conn);
                    da = new OleDbDataAdapter(Command);
                    DataSet ds1 = new DataSet();
                    try
                    {
                        da.Fill(ds1);
                        dt = new DataTable();
                        dt.Columns.Add("Badgenumber");
                        dt.Columns.Add("CARDNO");
                        dt.Columns.Add("Name");
                        dt.Columns.Add("passwd");
                        dt.Columns.Add("DEFAULTDEPTID");
                        for (int j = 0; j < ds1.Tables[0].Rows.Count; j++)
                        {
                            DataRow row = dt.NewRow();

                            // F1 "7" becomes "0007". An empty cell has length 0, so it falls to
                            // the else branch and is copied unpadded.
                            if (ds1.Tables[0].Rows[j]["F1"].ToString().Length == 1)
                                row["Badgenumber"] = "000" + ds1.Tables[0].Rows[j]["F1"];
                            else if (ds1.Tables[0].Rows[j]["F1"].ToString().Length == 2)
                                row["Badgenumber"] = "00" + ds1.Tables[0].Rows[j]["F1"];
                            else if (ds1.Tables[0].Rows[j]["F1"].ToString().Length == 3)
                                row["Badgenumber"] = "0" + ds1.Tables[0].Rows[j]["F1"];
                            else
                                row["Badgenumber"] = ds1.Tables[0].Rows[j]["F1"];

                            // A sheet with fewer than five columns throws here, and the next sheet
                            // name is tried.
                            row["CARDNO"] = ds1.Tables[0].Rows[j]["F2"];
                            row["Name"] = ds1.Tables[0].Rows[j]["F3"];
                            row["passwd"] = ds1.Tables[0].Rows[j]["F4"];
                            row["DEFAULTDEPTID"] = ds1.Tables[0].Rows[j]["F5"];

                            dt.Rows.Add(row);
                        }

                        break;
                    }
                    catch
                    {

                        continue;
                    }
                }
            }

            return dt;
        }


        /// <summary>
        /// 从Excel或文本文件中导入
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="errormessage">消息</param>
        /// <returns>数据集</returns>
        public static DataTable ImportFromExcel(string fileName, out string errormessage)
        {
            errormessage = "";
            // Jet (OleDb) is Windows-only: the first sheet is read with ExcelDataReader (.xls and
            // .xlsx), its first row taken as the header; the Jet path below is the fallback.
            DataTable sheet = ReadFirstSheet(fileName, ref errormessage);
            // Any table is returned as soon as the reader succeeds, even one with no rows, so the
            // Jet path runs only after an exception.
            if (sheet != null)
            {
                return sheet;
            }
            string cons = null;
            // With HDR=NO the columns are named F1, F2, ... by position and the first sheet row is
            // read as data.
            cons = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + @";Extended Properties='Excel 8.0;HDR=NO'";
            DataTable dt = null;
            // A ".txt" anywhere after the first character of the lowercased name selects the text
            // driver; everything else goes to Jet.
            if (fileName.ToLower().IndexOf(".txt") > 0)
            {
                // This string contains "(*.txt" and "DBQ=", which GetDataSet looks for to take its
                // ODBC branch and to find the file path.
                dt = GetDataSet(@"Driver={Microsoft Text Driver (*.txt; *.csv)}; DBQ=" + fileName);
            }
            else
                dt = GetDataSet(cons);

            return dt;

        }

        /// <summary>
        /// On any exception, such as a missing file or an unrecognised format, it stores the
        /// message in errormessage and returns null, so the caller falls back.
        /// </summary>
        private static DataTable ReadFirstSheet(string fileName, ref string errormessage)
        {
            try
            {
                using (System.IO.FileStream stream = System.IO.File.OpenRead(fileName))
                using (ExcelDataReader.IExcelDataReader reader = ExcelDataReader.ExcelReaderFactory.CreateReader(stream))
                {
                    DataTable dt = new DataTable();
                    while (reader.Read())
                    {
                        // The first row only fixes the column count; its values are discarded and
                        // the columns get default names.
                        if (dt.Columns.Count == 0)
                        {
                            for (int i = 0; i < reader.FieldCount; i++)
                                dt.Columns.Add();
                            continue;
                        }
                        DataRow row = dt.NewRow();
                        // Values are converted with Convert.ToString, so null cells become "".
                        // Cells beyond the first row's width are dropped.
                        for (int i = 0; i < reader.FieldCount && i < dt.Columns.Count; i++)
                            row[i] = Convert.ToString(reader.GetValue(i));
                        dt.Rows.Add(row);
                    }
                    return dt;
                }
            }
            catch (Exception e)
            {
                errormessage = e.Message;
                return null;
            }
        }
    }
}
