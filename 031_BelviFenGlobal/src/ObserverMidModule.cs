/*
 * Static message hub: any code subscribes to EventSend and any code calls SendMessage. SendMessage
 * forwards sender and message to every subscriber in subscription order and does nothing when none
 * is attached.
 */
using System.Runtime.CompilerServices;

namespace BelviFen.Global.Utilities
{
    //创建一个消息类
    public partial class ObserverMidModule
    {
        public delegate void MsgDlg(object sender, object args);
        /// <summary>
        /// Static, so subscribers stay attached for the life of the process until they are removed.
        /// </summary>
        private static MsgDlg eventSendHandler;    //初始化一个委托
        //创建触发器
        public static event MsgDlg EventSend
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                eventSendHandler += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                eventSendHandler -= value;
            }

        }
        //触发发送功能
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SendMessage(object sender, object msg) { eventSendHandler?.Invoke(sender, msg); }
    }
}
