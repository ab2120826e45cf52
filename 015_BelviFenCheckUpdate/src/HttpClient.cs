/*
 * Wraps HttpWebRequest for one fixed URL. SendData performs a GET or POST and returns the body as
 * text, and GetFile downloads the body into a byte array while showing percent progress on a
 * DevExpress progress bar. The fields are set only by the constructors. Both methods report
 * outcome through an out error code instead of throwing, so callers must check that code before
 * trusting the returned value.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraEditors;
namespace BelviFen.CheckUpdate
{
    /// <summary>
    /// Http客户端对象
    /// </summary>
    public class HttpClient
    {   
        #region Fields

        /// <summary>
        /// 地址
        /// </summary>
        private string _url = string.Empty;

        /// <summary>
        /// 发送方法
        /// </summary>
        private string _method = string.Empty;

        /// <summary>
        /// 发送数据
        /// </summary>
        private string _postdata = string.Empty;
        #endregion

        #region Contructor

        /// <summary>
        /// 构建Http客户端对象
        /// </summary>
        /// <param name="url">请求地址(http://www.xxxx.com)</param>
        /// <param name="Method">请求方法（post,get等）</param>
        /// <param name="postData">需要上传的数据</param>
        public HttpClient(string url, string Method, string postData)
        {
            _url = url;
            _method = Method;
            _postdata = postData;

        }
         
        public HttpClient(string url)
        {
            _url = url;
            // SendData upper-cases the method, so this becomes "GET".
            _method = "Get";
        }
        #endregion

        //连接页面返回字符串
        public string SendData(out int errCode)
        {
            string result = string.Empty;
            errCode = 0;
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(this._url);
            // Upper-casing lets "post", "Post" or "POST" all take the body-writing branch.
            req.Method = this._method.ToUpper();
            if (req.Method == "POST")
            {
                // ASCII encoding produces one byte per character, so the string length equals the
                // byte count written below.
                req.ContentLength = this._postdata.Length;
                req.ContentType = "text/plain";

                try
                {
                    byte[] bytes = System.Text.Encoding.ASCII.GetBytes(this._postdata);
                    Stream stream = req.GetRequestStream();
                    stream.Write(bytes, 0, bytes.Length);
                    stream.Flush();
                    stream.Close();
                    stream = null;
                }
                catch (Exception e)
                {
                    // On a write failure the exception text is returned as the result, with -2
                    // telling it apart from a body.
                    errCode = -2;
                    return e.Message;
                }
            }
            try
            {
                //设置验证模式
                req.Credentials = CredentialCache.DefaultCredentials;
                req.ContentType = "application/x-any";
                HttpWebResponse res = null;
                // Both limits are 3000 ms, covering the wait for the response and each read of its
                // stream.
                req.Timeout = 3000;
                req.ReadWriteTimeout = 3000;
                try
                {
                    res = (HttpWebResponse)req.GetResponse();
                    if (res != null)
                    {
                        // A response that arrives without throwing but is not 200 leaves the
                        // result empty and errCode at 0.
                        if (res.StatusCode == HttpStatusCode.OK)
                        {
                            using (StreamReader reader = new StreamReader(res.GetResponseStream()))
                            {
                                result = reader.ReadToEnd();
                            }
                        }
                        res.Close();
                    }
                }
                catch
                {
                    // A failed response or read leaves the result empty, because it is assigned
                    // only after ReadToEnd completes.
                    errCode = -1;
                }
                req.Abort();
            }
            catch (Exception e)
            {
                // Here the result holds the exception message, so a -1 from this path comes with
                // text that is not a body.
                result = e.Message;
                errCode = -1;
            }
            return result;
        }

        /// <summary>
        /// 获取文件
        /// </summary>
        /// <param name="errCode">错误码，小于0发送数据错误</param>
        /// <param name="pbc">需要更新进度条</param>
        /// <returns></returns>
        public byte[] GetFile(out int errCode, ProgressBarControl pbc)
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(this._url);
            HttpWebResponse res = null;
            System.IO.Stream s = System.IO.Stream.Null;
            // The body is read in 1024-byte blocks into tmpArr and then copied into the full-size
            // buffer.
            int blockSize = 1024;
            int contentLength = 0;
            byte[] tmpArr = new byte[blockSize];
            int len = 0;
            byte[] buffer;
            float percentage = 0;
            errCode = 0;
            try
            {
                res = (HttpWebResponse)req.GetResponse();
                int readSize;
                if (res != null)
                {
                    if (res.StatusCode == HttpStatusCode.OK)
                    {
                        s = res.GetResponseStream();
                        // The buffer is sized from the Content-Length header; a missing header
                        // (-1) or a body longer than declared throws, and the catch turns that
                        // into -1.
                        contentLength = Convert.ToInt32(res.ContentLength.ToString());
                        //文件状态
                        buffer = new byte[contentLength];
                        readSize = s.Read(tmpArr, 0, blockSize);

                        while (readSize > 0)
                        {
                            System.Array.Copy(tmpArr, 0, buffer, len, readSize);
                            len += readSize;
                            readSize = s.Read(tmpArr, 0, blockSize);
                            //下载文件大小
                            percentage = ((float)len / contentLength) * 100;
                            
                            pbc.Text = percentage.ToString("f0");
                            pbc.Refresh();
                            Thread.Sleep(1);
                        }
                        s.Close();
                        //关闭阅读器
                        res.Close();
                    }
                    else
                    {
                        buffer = new byte[1];
                        errCode = -1;
                    }
                }
                else
                {
                    buffer = new byte[1];
                    errCode = -1;
                }

                // On any path that does not throw, errCode ends as contentLength; a non-OK
                // response therefore reports 0 with a one-byte buffer.
                errCode = contentLength;
            }
            catch
            {
                buffer = new byte[1];
                errCode = -1;
            }
            return buffer;
        }
    }
}
