/*
 * Serializable pair of a column name and its width, with the width kept as a string.
 */
using System;

namespace BelviFen.Global.ReportBase
{
    [Serializable()]
    public class SelectedColumnInfo
    {
        private string _columnName;
        public string ColumnName
        {
            get { return this._columnName; }
            set { this._columnName = value; }
        }

        private string _columnWidth;
        public string ColumnWidth
        {
            get { return _columnWidth; }
            set { _columnWidth = value; }
        }
    }
}
