/*
 * Raises the static PushConnDetailsEvent to send push-service log entries to subscribers. Each
 * entry is a PushConnDetailsMsg with a message kind (exception, debug or normal), an IP, a type
 * and the text, and it is passed as the event's sender with an empty EventArgs. Every helper
 * returns at once when no handler is subscribed.
 */
using System;
using BelviFen.Entities.Push;

namespace BelviFen.BLL.Push
{
    public class PushServiceActionEvent
    {
        public static event EventHandler PushConnDetailsEvent;

        public static void Exception(string msg, string type)
        {
            if (PushConnDetailsEvent == null)
            {
                return;
            }
            PushConnDetailsEvent(new PushConnDetailsMsg(MsgType.EXCEPTION, "", type, msg), new EventArgs());
        }

        /// <summary>
        /// Takes type before ip and msg, unlike Exception, which takes msg first and always sends
        /// an empty IP.
        /// </summary>
        public static void Exceptions(string type, string ip, string msg)
        {
            if (PushConnDetailsEvent == null)
            {
                return;
            }
            PushConnDetailsEvent(new PushConnDetailsMsg(MsgType.EXCEPTION, ip, type, msg), new EventArgs());
        }

        public static void Debug(string msg, string type)
        {
            if (PushConnDetailsEvent == null)
            {
                return;
            }
            PushConnDetailsEvent(new PushConnDetailsMsg(MsgType.DEBUG, "", type, msg), new EventArgs());
        }
        public static void Debugs(string ip, string type, string msg)
        {
            if (PushConnDetailsEvent == null)
            {
                return;
            }
            PushConnDetailsEvent(new PushConnDetailsMsg(MsgType.DEBUG, ip, type, msg), new EventArgs());
        }

        /// <summary>
        /// Sends MsgType.NORMAL; type and ip default to empty strings when they are omitted.
        /// </summary>
        public static void Log(string msg, string type = "", string ip = "")
        {
            if (PushConnDetailsEvent == null)
            {
                return;
            }
            PushConnDetailsEvent(new PushConnDetailsMsg(MsgType.NORMAL, ip, type, msg), new EventArgs());
        }

    }
}
