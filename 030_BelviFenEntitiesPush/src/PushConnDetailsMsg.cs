/*
 * Packs one connection event into a log entry: its source IP, request kind, message text, time and
 * severity. It renders the entry as labelled multi-line text.
 */
using System;
using System.Linq;
using System.Text;


namespace BelviFen.Entities.Push
{
    public class PushConnDetailsMsg
    {
        public PushConnDetailsMsg(MsgType type, string ip, string requestType, string msg, DateTime? dTime = null)
        {
            this.IPAddress = ip;
            // Stores the enum name as text. NORMAL, DEBUG and EXCEPTION share values with Log,
            // Debug and Error, so this code does not fix which of the two names appears.
            this.MsgType = type.ToString();
            this.RequestType = requestType;
            this.Content = msg;
            // If dTime is missing, the time defaults to local DateTime.Now at construction.
            this.MsgTime = null == dTime ? DateTime.Now : dTime.Value;
        }

        public string IPAddress { get; set; }
        public string MsgType { get; set; }
        public string RequestType { get; set; }
        public string Content { get; set; }
        public DateTime MsgTime { get; set; }

        public override string ToString()
        {
            string padding = "                 \t";
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("       Type = ").Append(this.MsgType.ToString());
            // AppendLine ends each line with the padding, and the next label follows on a new
            // line. The type label's own line break puts the type value at the start of the second
            // line.
            sb.AppendLine(padding).Append("   DateTime = ").Append(this.MsgTime.ToString("yyyy-MM-dd HH:mm:ss ffff"));
            sb.AppendLine(padding).Append("  IPAddress = ").Append(this.IPAddress);
            sb.AppendLine(padding).Append("RequestType = ").Append(this.RequestType);
            sb.AppendLine(padding).Append("    Content = ").Append(this.Content);
            return sb.ToString();
        }
    }
}
