/*
 * Starts operations on a Terminal without blocking the caller and reports each finished operation
 * through an EventHandler. Every Do method stores the terminal in _ter, wraps one terminal method
 * in a delegate field and calls BeginInvoke with a private completion callback. That callback runs
 * when the work ends, turns the outcome into an event-args object and raises the matching handler
 * if one is attached. The callbacks read the delegate fields and _ter that the Do methods set, so
 * each field must still hold the value used at start time when the callback runs.
 */
using System;
using BelviFen.Global;

namespace BelviFen.Terminal
{
    public partial class Communicate
    {
        public EventHandler OnConnect;
        public MethodDelegate target_method;

        /// <summary>
        /// Kept as a field so GetUsersInfoCompleted can call EndInvoke on the same delegate
        /// instance that started the call.
        /// </summary>
        private Delegate_GetUsersInfo dele_getusrs;
        public EventHandler OnGetUsers;
        private GetUsersInfoEventArgs guie;
        
        private Delegate_GetPunches dele_getpunches;
        public EventHandler OnGetPunches;
        private GetPunchesEventArgs punches_args;
        
        private Delegate_DoSendData dele_sendusrs;
        public EventHandler OnSendUsers;
        private SendUsersInfoEventArgs send_users;

        private Delegate_DoDeleteData dele_deleteInfo;
        public EventHandler OnDeleteUsers;
        private SendUsersInfoEventArgs delete_users;

        /// <summary>
        /// Replaced by every Do call; the send and delete callbacks call EndDoSend and EndDoDelete
        /// on whichever terminal was stored last.
        /// </summary>
        private Terminal _ter;

        public void DoConnect(Terminal terminal)
        {
            _ter = terminal;

            target_method = _ter.Connect;
            // No state object is passed; MethodProcessCompleted finds the call through the
            // target_method field.
            target_method.BeginInvoke(MethodProcessCompleted, null);

        }
        public void DoGetData(Terminal terminal)
        {
            _ter = terminal;

            dele_getusrs = new Delegate_GetUsersInfo(_ter.GetData_Ex);
            dele_getusrs.BeginInvoke(0, 0, GetUsersInfoCompleted, null);

        }

        /// <summary>
        /// 获取考勤记录
        /// </summary>
        /// <param name="terminal">考勤机</param>
        public void DoGetPunches(Terminal terminal)
        {
            _ter = terminal;

            dele_getpunches = new Delegate_GetPunches(_ter.GetPunches_Ex);
            // Both date arguments are the same moment, DateTime.Now at the time of the call.
            dele_getpunches.BeginInvoke(DateTime.Now, DateTime.Now, 0, 0, GetPunchesCompleted, null);

        }

        public void DoSendData(Terminal terminal)
        {
            _ter = terminal;

            dele_sendusrs = new Delegate_DoSendData(_ter.DoSendData);
            // Completion is handed to the terminal's EndDoSend in SendUsersCompleted, not to this
            // delegate's EndInvoke.
            dele_sendusrs.BeginInvoke(SendUsersCompleted, null);

        }

        public void DoDeleteData(Terminal terminal)
        {
            _ter = terminal;

            dele_deleteInfo = new Delegate_DoDeleteData(_ter.DoDeleteData);
            dele_deleteInfo.BeginInvoke(DeleteUsersCompleted, null);
        }

        /// <summary>
        /// EndInvoke observes any exception thrown by Connect; OnConnect fires only when Connect
        /// completes without throwing.
        /// </summary>
        private void MethodProcessCompleted(IAsyncResult asyncResult)
        {
            try
            {
                target_method.EndInvoke(asyncResult);
            }
            catch (Exception)
            {
                return;
            }

            if (OnConnect != null)
                OnConnect(this, new EventArgs());
        }

        private void GetUsersInfoCompleted(IAsyncResult asyncResult)
        {
            // Created first so the catch block has an object to fill; on success it is replaced by
            // the object GetData_Ex returns.
            guie = new GetUsersInfoEventArgs();
            try
            {
                guie =dele_getusrs.EndInvoke(asyncResult);
            }
            catch (Exception ex)
            {
                guie.Result = false;
                guie.ErrorCode = string.Empty;
                // Prefixes the exception text with a tag naming the operation, so handlers can
                // tell which request failed.
                guie.ErrorMessage = "【获取数据】" + ex.Message;
                // On failure the type is DataProcessType.进度, while the send and delete callbacks
                // use DataProcessType.结束.
                guie.Type = Global.DataProcessType.进度;
                guie.Exception = ex;
            }

            // Raised on both success and failure; handlers tell them apart by Result.
            if (OnGetUsers != null)
                OnGetUsers(this, guie);
        }

        private void GetPunchesCompleted(IAsyncResult asyncResult)
        {
            punches_args = new GetPunchesEventArgs();
            try
            {
                punches_args = dele_getpunches.EndInvoke(asyncResult);
            }
            catch (Exception ex)
            {
                punches_args.Result = false;
                punches_args.ErrorCode = string.Empty;
                punches_args.ErrorMessage = "【获取考勤记录】" + ex.Message;
                punches_args.Type = Global.DataProcessType.进度;
                punches_args.Exception = ex;
            }

            if (OnGetPunches != null)
                OnGetPunches(this, punches_args);
        }

        private void SendUsersCompleted(IAsyncResult asyncResult)
        {
            send_users = new SendUsersInfoEventArgs();

            // There is no try/catch here; success or failure is read from result.Success.
            Result result=_ter.EndDoSend(asyncResult);

            // Both branches copy result.Message into ErrorMessage, so on success it carries the
            // terminal's message rather than an error.
            if (result.Success)
            {
                send_users.Result = true;
                send_users.ErrorMessage = result.Message ;
                send_users.Type = DataProcessType.结束;
            }
            else
            {
                send_users.Result = false;
                send_users.ErrorCode = string.Empty;
                send_users.ErrorMessage = result.Message;
                send_users.Type = Global.DataProcessType.结束;
                send_users.Exception = null;
            }
            if (OnSendUsers != null)
                OnSendUsers(this, send_users);
        }

        private void DeleteUsersCompleted(IAsyncResult asyncResult)
        {
            delete_users = new SendUsersInfoEventArgs ();

            // Works like SendUsersCompleted but ends the call through EndDoDelete and raises
            // OnDeleteUsers.
            Result result = _ter.EndDoDelete(asyncResult);

            if (result.Success)
            {
                delete_users.Result = true;
                delete_users.ErrorMessage = result.Message;
                delete_users.Type = DataProcessType.结束;
            }
            else
            {
                delete_users.Result = false;
                delete_users.ErrorCode = string.Empty;
                delete_users.ErrorMessage = result.Message;
                delete_users.Type = Global.DataProcessType.结束;
                delete_users.Exception = null;
            }

            if (OnDeleteUsers != null)
                OnDeleteUsers(this, delete_users);
        }
    }
}
