using System;
using System.Collections.Generic;
using BelviFen.Global;

namespace BelviFen.Global
{
    /// <summary>
    /// The stage a data event reports: under way (进度) or finished (结束).
    /// </summary>
    public enum DataProcessType
    {
        进度,
        结束
    }
}

namespace BelviFen.Terminal
{
    public delegate void MethodDelegate();

    public delegate GetUsersInfoEventArgs Delegate_GetUsersInfo(int withTemplates, int withFaces);

    public delegate GetPunchesEventArgs Delegate_GetPunches(DateTime start, DateTime end, int byTime, int clear);

    public delegate Result Delegate_DoSendData();

    public delegate Result Delegate_DoDeleteData();

    /// <summary>
    /// The outcome of sending or deleting data.
    /// </summary>
    public class Result
    {
        public bool Success;
        public string Message;
    }

    /// <summary>
    /// What an asynchronous terminal job tells when it ends.
    /// </summary>
    public class TerminalEventArgs : EventArgs
    {
        public bool Result;
        public string ErrorCode = string.Empty;
        public string ErrorMessage = string.Empty;
        public DataProcessType Type;
        public Exception Exception;
    }

    public class GetUsersInfoEventArgs : TerminalEventArgs
    {
        public List<DataType.User> Users = new List<DataType.User>();
        public List<DataType.Template> Templates = new List<DataType.Template>();
        public List<DataType.Template> Faces = new List<DataType.Template>();
    }

    public class GetPunchesEventArgs : TerminalEventArgs
    {
        public List<DataType.Punches> Punches = new List<DataType.Punches>();
    }

    public class SendUsersInfoEventArgs : TerminalEventArgs
    {
    }
}
