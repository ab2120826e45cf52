namespace BelviFen.Global.Utils
{
    /// <summary>
    /// 推送枚举
    /// </summary>
    public class PushEnum
    {
    }
    /// <summary>
    /// 推送服务同服务状态枚举
    /// </summary>
    public enum PushServerStatusEnum
    {
        // 服务不存在
        NotExist = 0,
        // 未启用
        NotEnabled = 1,
        // 启动中
        Starting = 10,
        // 运行中
        Running = 20,
        // 暂停中 暂停后不接受设备请求直至启动
        Pause = 30,
        // 停止中 停止后不接受设备请求直至重启
        Stop = 40,
        // 关闭中
        Closing = 50,
        // 已关闭
        Closed = 60,
        // 重启
        Restart = 80,
        // 线程关闭
        ThreadClose = 100,
        // 进程关闭
        ProcessShutdown = 200,
    }
    ///<summary>
    /// 协议
    ///<summary>
    public enum Protocols
    {
        ///<summary>
        /// http
        ///<summary>
        http,
        ///<summary>
        /// https
        ///<summary>
        https,
    }

    /// <summary>
    /// Connection mode as kept in Terminal.connection_model (CommonString.ConnectionMode)
    /// </summary>
    public enum TCPMode
    {
        Push = 3,
    }

    /// <summary>
    /// Command type of a push command
    /// </summary>
    public enum DeviceCmdType
    {
        None = 0,
    }
}
