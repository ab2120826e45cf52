/*
 * Handles one HTTP request from a push terminal, from validation through to the answer.
 * AnalysisRequest checks the SN and the last URL segment, then loads the terminal through
 * GetDevice. It answers a cdata GET with the options text from GetOptions and refuses any other
 * request from a terminal that is not saved. For the rest it decodes the body in the terminal's
 * language and dispatches it: command polls go to GetCmdContent, command results to
 * SaveCmdResults, and table uploads to SaveData. Events hand logs, photos, registrations and
 * command results to the host, and any exception is logged and answered as unknown data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using BelviFen.BLL.Push;
using BelviFen.BLL.Terminal;
using BelviFen.Entities.Push;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Utils;
using BelviFen.PushServer.CacheDataLib;

namespace BelviFen.PushServer.HttpServerLib
{
    /// <summary>
    /// One request of a push terminal: /iclock/cdata (GET registers the terminal and answers its
    /// options; POST carries a table: ATTLOG, OPERLOG or ATTPHOTO), /iclock/getrequest (answers
    /// the next command batch) and /iclock/devicecmd (the results of commands). SN names the
    /// terminal; only terminals saved in the program get past their registration.
    /// </summary>
    public partial class HttpRequest
    {
        /// <summary>
        /// The listener request is read by every helper, which take the query string, the remote
        /// address and the body from it.
        /// </summary>
        private HttpListenerRequest Request;

        public event DeviceRealTimeAttLogHandler AttLogEvent;

        public event PushDeviceAttPhotoHandler AttPhotoEvent;

        public event PushDeviceHandler DeviceEvent;

        /// <summary>
        /// Asked for the serial number's next command batch; with no handler attached, the poll
        /// gets an empty answer.
        /// </summary>
        public event GetBuildPushDeviceCmcContent GetCmdContent;

        /// <summary>
        /// Receives the id list built by SaveCmdResults together with the results keyed by id.
        /// </summary>
        public event UpdatePushDeviceCmdResult UpdateCmdResult;

        public HttpRequest(HttpListenerRequest _request)
        {
            this.Request = _request;
        }

        public void AnalysisRequest(HttpListenerResponse _response)
        {
            HttpResponse response = new HttpResponse(_response, Request.RemoteEndPoint);
            try
            {
                string sn = Query("SN");
                DeviceInfoRequestTypeEnum type;
                // For "/iclock/cdata?SN=X" the last segment is "cdata" and parses as an enum
                // member; a missing SN, an unparsable segment or Unknown stops the request here.
                if (string.IsNullOrWhiteSpace(sn) || !Enum.TryParse(Request.Url.Segments.Last().Trim('/'), out type) || type == DeviceInfoRequestTypeEnum.Unknown)
                {
                    response.AnswerRequest_UnknownData();
                    return;
                }

                // Only a GET of cdata is a registration; a POST to cdata is a table upload.
                bool isRegister = type == DeviceInfoRequestTypeEnum.cdata && Request.HttpMethod == "GET";
                PushDevice dev = GetDevice(sn, isRegister);
                if (isRegister)
                {
                    // Registration comes before the IsDB check, so a terminal that is not saved
                    // still raises DeviceEvent and receives its options.
                    if (DeviceEvent != null) DeviceEvent(dev);
                    response.AnswerRequest_OK_Content(GetOptions(dev));
                    return;
                }
                if (!dev.IsDB)
                {
                    response.AnswerRequest_DeviceUnauthorized();
                    return;
                }

                // The whole body is buffered, because ATTPHOTO splits the raw bytes at a zero byte
                // while the other tables use the decoded text.
                byte[] body;
                using (MemoryStream ms = new MemoryStream())
                {
                    Request.InputStream.CopyTo(ms);
                    body = ms.ToArray();
                }
                string content = UtitlyHelpers.GetEncodingFromLanguage(dev.Language).GetString(body);

                switch (type)
                {
                    case DeviceInfoRequestTypeEnum.getrequest:
                        response.AnswerRequest_OK_Content(GetCmdContent == null ? string.Empty : GetCmdContent(sn));
                        break;
                    case DeviceInfoRequestTypeEnum.devicecmd:
                        SaveCmdResults(content);
                        response.AnswerRequest_OK();
                        break;
                    default:
                        // The table and Stamp values come from the query string; a negative count,
                        // meaning an unknown table or an unhandled OPERLOG, is answered as unknown
                        // data.
                        int count = SaveData(dev, Query("table"), Query("Stamp"), content, body);
                        if (count < 0) response.AnswerRequest_UnknownData();
                        else response.AnswerRequest_OK(count);
                        break;
                }
            }
            catch (Exception ex)
            {
                LogHelper.AllException("HttpRequest|AnalysisRequest\r\n" + ex.ToString());
                response.AnswerRequest_UnknownData();
            }
        }

        private string Query(string key)
        {
            return UtitlyHelpers.GetValueByKeyFromQueryString(Request.QueryString, key);
        }

        /// <summary>
        /// The cached terminal of this serial number; one saved in the program since it was cached
        /// is taken from the database. A registration also refreshes the cache from its query.
        /// </summary>
        private PushDevice GetDevice(string sn, bool isRegister)
        {
            // A terminal missing from the cache, or cached but not saved, is looked up in the
            // database and loaded into the cache when found, so a terminal saved after it first
            // called is recognised on its next request.
            if (!ALLCacheDataList.DeviceAllLsit.ContainsKey(sn) || !ALLCacheDataList.DeviceAllLsit[sn].IsDB)
            {
                PushDevice dbDev = new PushDeviceBLL().GetModelBySN(sn);
                if (dbDev != null) SetCacheData.InitLoadDeviceData(new List<PushDevice> { dbDev });
            }
            // A fresh object carries this request's values and is handed by reference to
            // GetDeviceInAllList, which can replace it with the cached terminal.
            PushDevice dev = new PushDevice();
            dev.DeviceSN = sn;
            dev.IPAddress = Request.RemoteEndPoint.Address.ToString();
            dev.PushVersion = Query("pushver");
            dev.Language = Query("language");
            if (isRegister)
            {
                // Only a registration writes the request's address, push version and language into
                // the cache.
                SetCacheData.UpdateDevice(dev, DeviceInfoRequestTypeEnum.cdata);
            }
            GetCacheData.GetDeviceInAllList(ref dev, false);
            dev.LastRequestTime = DateTime.Now;
            return dev;
        }

        private static string GetOptions(PushDevice dev)
        {
            // The answer is CRLF-separated KEY=value lines; the three stamps tell the terminal
            // where to resume each upload, and the Encrypt and TransFlag values are fixed.
            return "GET OPTION FROM:" + dev.DeviceSN + "\r\nStamp=" + dev.AttLogStamp + "\r\nOpStamp=" + dev.OperLogStamp + "\r\nPhotoStamp=" + dev.AttPhotoStamp
                + "\r\nErrorDelay=" + dev.ErrorDelay + "\r\nDelay=" + dev.Delay + "\r\nTransTimes=" + dev.TransTimes + "\r\nTransInterval=" + dev.TransInterval
                + "\r\nTransFlag=TransData AttLog OpLog AttPhoto\r\nRealtime=" + dev.Realtime + "\r\nEncrypt=0\r\nTimeZone=" + Utitly.ConversionDeviceTimeZone(dev.TimeZone) + "\r\n";
        }

        /// <summary>
        /// Stores a pushed table and keeps its stamp; the count of records read, -1 for an unknown table.
        /// </summary>
        private int SaveData(PushDevice dev, string table, string stamp, string content, byte[] body)
        {
            int count;
            switch (table)
            {
                case "ATTLOG":
                    // The logs are stored before AttLogEvent is raised, and the returned count
                    // includes logs that SavePunches skips as already stored.
                    List<AttLog> logs = GetAttLogs(dev, content);
                    SavePunches(logs);
                    if (AttLogEvent != null) AttLogEvent(logs);
                    if (!string.IsNullOrWhiteSpace(stamp)) dev.AttLogStamp = stamp;
                    return logs.Count;
                case "OPERLOG":
                    // Unknown (-1) while the build holds no SaveOperLog (HttpRequest.OperLog.cs).
                    count = -1;
                    SaveOperLog(dev, content, ref count);
                    // The stamp advances only when the table was handled and a stamp was sent, so
                    // an unhandled upload is offered again from the old stamp.
                    if (count >= 0 && !string.IsNullOrWhiteSpace(stamp)) dev.OperLogStamp = stamp;
                    return count;
                case "ATTPHOTO":
                    // PIN=<file>\nSN=..\nsize=..\nCMD=uploadphoto, a zero byte, then the picture.
                    int separator = Array.IndexOf(body, (byte)0);
                    // With no zero byte the separator is -1, so the header is empty and no PIN is
                    // found, while Skip(0) passes the whole body on as the photo.
                    string pin = UtitlyHelpers.GetValueByKeyFromDictionary(UtitlyHelpers.GetDictionaryFromSplitSign(content.Substring(0, Math.Max(separator, 0))), "PIN");
                    byte[] photo = body.Skip(separator + 1).ToArray();
                    if (!string.IsNullOrWhiteSpace(CommonConstString.AttPhotoDirectory) && !string.IsNullOrWhiteSpace(pin))
                        File.WriteAllBytes(Path.Combine(CommonConstString.AttPhotoDirectory, Path.GetFileName(pin)), photo);
                    if (AttPhotoEvent != null) AttPhotoEvent(pin, photo);
                    if (!string.IsNullOrWhiteSpace(stamp)) dev.AttPhotoStamp = stamp;
                    return 1;
            }
            return -1;
        }

        /// <summary>
        /// One log a line: PIN, time, state, verify type, work code, two reserved fields (tab-separated).
        /// </summary>
        private static List<AttLog> GetAttLogs(PushDevice dev, string content)
        {
            List<AttLog> logs = new List<AttLog>();
            // Splitting on both CR and LF with empty entries removed handles CRLF line ends and
            // blank lines.
            foreach (string line in content.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] f = line.Split('\t');
                // A line without a time field is skipped.
                if (f.Length < 2) continue;
                logs.Add(new AttLog
                {
                    Pin = f[0].Trim().TrimStart('0'),
                    SN = dev.DeviceSN,
                    PushDevice = dev,
                    Date = DateTime.Parse(f[1]),
                    WorkState = f.Length > 2 ? EntitieHelper.TransformateInt_ZeroByStr(f[2]) : 0,
                    VerifyType = f.Length > 3 ? f[3] : string.Empty,
                    WorkCode = f.Length > 4 ? EntitieHelper.TransformateInt_ZeroByStr(f[4]) : 0,
                    Reserved1 = f.Length > 5 ? f[5] : string.Empty,
                    Reserved2 = f.Length > 6 ? f[6] : string.Empty
                });
            }
            return logs;
        }

        /// <summary>
        /// The logs of known employees become punches; punches already stored are skipped.
        /// </summary>
        private static void SavePunches(List<AttLog> logs)
        {
            PunchesBLL bll = new PunchesBLL();
            // TransformAttLogHelpers turns the logs into pages of punches, and each page is
            // checked against the stored punches before its new ones are batch-created.
            foreach (List<Punches> page in TransformAttLogHelpers.GetPunchesPageList(logs).Values)
            {
                List<Punches> exist;
                bll.CheckPunches(page, out exist);
                bll.BatchCreatePunhces(page.FindAll(T => !exist.Contains(T)));
            }
        }

        /// <summary>
        /// Under C# partial-method rules, a call with no implementing part is removed together with
        /// its arguments, which leaves count at -1.
        /// </summary>
        partial void SaveOperLog(PushDevice dev, string content, ref int count);

        private static string Value(Dictionary<string, string> d, string key)
        {
            return UtitlyHelpers.GetValueByKeyFromDictionary(d, key);
        }

        /// <summary>
        /// ID=..&amp;Return=..&amp;CMD=.. a line; the results go to the command task keyed by their ids.
        /// </summary>
        private void SaveCmdResults(string content)
        {
            Dictionary<string, PushDeviceCmdResult> list = new Dictionary<string, PushDeviceCmdResult>();
            // The list starts with "-1" so it is never empty; results for ids 5 and 7 give
            // "-1,5,7".
            string cmdIds = "-1";
            foreach (string line in content.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Dictionary<string, string> d = UtitlyHelpers.GetDictionaryFromSplitSign(line, '&');
                string id = Value(d, "ID");
                // Blank ids and repeated ids are ignored, so the first result for an id is the one
                // kept.
                if (string.IsNullOrWhiteSpace(id) || list.ContainsKey(id)) continue;
                list.Add(id, new PushDeviceCmdResult(id, Value(d, "Return"), Value(d, "CMD")));
                cmdIds += "," + id;
            }
            // The handler is called only when at least one result was read.
            if (list.Count > 0 && UpdateCmdResult != null) UpdateCmdResult(cmdIds, list);
        }
    }
}
