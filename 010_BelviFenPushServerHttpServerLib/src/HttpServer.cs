/*
 * Runs an HttpListener on one endpoint, accepts requests in an asynchronous loop and hands each
 * one to an HttpRequest, while owning a PushServiceCmdTask that supplies and records device
 * commands. StartListener builds the listener, arms the first BeginGetContext and restarts the
 * command task. AnalysisRequest re-arms the loop before processing, so requests are handled
 * concurrently, and stops re-arming once the status leaves Starting or Running. For each request
 * the server subscribes its handlers, runs the parse and unsubscribes; attendance-log, photo and
 * device callbacks are re-raised to this server's own subscribers as asynchronous calls, while
 * command lookups and results go to the shared command task under a lock on this instance.
 * StopListener tears down the listener and the task and always ends in Closed.
 */
using System;
using System.Collections.Generic;
using System.Net;
using BelviFen.Global.Utils;
using BelviFen.PushServer.CacheDataLib;
using BelviFen.BLL.Push;
using BelviFen.Entities.Push;

namespace BelviFen.PushServer.HttpServerLib
{
    public class HttpServer
    {
        //HttpListener监听HTTP协议数据
        private HttpListener ServerListener = null;
        //Http协议 服务监听地址
        protected IPEndPoint ServerLocal { get; private set; }
        //服务器状态
        private ServerStatusEnum _serverStatus = ServerStatusEnum.NotExist;
        //监听协议 默认Http
        private Protocols _serverProtocol = Protocols.http;

        //命令任务
        private PushServiceCmdTask PushCmdTask = null;



        /// <summary>
        /// The endpoint and protocol are set here; no other code in this class assigns ServerLocal
        /// or the protocol.
        /// </summary>
        public HttpServer(IPEndPoint _ServerLocal, Protocols _Protocol = Protocols.http)
        {
            this.ServerLocal = _ServerLocal;
            this._serverProtocol = _Protocol;
        }

        public HttpServer(IPAddress _IPAddress, int _Port, Protocols _Protocol = Protocols.http)
            : this(new IPEndPoint(_IPAddress, _Port), _Protocol)
        { }

        /// <summary>
        /// IPAddress.Parse throws FormatException for a malformed address string, so a bad address
        /// fails at construction rather than at StartListener.
        /// </summary>
        public HttpServer(string _IPAddress, int _Port, Protocols _Protocol = Protocols.http)
            : this(new IPEndPoint(IPAddress.Parse(_IPAddress), _Port), _Protocol)
        { }





        /// <summary>
        /// 服务器当前状态
        /// </summary>
        protected ServerStatusEnum ServerStatus
        {
            get { return _serverStatus; }
            private set { _serverStatus = value; }
        }

        /// <summary>
        /// 监听类型
        /// </summary>
        protected Protocols ServerProtocol
        {
            get { return _serverProtocol; }
            private set { _serverProtocol = value; }
        }


        /// <summary>
        /// 检测Http服务器是否正在运行
        /// </summary>
        public bool CheckServerRun
        {
            get
            {
                // Starting and Running both count as running. A second StartListener during
                // startup therefore returns early, and AnalysisRequest keeps serving.
                return ServerEnumHelpers.CheckServerRun(ServerStatus);
            }
        }
        /// <summary>
        /// 启动Http服务器监听
        /// </summary>
        public void StartListener()
        {
            try
            {
                // While the server is Starting or Running, a repeated call creates no second
                // listener.
                if (CheckServerRun)
                {
                    return;
                }

                //加载新的监听
                ServerStatus = ServerStatusEnum.Starting;
                //创建新的监听对象
                ServerListener = new HttpListener();

                // Anonymous: the listener asks clients for no HTTP credentials.
                ServerListener.AuthenticationSchemes = AuthenticationSchemes.Anonymous;

                //添加监听url prefixes string url采用绝对路径方式 
                //格式如：http://127.0.0.1:7788/
                string url = string.Format("{0}://{1}/", _serverProtocol, ServerLocal);
                //绑定地址
                ServerListener.Prefixes.Add(url);
                //监听地址
                ServerListener.Start();
                //开始接收异步请求
                ServerListener.BeginGetContext(new AsyncCallback(AnalysisRequest), ServerListener);
                // Running is set only after Start and the first BeginGetContext succeed. If either
                // throws, the catch calls StopListener and the status ends as Closed.
                ServerStatus = ServerStatusEnum.Running;
                LogHelper.Debug(string.Format(" Server is Start to Running at {0}://{1}:{2}", ServerProtocol.ToString(), ServerLocal.Address.ToString(), ServerLocal.Port));
                BLL.Push.PushServiceActionEvent.Debugs(ServerLocal.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, string.Format("Server is Start to Running at {0}://{1}:{2}", "http", ServerLocal.Address.ToString(), ServerLocal.Port));

                // On a restart the previous command task's thread is stopped before a new task is
                // created and started.
                if (this.PushCmdTask != null)
                {
                    this.PushCmdTask.StopCmdThread();
                }
                this.PushCmdTask = new PushServiceCmdTask();
                this.PushCmdTask.StartCmdThread();
            }
            catch (Exception ex)
            {
                LogHelper.AllException("HttpServer|StartListener()\r\n" + ex.ToString());
                BLL.Push.PushServiceActionEvent.Exception(System.Reflection.MethodBase.GetCurrentMethod().Name, ex.ToString());
                // Cleanup after a failed start nulls the listener and sets Closed, so
                // StartListener can be called again.
                StopListener();
            }
        }

