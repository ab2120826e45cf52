/*
 * Holds four values set together by the constructor (a SQL text, a label, a column text and a
 * selection flag) and exposes each one through a read/write property with no checks, so any of
 * them can later be replaced on its own, including with null.
 */
namespace BelviFen.UI.Common
{
    public class Para
    {
        private string _sqlString;
        private string _title;
        private string _columns;
        private bool isselect;

        /// <summary>
        /// Stores the arguments exactly as given: sLabel backs title and selectflag backs
        /// selectFlag, so a null sql or label is kept and later returned as null.
        /// </summary>
        public Para(string sql, string sLabel, string sColumns, bool selectflag)
        {
            this._sqlString = sql;
            this._title = sLabel;
            this._columns = sColumns;
            this.isselect = selectflag;
        }

        public string columns
        {
            get
            {
                return this._columns;
            }
            set
            {
                this._columns = value;
            }
        }

        public bool selectFlag
        {
            get
            {
                return this.isselect;
            }
            set
            {
                this.isselect = value;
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

        public string title
        {
            get
            {
                return this._title;
            }
            set
            {
                this._title = value;
            }
        }
    }
}
