/*
 * Wraps one HttpListenerResponse and writes a single plain-text or binary reply to it, tagging
 * debug output with the caller's remote endpoint. The public AnswerRequest_* methods each fix a
 * status code, status description and body, then pass them to the private AnswerRequest.
 * AnswerRequest picks an encoding, sizes the body, sends it and closes the response. The answered
 * flag it sets makes any later text reply on the same instance do nothing.
 * AnswerRequest_DownloadFile writes raw bytes directly instead, and ClearOutputStream closes the
 * output stream after a failed send.
 */
using System;
using System.Text;
using System.Net;
using BelviFen.PushServer.CacheDataLib;
using BelviFen.Entities.Push;
using BelviFen.Global.Utils;

namespace BelviFen.PushServer.HttpServerLib
{
    public class HttpResponse
    {
        private const int StatusCode_200 = 200;

        private const int StatusCode_400 = 400;

        private const int StatusCode_401 = 401;

        public const string Answer_OK = "OK";

        public const string Answer_UnknownData = "Unknown Data";

        public const string Answer_UnknownDevice = "Unknown Device";

        public const string Answer_DeviceUnauthorized = "Device Unauthorized";

        private const string ContentType = "text/plain";

        private HttpListenerResponse Response;

        private IPEndPoint RemoteEndPoint;

        /// <summary>
        /// Set before the reply is written and never reset, so a reply whose write then throws is
        /// not attempted again by this instance.
        /// </summary>
        private bool answered = false;

        public HttpResponse(HttpListenerResponse _response, IPEndPoint _remoteEndPoint)
        {
            this.Response = _response;
            this.RemoteEndPoint = _remoteEndPoint;
        }

        private void AnswerRequest(int statusCode, string statusDescription, string content, Encoding ecd = null)
        {
            try
            {
                // Once a reply has been written (Mono presets an encoding, so that is not the
                // sign), a second call for the same request returns without writing anything.
                if (Response == null || answered || Response.ContentLength64 > 0)
                    return;
                answered = true;

                // With no encoding from the caller, any character in the range U+4E00–U+9FBB
                // selects ChineseEncoding and anything else selects OtherLanguageEncoding. A null
                // body takes the second branch and is then replaced by "OK".
                if (ecd == null)
                {
                    if (content != null && System.Text.RegularExpressions.Regex.IsMatch(content, @"[\u4e00-\u9fbb]+"))
                    {
                        ecd = CommonConstString.ChineseEncoding;
                    }
                    else
                    {
                        ecd = CommonConstString.OtherLanguageEncoding;
                    }
                }

                // Empty or whitespace bodies are sent as "OK", so the client never gets a
                // zero-length body. This also leaves ContentLength64 above zero, which the guard
                // above treats as already answered.
                if (string.IsNullOrWhiteSpace(content))
                {
                    content = Answer_OK;
                }
                // Content-Length is the encoded byte count, which can differ from the character
                // count because one character may take several bytes.
                int count = ecd.GetByteCount(content);
                var buffer = ecd.GetBytes(content);

                Response.StatusCode = statusCode;
                Response.ContentEncoding = ecd;
                Response.StatusDescription = statusDescription;
                Response.ContentType = ContentType;
                Response.ContentLength64 = count;

                // Close(byte[], false) writes the buffer and closes the response without blocking
                // until the data is flushed. The logging below runs once this call returns.
                Response.Close(buffer, false);

                if (CommonConstString.PushServiceIsWriteLog)
                {
                    LogHelper.Debug(content);
                }
                if (CommonConstString.PushServiceShowMessageFrm)
                {
                    BLL.Push.PushServiceActionEvent.Debugs(this.RemoteEndPoint.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, content);
                }
            }
            catch (ObjectDisposedException ode)
            {
                // A response that is already disposed, or is in a state that rejects these
                // settings, is reported only through Debugs. Other failures, below, also go to the
                // exception log.
                BLL.Push.PushServiceActionEvent.Debugs(this.RemoteEndPoint.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, "ObjectDisposedException:" + ode.Message);
            }
            catch (InvalidOperationException ioe)
            {
                BLL.Push.PushServiceActionEvent.Debugs(this.RemoteEndPoint.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, "InvalidOperationException:" + ioe.ToString());
            }
            catch (Exception ex)
            {
                LogHelper.AllException(System.Reflection.MethodBase.GetCurrentMethod().Name + "\r\n" + ex.ToString());
                BLL.Push.PushServiceActionEvent.Debugs(this.RemoteEndPoint.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, "Exception:" + ex.ToString());
            }
        }