        /// <summary>
        /// 停止监听
        /// </summary>
        public void StopListener()
        {
            try
            {
                // Stoping takes the status out of the running set, so AnalysisRequest callbacks
                // that fire from now on stop re-arming BeginGetContext.
                ServerStatus = ServerStatusEnum.Stoping;

                if (ServerListener != null)
                {
                    ServerListener.Stop();
                    ServerListener.Close();
                    ServerListener.Abort();
                }
                if (this.PushCmdTask != null)
                {
                    this.PushCmdTask.StopCmdThread();
                }

                // Stoped is overwritten by Closed in the finally block. Callers therefore see
                // Closed after a stop, whether or not it threw.
                ServerStatus = ServerStatusEnum.Stoped;
                BLL.Push.PushServiceActionEvent.Debugs(ServerLocal.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, "Stop Push Service Listener");
            }
            catch (Exception ex)
            {
                LogHelper.AllException("StopListener()\r\n" + ex.ToString());
                BLL.Push.PushServiceActionEvent.Exceptions(System.Reflection.MethodBase.GetCurrentMethod().Name, ServerLocal.ToString(), "Stop Push Service Listener Exception\r\n" + ex.ToString());
            }
            finally
            {
                // Runs even after an exception, so the next StartListener always builds a fresh
                // listener.
                ServerListener = null;
                ServerStatus = ServerStatusEnum.Closed;
                GC.Collect();
            }
        }

        /// <summary>
        /// 开始解析通讯数据
        /// </summary>
        /// <param name="result"></param>
        private void AnalysisRequest(IAsyncResult result)
        {
            try
            {
                //解析请求为HTTP协议数据
                ServerListener = result.AsyncState as HttpListener;//返回异步参数 也可用HttpListenerContext context;
                //监听正在运行 
                if (ServerListener.IsListening && CheckServerRun)
                {
                    //接收下一次HTTP请求
                    ServerListener.BeginGetContext(new AsyncCallback(AnalysisRequest), ServerListener);
                    //监听接收HTTP请求
                    HttpListenerContext context = ServerListener.EndGetContext(result);

                    HttpRequest request = new HttpRequest(context.Request);

                    // Handlers are attached to this request object just before parsing and removed
                    // again after it.
                    LoadEvent(request);

                    //开始解析接收的HTTP请求
                    request.AnalysisRequest(context.Response);


                    // Removal works because delegates built from the same target and method
                    // compare equal, so each -= cancels the matching +=.
                    LoadEvent(request, false);
                }
            }
            catch (Exception ex)
            {
                // Failures from one request, including EndGetContext, are logged here. When they
                // happen after re-arming, the next BeginGetContext is already pending and the loop
                // continues.
                LogHelper.AllException(System.Reflection.MethodBase.GetCurrentMethod().Name + "|AnalysisRequest\r\n" + ex.ToString());
                BLL.Push.PushServiceActionEvent.Exceptions(System.Reflection.MethodBase.GetCurrentMethod().Name, "", ex.ToString());
            }
        }

