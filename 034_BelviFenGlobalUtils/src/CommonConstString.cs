using System.Text;

namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 通用常量类
    /// 设备推送服务
    /// </summary>
    public class CommonConstString
    {
        #region 语言处理

        /// <summary>
        /// ASCII
        /// </summary>
        public static readonly Encoding BasicEncoding = Encoding.ASCII;//english，smartphone，tablet，ASCII
        /// <summary>
        /// 编码 GB2312
        /// </summary>
        public static readonly Encoding ChineseEncoding = Encoding.GetEncoding("GB2312");
        /// <summary>
        /// 编码utf-8
        /// </summary>
        public static readonly Encoding OtherLanguageEncoding = Encoding.UTF8;
        #endregion

        #region 系统设置-设备命令配置
        /// <summary>
        /// 设备一次从推送接收一次最多获取指令数据，取值范围（1-... //1/50）--新建
        /// </summary>
        public static readonly int GetDBDataCount_Cmd = 10;

        /// <summary>
        /// 设备命令数据整理项数，取值范围（0,200-20000）
        /// </summary>
        public static readonly int DelDBData_Count_Cmd = 5000;

        /// <summary>
        /// 设备命令数据溢出项数，取值范围（1-...）
        /// </summary>
        public static readonly int DelDBData_OverrunCount_Cmd = 500;

        #endregion

        #region 系统设置-照片配置
        /// <summary>
        ///考勤照片本地存放路径
        /// </summary>
        public static string AttPhotoDirectory = string.Empty;

        /// <summary>
        /// 生物模板照片本地存放路径
        /// </summary>
        public static string BioPhotoDirectory = string.Empty;

        /// <summary>
        /// 人员照片本地存放路径
        /// </summary>
        public static string UserPhotoDirectory = string.Empty;
        #endregion

        #region 系统设置-设备推送配置
        /// <summary>
        /// 推送服务时区
        /// </summary>
        public static int PushServiceTimeZone { get; set; }

        /// <summary>
        /// 记录日志
        /// </summary>
        public static bool PushServiceIsWriteLog = false;

        /// <summary>
        /// 记录临时数据
        /// </summary>
        public static bool PushServiceIsWriteTmpData = false;

        /// <summary>
        /// 显示提示框
        /// </summary>
        public static bool PushServiceShowMessageFrm = false;
        #endregion
    }

}