        #region //回复正常请求
        //响应请求回复200 OK
        public void AnswerRequest_OK()
        {
            AnswerRequest(StatusCode_200, Answer_OK, Answer_OK);
        }
        //响应请求回复200 OK
        public void AnswerRequest_OK(int count)
        {
            // A count of 3 gives status 200 with the body "OK:3".
            AnswerRequest(StatusCode_200, Answer_OK, "OK:" + count);
        }

        //响应请求回复200 OK
        public void AnswerRequest_OK_Content(string content, Encoding ecd = null)
        {
            // A non-null ecd skips the character-range detection, for example an encoding returned
            // by UtitlyHelpers.GetEncodingFromLanguage.
            AnswerRequest(StatusCode_200, Answer_OK, content, ecd);
        }
        #endregion

        #region //回复异常请求
        /// <summary>
        /// 回复非法请求
        /// </summary>
        public void AnswerRequest_UnknownData()
        {
            // Status 400, with the same text used as status description and body.
            AnswerRequest(StatusCode_400, Answer_UnknownData, Answer_UnknownData);
        }

        /// <summary>
        /// 回复未授权设备
        /// </summary>
        public void AnswerRequest_DeviceUnauthorized()
        {
            // Status 401, with the same text used as status description and body.
            AnswerRequest(StatusCode_401, Answer_DeviceUnauthorized, Answer_DeviceUnauthorized);
        }
        #endregion

        /// <summary>
        /// 回复数据文件
        /// </summary>
        /// <param name="data"></param>
        public void AnswerRequest_DownloadFile(byte[] data)
        {
            try
            {
                // Null data falls back to a plain 200 "OK" text reply. Non-null data, even an
                // empty array, is written as-is, with its length as Content-Length.
                if (data != null)
                {
                    Response.StatusCode = StatusCode_200;
                    Response.ContentEncoding = CommonConstString.OtherLanguageEncoding;
                    Response.StatusDescription = Answer_OK;
                    Response.ContentType = ContentType;
                    Response.ContentLength64 = data.Length;

                    Response.Close(data, false);

                    if (CommonConstString.PushServiceIsWriteLog)
                    {
                        LogHelper.Log("Data = " + (data == null ? "Null" : data.Length.ToString()));
                    }
                }
                else
                {
                    AnswerRequest_OK();
                }

            }
            catch (Exception e)
            {
                LogHelper.AllException(e.ToString());
                BLL.Push.PushServiceActionEvent.Debugs(this.RemoteEndPoint.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, "Exception:" + e.ToString());
                // After a failed send the output stream is closed, so its buffer is released even
                // though the response was not completed.
                ClearOutputStream();
            }
        }

        /// <summary>
        /// Completes an asynchronous OutputStream write that was started with this method as its
        /// callback, then closes the stream and the response. Errors are logged and not rethrown.
        /// </summary>
        private void WriteCallback(IAsyncResult ia)
        {
            try
            {
                //使用异步回调写数据
                Response.OutputStream.EndWrite(ia);
                //释放流对象
                ClearOutputStream();
                //关闭连接
                Response.Close();
            }
            catch (Exception e)
            {
                LogHelper.AllException("HttpResponse|WriteCallback:" + e.ToString());
                BLL.Push.PushServiceActionEvent.Debugs(this.RemoteEndPoint.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, "Exception:" + e.ToString());
            }
        }

        /// <summary>
        /// 释放http连接缓冲流
        /// </summary>
        private void ClearOutputStream()
        {
            // Errors while closing are logged and swallowed, so callers inside catch blocks are
            // not hit by a second exception.
            try
            {
                if (Response.OutputStream != null)
                {
                    Response.OutputStream.Close();
                }
            }
            catch (Exception e)
            {
                LogHelper.AllException(e.Message);
                BLL.Push.PushServiceActionEvent.Debugs(this.RemoteEndPoint.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, "Exception:" + e.Message);
            }
        }
    }
}
