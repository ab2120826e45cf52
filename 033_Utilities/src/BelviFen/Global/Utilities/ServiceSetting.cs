/*
 * Fetches a JSON configuration file from the assembly's base URL on a background thread and hands
 * four of its values to GlobaVaribles setters, each paired with a decryption callback. Update
 * builds the URL, calls PostData for the raw text, parses it with Newtonsoft JObject, and picks
 * out properties by exact name. PostData is a general HTTP helper that returns 1 or -1 and writes
 * the response body or an error string to its out parameter. For https URLs it changes
 * process-wide ServicePointManager settings, including the certificate callback
 * CheckValidationResult.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using BelviFen.Global.Core;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace BelviFen.Global.Utilities
{
    /// <summary>
    /// 浤荮誤蓩鎵抦匕璛備造鍙
    /// </summary> 
    public class ServiceSetting
    {
        /// <summary> 
        /// 鏇存柊k6浜у搧绾ч厤缃 鍏ㄩ儴蹇呮敼椤
        /// </summary>
        public static void Update()
        {
            // Update returns at once and the work runs on a thread-pool thread, so callers get no
            // signal of when or whether the values were applied.
            ThreadPool.QueueUserWorkItem(new WaitCallback(obj =>
            {
                // Each value stays empty unless its property is found, and empty or whitespace
                // values skip their setter below.
                string k6Email = string.Empty;
                string k6Password = string.Empty;
                string issueEmail = string.Empty;
                string issuePassword = string.Empty;

                string url = BelviFenAssemblyInfo.Url.TrimEnd('/');
                string configFile = "BelviFenConfig.json";
                string fileUrl = string.Format("{0}/{1}", url, configFile);

                string jsonContent;
                // The empty body means no request stream is written. The return code is ignored.
                // On a WebException jsonContent holds "-1,message,", which fails to parse and
                // leads to no setter being called.
                PostData(fileUrl, @"", @"application/x-any", @"get", @"", out jsonContent);

                JObject configObj = null;
                // Any parse failure is swallowed and leaves configObj null, so the property
                // lookups are skipped.
                try
                {
                    configObj = JObject.Parse(jsonContent);
                }
                catch { }

                if (configObj != null && configObj.HasValues)
                {
                    // Names are matched exactly and case-sensitively, so the JSON must use these
                    // spellings as written.
                    JProperty productEmailProperty = configObj.Properties().FirstOrDefault(j => j.Name == @"PruductEmail");
                    if (productEmailProperty != null)
                    {
                        k6Email = productEmailProperty.Value.ToString();
                    }

                    JProperty productPasswordProperty = configObj.Properties().FirstOrDefault(j => j.Name == @"ProductPassword");
                    if (productPasswordProperty != null)
                    {
                        k6Password = productPasswordProperty.Value.ToString();
                    }

                    JProperty issueEmailProperty = configObj.Properties().FirstOrDefault(j => j.Name == @"IssueEmail");
                    if (issueEmailProperty != null)
                    {
                        issueEmail = issueEmailProperty.Value.ToString();
                    }

                    JProperty issuePasswordProperty = configObj.Properties().FirstOrDefault(j => j.Name == @"IssuePassword");
                    if (issuePasswordProperty != null)
                    {
                        issuePassword = issuePasswordProperty.Value.ToString();
                    }
                }
                // The setter gets the raw value plus a delegate that decrypts it with a key the
                // setter supplies. Any exception in decryption becomes an empty string instead of
                // escaping. The next three blocks repeat this pattern.
                if (!string.IsNullOrWhiteSpace(k6Email))
                {
                    GlobaVaribles.SetProductEmail(k6Email,
                    (content, key) =>
                    {
                        try
                        {
                            return DESEncryption.Decrypt(content, key);
                        }
                        catch { return string.Empty; }
                    });
                }
                if (!string.IsNullOrWhiteSpace(k6Password))
                {
                    GlobaVaribles.SetProductPassword(k6Password,
                    (content, key) =>
                    {
                        try
                        {
                            return DESEncryption.Decrypt(content, key);
                        }
                        catch { return string.Empty; }
                    });
                }
                if (!string.IsNullOrWhiteSpace(issueEmail))
                {
                    GlobaVaribles.SetIssueEmail(issueEmail,
                    (content, key) =>
                    {
                        try
                        {
                            return DESEncryption.Decrypt(content, key);
                        }
                        catch { return string.Empty; }
                    });
                }
                if (!string.IsNullOrWhiteSpace(issuePassword))
                {
                    GlobaVaribles.SetIssuePassword(issuePassword,
                    (content, key) =>
                    {
                        try
                        {
                            return DESEncryption.Decrypt(content, key);
                        }
                        catch { return string.Empty; }
                    });
                }
            }));
        }

        /// <summary>
        /// 灏濊瘯PostData杩斿洖鍊艰В鏋愮瓥鐣
        /// </summary>
        /// <param name="url"></param>
        /// <param name="postDataStr"></param>
        /// <param name="cType"></param>
        /// <param name="httpVerb"></param>
        /// <param name="author"></param>
        /// <param name="result"></param>
        /// <param name="newCookie"></param>
        /// <param name="keepAlive"></param>
        /// <returns></returns>
        private static int PostData(string url, string postDataStr, string cType, string httpVerb, string author, out string result, bool newCookie = true, bool keepAlive = false)
        {
            // The https branch picks the settings below. Any other scheme, including plain http,
            // gets a request with default transport settings.
            HttpWebRequest httpWebRequest = null;
            if (url.StartsWith("https", StringComparison.InvariantCultureIgnoreCase))
            {
                httpWebRequest = WebRequest.Create(url) as HttpWebRequest;
                // These ServicePointManager assignments are process-wide and run again on every
                // https call. They affect all later requests in the process, not only this one.
                ServicePointManager.ServerCertificateValidationCallback =
                    new RemoteCertificateValidationCallback(CheckValidationResult);
                httpWebRequest.ProtocolVersion = HttpVersion.Version11;
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                ServicePointManager.CheckCertificateRevocationList = true;
                ServicePointManager.DefaultConnectionLimit = 100;
                ServicePointManager.Expect100Continue = false;
            }
            else
            {
                httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
            }

            #region 榛樿璁剧疆

            // By default newCookie is true and the request has no cookie container. Passing false
            // shares the static cc across calls.
            if (!newCookie)
            {
                httpWebRequest.CookieContainer = cc;
            }
            httpWebRequest.KeepAlive = keepAlive;
            httpWebRequest.Credentials = CredentialCache.DefaultCredentials;

            #endregion

            // Header, content type and method are each set only when non-empty; otherwise the
            // request keeps its defaults.
            if (!string.IsNullOrEmpty(author))
            {
                httpWebRequest.Headers.Add("Authorization", author);
            }
            if (!string.IsNullOrEmpty(cType))
            {
                httpWebRequest.ContentType = cType;
            }
            if (!string.IsNullOrEmpty(httpVerb))
            {
                httpWebRequest.Method = httpVerb;
            }

            Encoding encoding = Encoding.UTF8;
            result = string.Empty;
            try
            {
                // ContentLength is the UTF-8 byte count, not the character count, so non-ASCII
                // text is sized correctly.
                if (!string.IsNullOrEmpty(postDataStr))
                {
                    byte[] bytes = encoding.GetBytes(postDataStr);
                    httpWebRequest.ContentLength = bytes.Length;
                    Stream re = httpWebRequest.GetRequestStream();

                    re.Write(bytes, 0, bytes.Length);
                }

                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    // A status other than 200 that does not throw still returns 1, with result
                    // left empty.
                    if (httpWebResponse.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        using (Stream stream = httpWebResponse.GetResponseStream())
                        {
                            using (StreamReader streamReader = new StreamReader(stream, encoding))
                            {
                                result = streamReader.ReadToEnd();
                                streamReader.Close();
                            }

                            stream.Close();
                        }
                    }
                    httpWebResponse.Close();
                }
                return 1;
            }
            catch (WebException webEx)
            {
                // result is still empty at this point, so the string has the form "-1,<message>,"
                // with a trailing comma. Exceptions other than WebException are not caught here.
                result = "-1," + webEx.Message + "," + result;
                return -1;
            }
            finally
            {
                // Abort runs on both success and failure, after the response has been read or the
                // error captured.
                httpWebRequest.Abort();
            }
        }
        /// <summary>
        /// 鎸塄ttps楠岃瘉
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <param name="sslPolicyErrors"></param>
        /// <returns></returns>
        private static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // The certificate is accepted only when the platform reported no SSL policy errors of
            // any kind.
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// This container is shared by every PostData call that passes newCookie as false. Update
        /// uses the default and never touches it.
        /// </summary>
        private static CookieContainer cc = new CookieContainer();
    }
}
