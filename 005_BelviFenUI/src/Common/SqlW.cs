/*
 * Builds up a query condition string and a matching display text, starting either empty or from
 * given values. Each call to combinesql appends a non-empty piece followed by a connector, so
 * after any append the SQL text ends with " and " or " or ".
 */
using BelviFen.Global;
using BelviFen.Global.Utilities;

namespace BelviFen.UI.Common
{
    public class SqlW
    {
        private string _sColumns;
        private string _sqlString;

        public SqlW()
        {
            this._sqlString = "";
            this._sColumns = "";
        }

        public SqlW(string sql, string sColumns)
        {
            this._sqlString = sql;
            this._sColumns = sColumns;
        }

        /// <summary>
        /// Example: starting from "", combinesql("a=1", "A", true) and then combinesql("b=2", "B",
        /// false) gives sqlString "a=1 and b=2 or " and sColumns "A&lt;/br&gt;B&lt;/br&gt;". fuhao
        /// only picks the SQL connector; both branches add the same line break.
        /// </summary>
        public void combinesql(string sql, string sColumns, bool fuhao)
        {
            // Skips both strings when sql has no length, so a column text paired with an empty
            // condition is dropped too.
            if (StringExtendMethod.Length(sql) > 0.0)
            {
                this._sqlString = this._sqlString + sql;
                this._sColumns = this._sColumns + sColumns;
                if (fuhao)
                {
                    this._sqlString = this._sqlString + " and ";
                    this._sColumns = this._sColumns + "</br>";
                }
                else
                {
                    this._sqlString = this._sqlString + " or ";
                    this._sColumns = this._sColumns + "</br>";
                }
            }
        }

        public string sColumns
        {
            get
            {
                return this._sColumns;
            }
            set
            {
                this._sColumns = value;
            }
        }

        public string sqlString
        {
            get
            {
                return this._sqlString;
            }
            set
            {
                this._sqlString = value;
            }
        }
    }
}