        /// <summary>
        /// True subscribes all five request events to this server's handlers; false removes the
        /// same five.
        /// </summary>
        private void LoadEvent(HttpRequest request, bool isAdd = true)
        {
            if (isAdd)
            {
                request.AttLogEvent += new DeviceRealTimeAttLogHandler(request_AttLogEvent);
                request.AttPhotoEvent += new PushDeviceAttPhotoHandler(request_AttPhotoEvent);
                request.DeviceEvent += new PushDeviceHandler(request_DeviceEvent);
                request.GetCmdContent += new BelviFen.BLL.Push.GetBuildPushDeviceCmcContent(request_GetCmdContent);
                request.UpdateCmdResult += new BelviFen.BLL.Push.UpdatePushDeviceCmdResult(request_UpdateCmdResult);
            }
            else
            {
                request.AttLogEvent -= new DeviceRealTimeAttLogHandler(request_AttLogEvent);
                request.AttPhotoEvent -= new PushDeviceAttPhotoHandler(request_AttPhotoEvent);
                request.DeviceEvent -= new PushDeviceHandler(request_DeviceEvent);
                request.GetCmdContent -= new BelviFen.BLL.Push.GetBuildPushDeviceCmcContent(request_GetCmdContent);
                request.UpdateCmdResult -= new BelviFen.BLL.Push.UpdatePushDeviceCmdResult(request_UpdateCmdResult);
            }

        }

        /// <summary>
        /// Raised through BeginInvoke from request_AttLogEvent, so subscribers run apart from the
        /// thread that parses the request.
        /// </summary>
        public event DeviceRealTimeAttLogHandler AttLogEvent;

        public event PushDeviceAttPhotoHandler AttPhotoEvent;

        public event PushDeviceHandler PushDeviceEvent;

        /// <summary>
        /// Each subscriber is started separately with BeginInvoke, so a slow or failing handler
        /// neither delays the request nor stops the others. The callback calls EndInvoke to collect
        /// and log that handler's exception. The lock covers only reading the list and starting the
        /// calls, not the handlers' work.
        /// </summary>
        void request_AttLogEvent(List<AttLog> attLogList)
        {
            lock (this)
            {
                if (this.AttLogEvent == null) { return; }
                foreach (DeviceRealTimeAttLogHandler h in this.AttLogEvent.GetInvocationList())
                {
                    h.BeginInvoke(attLogList, ar => { try { ((DeviceRealTimeAttLogHandler)ar.AsyncState).EndInvoke(ar); } catch (Exception ex) { LogHelper.AllException("HttpServer|AttLogEvent\r\n" + ex.ToString()); } }, h);
                }

            }
        }
        /// <summary>
        /// Same dispatch as request_AttLogEvent, here for a PIN and its photo bytes.
        /// </summary>
        void request_AttPhotoEvent(string Pin, byte[] photo)
        {
            lock (this)
            {
                if (this.AttPhotoEvent == null) { return; }
                foreach (PushDeviceAttPhotoHandler h in this.AttPhotoEvent.GetInvocationList())
                {
                    h.BeginInvoke(Pin, photo, ar => { try { ((PushDeviceAttPhotoHandler)ar.AsyncState).EndInvoke(ar); } catch (Exception ex) { LogHelper.AllException("HttpServer|AttPhotoEvent\r\n" + ex.ToString()); } }, h);
                }
            }
        }

        /// <summary>
        /// Same dispatch as request_AttLogEvent, here for device records.
        /// </summary>
        void request_DeviceEvent(PushDevice dev)
        {
            lock (this)
            {
                if (this.PushDeviceEvent == null) { return; }
                foreach (PushDeviceHandler h in this.PushDeviceEvent.GetInvocationList())
                {
                    h.BeginInvoke(dev, ar => { try { ((PushDeviceHandler)ar.AsyncState).EndInvoke(ar); } catch (Exception ex) { LogHelper.AllException("HttpServer|PushDeviceEvent\r\n" + ex.ToString()); } }, h);
                }
            }
        }

        /// <summary>
        /// Returns an empty string when no command task exists, for example before the first
        /// StartListener.
        /// </summary>
        string request_GetCmdContent(string sn)
        {
            string strRetrun = string.Empty;
            // The lock on this instance serialises command lookups and result updates coming from
            // concurrent requests.
            lock (this)
            {
                if (this.PushCmdTask != null)
                {
                    strRetrun = this.PushCmdTask.GetCmdContent(sn);
                }
            }
            return strRetrun;
        }

        /// <summary>
        /// Returns false only when no command task exists. Otherwise it returns true, whatever
        /// UpdateCmdRetrun did with the results.
        /// </summary>
        bool request_UpdateCmdResult(string cmdIds, Dictionary<string, PushDeviceCmdResult> list)
        {
            bool result = true;
            lock (this)
            {
                if (this.PushCmdTask != null)
                {
                    this.PushCmdTask.UpdateCmdRetrun(cmdIds, list);
                }
                else
                {
                    result = false;
                }
            }
            return result;
        }
    }
}
