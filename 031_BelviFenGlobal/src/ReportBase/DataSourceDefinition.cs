/*
 * Holds the settings of one report column: the database field, its display caption, a format
 * string, a sort value, a width kept as text and, when it differs, the source field name. Each
 * property reads and writes its backing field directly with no checks. Null or empty values
 * therefore pass through unchanged, and the sort value defaults to 0.
 */
#region
#endregion 
namespace BelviFen.Global.ReportBase
{
    /// <summary>
    /// 数据源定义类
    /// </summary>
    public class DataSourceDefinition
    {
        private string fieldname; //数据库中的字段,如：Pin,CardNo,EName
        private string captionName; //对应的字段的中文名
        private string _fomatter;//字段显示的格式化
        private int factor; //排序值
        private string width;//0-200等的字符串
        private string originalFieldName;//记录与Fieldname不一致的原字段名
        public string Fieldname
        {
            set
            {
                this.fieldname = value;
            }
            get
            {
                return this.fieldname;
            }
        }
        public string CaptionName
        {
            get
            {
                return this.captionName;
            }
            set
            {
                this.captionName = value;
            }
        }

        public string Fomatter
        {
            get
            {
                return this._fomatter;
            }
            set
            {
                this._fomatter = value;
            }
        }

        public int Factor
        {
            get
            {
                return this.factor;
            }
            set
            {
                this.factor = value;
            }
        }

        /// <summary>
        /// Exposes the width field as text, and no numeric range is enforced here.
        /// </summary>
        public string ColumnWidth
        {
            get
            {
                return this.width;
            }
            set
            {
                this.width = value;
            }
        }

        public string OriginalFieldName
        {
            get
            {
                return this.originalFieldName;
            }
            set
            {
                this.originalFieldName = value;
            }
        }
    }
}
