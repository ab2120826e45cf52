/*
 * Parses and rebuilds a colon-separated supplement record kept alongside a command. The
 * constructor splits the text and assigns each field by its position, matched against the integer
 * values of CmdContentSupplementType, and StandardData writes the properties back in the same
 * positional layout. Numeric fields are normalised while parsing, so a parse-and-rebuild round
 * trip can change the text. The properties can also be set directly, as CmdTmpEntity does when it
 * builds a record without parsing. IsBioTemplate tells template and vein records apart from other
 * main types.
 */
using System;
using System.Linq;
using BelviFen.Global.Utils;

namespace BelviFen.Entities.Push
{
    /// <summary>
    /// cmd数据库，数据内容补充实体
    /// </summary>
    public class CmdContentSupplementEntitie
    {
        /// <summary>
        /// 冒号符
        /// </summary>
        private const char sign = ':';

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="data">如果是标准的数据则分析否则：不作分析。为空则不作分析 在默认为空</param>
        /// <param name="cmdId">cmd数据库表tmpData的Id</param>
        public CmdContentSupplementEntitie(string data = "", int cmdId = 0)
        {
            OldData = data;
            CmdId = cmdId;

            // Null, empty or whitespace input leaves every parsed property at its default: null
            // strings, zero numbers and enum value 0.
            if (string.IsNullOrWhiteSpace(data))
            {
                return;
            }

            int _number = 0;
            string _field = string.Empty;
            // The index of each split field selects the property through the case labels, so the
            // integer values of CmdContentSupplementType define the layout. Fields at indexes with
            // no matching case, such as extra trailing fields, are ignored, and fields missing
            // from the end keep their defaults.
            var _fields = data.Split(sign);
            for (var i = 0; i < _fields.Length; i++)
            {
                _field = _fields[i];
                switch (i)
                {
                    case (int)CmdContentSupplementType.MainType:
                        if (!int.TryParse(_field, out _number))
                            _number = 0;
                        // Unparseable text and negative numbers both become 0. For example, "abc"
                        // and "-5" each give 0, while "7" is kept. The same rule applies to
                        // Position, DataType, DataNo and DataIndex.
                        _number = _number < 0 ? 0 : _number;
                        MainType = (CmdContentSupplementMainType)_number;
                        break;
                    case (int)CmdContentSupplementType.DataName:
                        // Blank text is stored as an empty string. A field absent from the input
                        // leaves the property null instead.
                        DataName = string.IsNullOrWhiteSpace(_field) ? "" : _field;
                        break;
                    case (int)CmdContentSupplementType.Position:
                        if (!int.TryParse(_field, out _number))
                            _number = 0;
                        _number = _number < 0 ? 0 : _number;
                        Position = (CmdContentSupplementPositionType)_number;
                        break;
                    case (int)CmdContentSupplementType.DataType:
                        if (!int.TryParse(_field, out _number))
                            _number = 0;
                        _number = _number < 0 ? 0 : _number;
                        DataType = _number;
                        break;
                    case (int)CmdContentSupplementType.DataNo:
                        if (!int.TryParse(_field, out _number))
                            _number = 0;
                        _number = _number < 0 ? 0 : _number;
                        DataNo = _number;
                        break;
                    case (int)CmdContentSupplementType.DataIndex:
                        if (!int.TryParse(_field, out _number))
                            _number = 0;
                        _number = _number < 0 ? 0 : _number;
                        DataIndex = _number;
                        break;
                    case (int)CmdContentSupplementType.DataVersion:
                        DataVersion = string.IsNullOrWhiteSpace(_field) ? "" : _field;
                        break;
                }
            }
        }

        /// <summary>
        /// 原生数据
        /// </summary>
        private string OldData = string.Empty;
        /// <summary>
        /// 原生数据长度
        /// </summary>
        private int CmdMultiTypeLength = Enum.GetNames(typeof(CmdContentSupplementType)).Length;
        /// <summary>
        /// 标准数据类型
        /// </summary>
        public string StandardData
        {
            get
            {
                // The array is sized by the number of enum names and indexed by each value's
                // integer, so this relies on the values running from 0 to one less than that
                // count.
                string[] _content = new string[CmdMultiTypeLength];
                string _data = string.Empty;
                // Every enum value is visited in turn, so each position in the output gets exactly
                // one field.
                foreach (CmdContentSupplementType dataType in Enum.GetValues(typeof(CmdContentSupplementType)))
                {
                    switch (dataType)
                    {
                        case CmdContentSupplementType.MainType:
                            _data = ((int)MainType).ToString();
                            break;
                        case CmdContentSupplementType.DataName:
                            _data = DataName;
                            break;
                        case CmdContentSupplementType.Position:
                            _data = ((int)Position).ToString();
                            break;
                        case CmdContentSupplementType.DataType:
                            _data = DataType.ToString();
                            break;
                        case CmdContentSupplementType.DataNo:
                            _data = DataNo.ToString();
                            break;
                        case CmdContentSupplementType.DataIndex:
                            _data = DataIndex.ToString();
                            break;
                        case CmdContentSupplementType.DataVersion:
                            _data = DataVersion;
                            break;
                        // Enum members not handled above are written as empty fields.
                        default:
                            _data = string.Empty;
                            break;
                    }
                    _content[(int)dataType] = _data;
                }
                // Fields are joined with the same colon used for parsing. Null strings, such as an
                // unset DataName, come out empty, and numeric fields that were never set come out
                // as 0.
                return string.Join(sign.ToString(), _content);
            }
        }
        /// <summary>
        /// 数据类型
        /// </summary>
        public CmdContentSupplementMainType MainType { set; get; }
        /// <summary>
        /// 指纹和矢静脉类型代表对应的人事编号；照片类型代表对应的照片名称；
        /// </summary>
        public string DataName { set; get; }
        /// <summary>
        /// 数据位置
        /// </summary>
        public CmdContentSupplementPositionType Position { set; get; }
        /// <summary>
        /// 指纹和矢静脉类型；
        /// </summary>
        public int DataType { set; get; }
        /// <summary>
        /// 指纹编号或者矢静脉编号
        /// </summary>
        public int DataNo { set; get; }
        /// <summary>
        /// 指纹和矢静脉编号指模序号
        /// </summary>
        public int DataIndex { set; get; }
        /// <summary>
        /// 指纹和矢静脉版本号
        /// </summary>
        public string DataVersion { set; get; }
        /// <summary>
        /// cmd的id 便于：查看和处理备注
        /// </summary>
        public int CmdId { set; get; }

        /// <summary>
        /// 是否为指纹和矢静脉模板
        /// </summary>
        public bool IsBioTemplate
        {
            get
            {
                // True only for the Template and vein main types.
                return MainType == CmdContentSupplementMainType.Template || MainType == CmdContentSupplementMainType.vein;
            }
        }
    }
}
