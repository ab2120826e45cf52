/*
 * Pairs the main text of a server command with an optional supplement record. The supplement is
 * held only as a parsed CmdContentSupplementEntitie: setting CmdSupplementContent parses the text,
 * and reading it rebuilds the text through StandardData. The template/vein and photo constructors
 * fill the record's properties directly instead of parsing. The default constructor leaves the
 * record null, so the supplement reads as empty.
 */
using BelviFen.Global.Utils;

namespace BelviFen.Entities.Push
{
    /// <summary>
    /// 服务器发出的指令类
    /// </summary>
    public class CmdTmpEntity
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CmdTmpEntity()
        { }

        /// <summary>
        /// 构造函数 cmd表命令内容 非指纹和矢静脉类型
        /// </summary>
        /// <param name="mainContent">主要的命令内容：如“[{"cmd":"DATA UPDATE BIODATA Pin={0}\tNo={1}\tIndex={2}\tValid={3}\tDuress={4}\tMajorVer={5}\tMinorVer={6}\tFormat={7}\tTmp={8}"}]”</param>
        /// <param name="supplementContent">附加的命令内容；如："2:100001:1:00:00:9:10:1234;0:::::::::::PHOTOcom_100001.jpg"，为空则不存入数据库默认：""</param>
        public CmdTmpEntity(string mainContent, string supplementContent = "")
        {
            CmdMainContent = mainContent;
            // This goes through the CmdSupplementContent setter, so the text is parsed here. The
            // default "" leaves no record.
            CmdSupplementContent = supplementContent;
        }

        /// <summary>
        /// 构造函数 cmd表命令内容 指纹和矢静脉类型
        /// </summary>
        /// <param name="mainContent">主要的命令内容：如“[{"cmd":"DATA UPDATE BIODATA Pin={0}\tNo={1}\tIndex={2}\tValid={3}\tDuress={4}\tMajorVer={5}\tMinorVer={6}\tFormat={7}\tTmp={8}"}]”</param>
        /// <param name="type">指纹和矢静脉类类型</param>
        /// <param name="pin">对应的人事编号</param>
        /// <param name="bioNo">对应的指纹序号或者矢静脉序号</param>
        /// <param name="bioNoIndex">对应的指纹索引号或者矢静脉索引号</param>
        /// <param name="ver">指纹和矢静脉版本号 格式：10:12</param>
        /// <param name="isBio">是不是生物识别类型?false：静脉类型true：生物识别类型</param>
        public CmdTmpEntity(string mainContent, int type, string pin, int bioNo, int bioNoIndex, string ver, bool isBio = false)
        {
            CmdMainContent = mainContent;
            // isBio selects the Template main type, otherwise vein. The position is fixed to
            // Location, and the version string is stored as given.
            CmdSupplementContentModel = new CmdContentSupplementEntitie();
            CmdSupplementContentModel.MainType = isBio ? CmdContentSupplementMainType.Template : CmdContentSupplementMainType.vein;
            CmdSupplementContentModel.DataName = pin;
            CmdSupplementContentModel.Position = CmdContentSupplementPositionType.Location;
            CmdSupplementContentModel.DataType = type;
            CmdSupplementContentModel.DataNo = bioNo;
            CmdSupplementContentModel.DataIndex = bioNoIndex;
            CmdSupplementContentModel.DataVersion = ver;
        }

        /// <summary>
        /// 构造函数 cmd表命令内容 照片类型
        /// </summary>
        /// <param name="mainContent">主要的命令内容</param>
        /// <param name="photoName">对应的照片名称</param>
        /// <param name="photoTyoe">照片类型：检查和采集照片</param>
        public CmdTmpEntity(string mainContent, string photoName, CmdContentSupplementMainType photoTyoe)
        {
            CmdMainContent = mainContent;
            // Only main type, name and a Supplement position are set. DataType, DataNo and
            // DataIndex stay 0 and DataVersion stays null, which StandardData writes as an empty
            // field.
            CmdSupplementContentModel = new CmdContentSupplementEntitie();
            CmdSupplementContentModel.MainType = photoTyoe;
            CmdSupplementContentModel.DataName = photoName;
            CmdSupplementContentModel.Position = CmdContentSupplementPositionType.Supplement;
        }

        /// <summary>
        /// 主要的命令内容
        /// </summary>
        /// <value>The cmd main content.</value>
        public string CmdMainContent { get; set; }

        /// <summary>
        /// 完整的命令内容，包含指纹特征，照片数据
        /// </summary>
        /// <value>The cmd content.</value>
        public string CmdSupplementContent
        {
            get
            {
                // Without a record, the supplement reads as an empty string, not null.
                if (CmdSupplementContentModel == null)
                    return string.Empty;
                return CmdSupplementContentModel.StandardData;

            }
            set
            {
                // The old record is dropped before parsing, so a blank value leaves no record.
                // Because the text is parsed and later rebuilt, the value read back can differ
                // from the one set; for example, a negative number in a numeric field comes back
                // as 0.
                CmdSupplementContentModel = null;//清空实体；
                if (string.IsNullOrWhiteSpace(value)) return;
                CmdSupplementContentModel = new CmdContentSupplementEntitie(value, 0);
            }
        }

        /// <summary>
        /// cmd 标准数据格式实体数据
        /// </summary>
        private CmdContentSupplementEntitie CmdSupplementContentModel = null;
    }
}
