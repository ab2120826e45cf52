namespace BelviFen.Entities.Push
{
    /// <summary>
    /// Level of a connection log entry; the name is stored as text in PushConnDetailsMsg.
    /// </summary>
    public enum MsgType
    {
        Log = 0,
        Debug = 1,
        Error = 2,

        // Names the push status events use.
        NORMAL = Log,
        DEBUG = Debug,
        EXCEPTION = Error,
    }
}
