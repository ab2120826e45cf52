/*
 * Runs a raw TCP listener on a background thread that reads each terminal connection as one HTTP
 * request, routes it by marker text (cdata?, getrequest?, devicecmd?, fdata?) and writes a
 * hand-built HTTP reply. Replies carry the terminal's stored stamps and transfer settings, or a
 * plain OK, while TerminalBLL looks up terminals by IP and updates serials and stamps. Uploaded
 * photos are raised through OnPhoto and written under a per-serial folder. Photo metadata reaches
 * the upload through shared fields: a POST with a stamp and a PIN= line sets strImageNumber and
 * ATTPHOTOStamp, which the fdata handler later reads.
 */
namespace BelviFen.BLL.Terminal
{
    using global::System;
    using global::System.IO;
    using global::System.Net;
    using global::System.Net.NetworkInformation;
    using global::System.Net.Sockets;
    using global::System.Text;
    using global::System.Threading;
    using System = global::System; // BelviFen.BLL.System, a namespace, would hide it
    using BelviFen.Entities.Terminals;
    using BelviFen.Global.Core;
    using BelviFen.Global.Utilities;
    using BelviFen.Log;

    public class PhotoMonitor
    {
        /// <summary>
        /// Passed as the stamp type when attendance-log stamps are saved through
        /// UpdateTerminalStamp.
        /// </summary>
        private const string AttLogStampString = "AttLog";
        /// <summary>
        /// Passed as the stamp type for photo stamps, and also searched for in POST requests to
        /// recognise photo records.
        /// </summary>
        private const string PhotoStampString = "Photo";
        /// <summary>
        /// Digits after the first "Stamp=" of the latest photo POST, set by AttPhotoLog; empty
        /// until then and kept across connections until the next such POST.
        /// </summary>
        private string ATTPHOTOStamp = "";
        /// <summary>
        /// Loop flag for the accept loop; StartListen and ListenClient set it, StopListen clears it
        /// only when a listener exists, and a failed listener setup clears it too.
        /// </summary>
        private bool listening;
        /// <summary>
        /// Only one listener thread exists at a time: StartListen creates it only while this is
        /// null, and StopListen resets it to null.
        /// </summary>
        private Thread listenThread;
        /// <summary>
        /// Rebuilt on every fdata request, first as the target directory and then as the full file
        /// path.
        /// </summary>
        private string PathofImage = "";
        /// <summary>
        /// Holds the raw "PIN=..." text captured by AttPhotoProcess; the fdata handler strips the
        /// "PIN=" prefix to get the photo file name. Only a non-empty capture replaces it, so an
        /// older value stays in use until a new one arrives.
        /// </summary>
        private string strImageNumber = "";
        /// <summary>
        /// Created on the listener thread; StopListen stops it from the caller's thread, which
        /// makes the blocking accept call return with an exception.
        /// </summary>
        private TcpListener tcp;
        private TransePhoto transePhotoSetting = new TransePhoto();

        /// <summary>
        ///  照片传输监视器，处理照片传输交换

        /// </summary>
        public PhotoMonitor()
        {
            // The loaded settings replace the instance from the field initializer; request
            // handlers read them on each request, and Port is read only when the listener is
            // created.
            this.transePhotoSetting = AppSettingHelper.GetTransePhoto();
        }

        /// <summary>
        /// 是否已经监听

        /// </summary>
        public bool IsListening
        {
            get
            {
                return this.listening;
            }
        }

        /// <summary>
        /// Raised for every fdata upload with the image bytes and the pin text, before the name is
        /// checked or the file is written.
        /// </summary>
        public event PhotoEvent OnPhoto;

        /// <summary>
        /// Raised by SaveAttLog once per parsed attendance record.
        /// </summary>
        public event NewPunchEvent OnNewPunch;

        /// <summary>
        /// Raised with serial and IP when getrequestProcess meets an unknown IP and AddNewTerminal
        /// is on, and by cdataProcess whenever no terminal matches the IP, regardless of that
        /// setting.
        /// </summary>
        public event NewTerminalEvent OnNewTerminal;

        /// <summary>
        /// 监听器设置

        /// </summary>
        public TransePhoto MonitorSetting
        {
            get
            {
                return this.transePhotoSetting;
            }
            set
            {
                // A new setting object takes effect for later requests; a running listener keeps
                // the port it was created with.
                this.transePhotoSetting = value;
            }
        }

        /// <summary>
        /// 启动监听

        /// </summary>
        public bool StartListen()
        {
            // Nothing starts unless UseHttp is set, yet true is returned either way. A second call
            // while the thread exists only sets the flag again.
            if (this.transePhotoSetting.UseHttp)
            {
                this.listening = true;
                if (this.listenThread == null)
                {
                    this.listenThread = new Thread(new ThreadStart(this.ListenClient));
                    // A background thread, so it does not keep the process alive on exit.
                    this.listenThread.IsBackground = true;
                    this.listenThread.Start();
                }
            }
            return true;
        }

        /// <summary>
        /// 停止监听

        /// </summary>
        public void StopListen()
        {
            if (this.listening)
            {
                // If the listener has not been created yet, the flag is left set; the thread is
                // aborted either way.
                if (this.tcp != null)
                {
                    // Stopping the listener makes the blocked AcceptSocket throw; with the flag
                    // cleared, the loop then exits.
                    this.tcp.Stop();
                    this.listening = false;
                }
                this.listenThread.Abort();
                // Cleared so a later StartListen creates a fresh thread.
                this.listenThread = null;
            }
        }

        /// <summary>
        /// 获取本机主机的IP地址

        /// </summary>
        /// <returns></returns>
        private string GetIP()
        {
            // Returns the first IPv4 address of the first active Ethernet or Wi-Fi interface whose
            // name has no Bluetooth or infrared label, skipping addresses that begin with 169.
            // Interface order decides which address wins; any exception, or no match, yields an
            // empty string.
            NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
            try
            {
                foreach (NetworkInterface networkInterface in interfaces)
                {

                    if (!networkInterface.Name.Contains("Bluetooth")
                        && !networkInterface.Name.Contains("蓝牙")
                        && !networkInterface.Name.Contains("红外")
                        && networkInterface.OperationalStatus == OperationalStatus.Up)
                    {
                        switch (networkInterface.NetworkInterfaceType)
                        {
                            case NetworkInterfaceType.Ethernet:
                                foreach (UnicastIPAddressInformation ip in networkInterface.GetIPProperties().UnicastAddresses)
                                {
                                    if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                                    {
                                        if (!ip.Address.ToString().StartsWith("169"))
                                        {
                                            return ip.Address.ToString();
                                        }
                                    }
                                }
                                break;

                            // Wi-Fi interfaces are handled exactly like Ethernet; other interface
                            // types are passed over.
                            case NetworkInterfaceType.Wireless80211:
                                foreach (UnicastIPAddressInformation ip in networkInterface.GetIPProperties().UnicastAddresses)
                                {
                                    if (ip.Address.AddressFamily == AddressFamily.InterNetwork)
                                    {
                                        if (!ip.Address.ToString().StartsWith("169"))
                                        {
                                            return ip.Address.ToString();
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            catch
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// 监听客户端

        /// </summary>
        private void ListenClient()
        {
            try
            {
                // Binds only to the single address from GetIP, not to all interfaces. An empty
                // result makes IPAddress.Parse throw, which lands in the outer catch and ends the
                // thread with listening false.
                this.tcp = new TcpListener(IPAddress.Parse(GetIP()), this.transePhotoSetting.Port);
                this.tcp.Start();
                this.listening = true;
                Socket s = null;

                while (this.listening)
                {
                    try
                    {
                        // Blocks until a terminal connects; one request is read and answered per
                        // connection.
                        s = this.tcp.AcceptSocket();
                        // The half-second pause gives the client time to send; a connection with
                        // nothing buffered by then is skipped without being read.
                        Thread.Sleep(500);
                        if (s == null)
                        {
                            continue;
                        }
                        if (s.Available <= 0)
                        {
                            continue;
                        }
                        // 0x200000 bytes is 2 MiB, the upper bound on one request; anything beyond
                        // it is not read.
                        byte[] bRecv = new byte[0x200000];
                        int available = s.Receive(bRecv);
                        // Keeps reading while buffer room remains and Poll reports data within
                        // 500000 microseconds (0.5 s), so a half-second silence ends the request.
                        // Example: a photo arriving in three bursts less than 0.5 s apart is
                        // gathered into one buffer.
                        while (available < bRecv.Length && s.Poll(500000, SelectMode.SelectRead) && s.Available > 0)
                        {
                            available += s.Receive(bRecv, available, bRecv.Length - available, SocketFlags.None);
                        }
                        // Trimmed to the bytes actually received, so the fdata handler's search
                        // for the first zero byte and its fallback image length see no unused
                        // buffer tail.
                        byte[] receiveData = new byte[available];
                        Array.Copy(bRecv, receiveData, available);
                        Analysis(receiveData, s);
                    }
                    catch (Exception)
                    {
                        // Any failure while reading or handling answers the accepted connection
                        // with a failure body.
                        if (s != null)
                        {
                            this.responsefailure(s);
                        }
                    }
                }
                this.tcp.Stop();
            }
            catch (Exception)
            {
                // Reached when the listener cannot be created or started, for example an unusable
                // address or a port in use; the thread then ends.
                this.listening = false;
            }
        }

        /// <summary>
        /// 响应接收错误信息
        /// </summary>
        /// <param name="remoteSocket"></param>
        private void responsefailure(Socket remoteSocket)
        {
            // Sends a fixed "failure" body, UTF-8 encoded, under a 200 status, then closes the
            // socket.
            string sHttpVersion = @"";
            string sMIMEType = "text/plain";
            int iTotBytes = 0;
            #region 应用参数...
            sHttpVersion = HttpVersion.Version11.ToString();
            string sBuffer = "failure";
            Byte[] bSendData = Encoding.GetEncoding("UTF-8").GetBytes(sBuffer);
            iTotBytes = bSendData.Length;
            this.SendHeader(sHttpVersion, sMIMEType, iTotBytes, " 200 OK", ref remoteSocket);
            this.SendToBrowser(bSendData, ref remoteSocket);
            remoteSocket.Close();
            #endregion 应用参数...
            sBuffer = @"";
        }

        /// <summary>
        /// 获取终端当前的状态戳
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        private Terminal GetTerminalStamp(string ip)
        {
            // A new TerminalBLL per call; the lookup is by the caller's IP and may return null,
            // which cdataProcess checks.
            var termitalBLL = new TerminalBLL();
            return termitalBLL.GetTerminalStamp(ip);
        }

        /// <summary>
        /// 判断此IP地址是否存在

        /// </summary>
        /// <param name="sn"></param>
        private bool IsIPExisted(string sn, string ip)
        {
            // Queries by IP only; the serial is used just for the OnNewTerminal notice, which
            // fires only when the IP is unknown, AddNewTerminal is on and a handler is attached.
            var termitalBLL = new TerminalBLL();
            var result = termitalBLL.IPExist(ip, 0);
            if (!result)
            {
                if (this.transePhotoSetting.AddNewTerminal)
                {
                    if (this.OnNewTerminal != null)
                    {
                        this.OnNewTerminal(sn, ip);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 更新终端设备SN
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="sn"></param>
        private void UpdateTerminalSN(string ip, string sn)
        {
            var termitalBLL = new TerminalBLL();
            // Rewrites the serial stored for the terminal at this IP.
            termitalBLL.UpdateTerminalSNByIP(ip, sn);
        }

        /// <summary>
        /// 更新终端状态戳

        /// </summary>
        /// <param name="sn"></param>
        /// <param name="stampType">状态戳类型，照片戳或者考勤戳</param>
        /// <param name="PhotoStamp"></param>
        private void UpdateTerminalStamp(string sn, string stampType, string PhotoStamp)
        {
            var termitalBLL = new TerminalBLL();
            // stampType selects which stamp is written; this class passes AttLog or Photo.
            termitalBLL.UpdateTerminalStamp(sn, stampType, PhotoStamp);
        }

        #region 通讯处理接口...

        /// <summary>
        /// 分析传入的内容

        /// </summary>
        /// <param name="bReceive"></param>
        /// <param name="endsocket"></param>
        private void Analysis(byte[] bReceive, Socket endsocket)
        {
            // ASCII text is used only for routing. Checks run in order and the first marker found
            // wins, so "GET /iclock/cdata?SN=1" goes to cdataProcess. A marker at index 0 does not
            // match, and a request with none of the markers is not answered here.
            string sBuffer = Encoding.ASCII.GetString(bReceive);

            //设备监控系统分析解码命令
            if (sBuffer.IndexOf("cdata?") > 0)
            {
                cdataProcess(bReceive, endsocket);

                return;
            }

            if (sBuffer.IndexOf("getrequest?") > 0)
            {
                getrequestProcess(bReceive, endsocket);
                return;
            }

            if (sBuffer.IndexOf("devicecmd?") > 0)
            {
                // devicecmd requests get the same OK reply as getrequest.
                getrequestProcess(bReceive, endsocket);
                devicecmdProcess(bReceive);
                return;
            }

            if (sBuffer.IndexOf("fdata?") > 0)
            {
                ///判断数据开始部分 
                int headerpos = 0;
                // Image bytes are taken to begin after the first zero byte. Example: a zero at
                // index 300 gives headerpos 301; with no zero at all, headerpos ends up equal to
                // the array length.
                for (int i = 0; i < bReceive.Length; i++)
                {
                    headerpos = i;
                    if (bReceive[i] == 0x0)
                    {
                        break;
                    }
                }
                headerpos++;

                string sGetIP = string.Empty;
                try
                {
                    sGetIP = ((IPEndPoint)endsocket.RemoteEndPoint).Address.ToString();
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message);
                }
                // Replies OK and closes the socket before the photo is handled, so nothing below
                // writes to it. For a POST carrying Stamp and a photo marker, this call also runs
                // AttPhotoLog, which can set the pin read further down from this same request.
                getrequestProcess(bReceive, endsocket);

                ///图片获取
                string sRequestText = global::System.Text.Encoding.GetEncoding("gb2312").GetString(bReceive);
                int imgsize = 0;
                // size= gives the image length through its leading digits: "size=10240&..." yields
                // 10240. With no digits or a zero, the length falls back to everything after
                // headerpos.
                string sizestr = sRequestText.Substring(sRequestText.IndexOf("size=") + 5);
                string sizeDigits = "0";
                getnumber(sizestr, ref sizeDigits);
                int.TryParse(sizeDigits, out imgsize);

                if (imgsize == 0)
                {
                    imgsize = bReceive.Length - headerpos;
                }
                byte[] img = new byte[imgsize];
                // If size exceeds the bytes after headerpos, Array.Copy throws and the exception
                // goes to ListenClient's catch.
                Array.Copy(bReceive, headerpos, img, 0, imgsize);

                string dstimgfilepath = transePhotoSetting.PhotoDirectory;

                // Photos are stored under GlobaVaribles.AttPhotoDirectory.
                dstimgfilepath = GlobaVaribles.AttPhotoDirectory;

                //获得的命令
                string sBufferASCII = global::System.Text.Encoding.GetEncoding("gb2312").GetString(bReceive);
                string snDigits = null;
                // getnumber keeps only leading digits, so "SN=10BB072360024" yields "10" here and
                // the folder becomes 10; the full alphanumeric serial is read separately by getsn
                // for the stamp update.
                string snText = sBufferASCII.Substring(sBufferASCII.IndexOf("SN=") + 3);
                getnumber(snText, ref snDigits);

                // The pin is whatever PIN= text was last captured, from this request or an earlier
                // one.
                string pin = strImageNumber.Replace("PIN=", "");

                PathofImage = dstimgfilepath;
                // Subscribers get the image even when the name is later rejected or no pin has
                // been captured.
                if (this.OnPhoto != null)
                {
                    this.OnPhoto(img, pin);
                }

                // An empty digit string maps to serial folder 0.
                long sn = (snDigits == string.Empty) ? 0 : Convert.ToInt64(snDigits);

                //照片目录,针对部分有时间格式命名的终端                
                int nIndex = pin.IndexOf("-");
                // Rejects names with characters invalid in a file name, such as path separators,
                // and the names "." and "..", so the pin stays a single name inside the chosen
                // folder. A rejected name is only logged.
                bool isFileName = IsPlainFileName(pin);
                if (!isFileName)
                {
                    LogHelper.Error("Invalid photo file name: " + pin);
                }
                else if (nIndex < 0)
                {
                    PathofImage = dstimgfilepath + "\\" + sn.ToString();
                    if (!Directory.Exists(PathofImage))
                    {
                        Directory.CreateDirectory(PathofImage);
                    }
                }
                else
                {
                    //20130402-09282620.jpg
                    string sPhotoDirectory = pin.Substring(0, nIndex - 6);
                    PathofImage = dstimgfilepath + "\\" + sn.ToString() + sPhotoDirectory;
                    if (!Directory.Exists(PathofImage))
                    {
                        Directory.CreateDirectory(PathofImage);
                    }
                }

                // The file is written only for a valid name, a captured pin and a non-empty image;
                // an existing file of that name is overwritten, and write errors are logged, not
                // rethrown.
                if (isFileName && !string.IsNullOrEmpty(strImageNumber) && img.Length != 0)
                {
                    try
                    {
                        PathofImage = PathofImage + "\\" + pin;

                        File.WriteAllBytes(PathofImage, img);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex.Message);
                    }
                }

                // The stamp update uses the full serial and the stamp from the last photo POST,
                // and is skipped when getsn yields an empty serial.
                string terminalSN = getsn(sBufferASCII);
                if (!string.IsNullOrEmpty(terminalSN))
                {
                    UpdateTerminalStamp(terminalSN, PhotoStampString, ATTPHOTOStamp);
                }
            }
        }

        /* 完整的交换协议(下面被删除部分包含在访问频率(Delay),错误访问频率(Errordelay),请求次数(Transtimes),实时交换标志(Realtime))
            GET OPTION FROM: 0116080660   	发送命令
            Stamp=16                        考勤
            OpStamp=59                      操作记录
            PhotoStamp=41                   照片交换戳
            ErrorDelay=60                   错误访问频率
            Delay=10                        访问频率
            TransTimes=00:00;14:05          请求次数
            TransInterval=1                 实时交换标志
            TimeZone=32                     时间
         */

        /// <summary>
        /// 响应终端cdata状态

        /// </summary>
        /// <param name="bReceive"></param>
        /// <param name="remoteSocket"></param>
        private void cdataProcess(byte[] bReceive, Socket remoteSocket)
        {
            // Answers a terminal's option query with its stored stamps and the transfer settings.
            string sBuffer = Encoding.ASCII.GetString(bReceive);
            string sHttpVersion = "";
            string sMIMEType = "text/plain";
            int iTotBytes = 0;

            // Takes 8 characters from the first "HTTP" after index 0, e.g. "HTTP/1.1"; with none
            // present, Substring throws and ListenClient's catch takes over.
            sHttpVersion = sBuffer.Substring(sBuffer.IndexOf("HTTP", 1), 8);


            //命令交换，在这里作命令的分析
            //一般情况下,只会收到GET OPTION FROM: sn
            if (sBuffer.Substring(0, 3) == "GET")
            {
                string sHTTP_stamp = "";
                string sHTTP_opstamp = "";
                string sHTTP_photostamp = "";

                string sHTTP_errormsg = "";
                // ErrorDelay and Delay are fixed values sent to every terminal; OpStamp is always
                // sent empty.
                string sHTTP_errordelay = "30";
                string sHTTP_delay = "15";

                string sHTTP_transtimes = "";
                string sHTTP_transinterval = "";
                string sHTTP_transflag = "TransData AttPhoto";
                string sHTTP_realtime = "";
                string sHTTP_encrypt = "";

                // Receives the serial from getsn; it is echoed back after "GET OPTION FROM:".
                sHTTP_errormsg = getsn(sBuffer);

                ///更新IP地址，以防IP跟SN号不配
                string sGetIP = string.Empty;
                try
                {
                    sGetIP = ((IPEndPoint)remoteSocket.RemoteEndPoint).Address.ToString();
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message);
                }

                // Known IP: a differing stored serial is overwritten with the reported one, and
                // the stored attendance and photo stamps are sent back. Unknown IP: OnNewTerminal
                // fires whatever AddNewTerminal says, and both stamps go out empty.
                Terminal term = GetTerminalStamp(sGetIP);
                if (term != null)
                {
                    if (term.terminal_sns != sHTTP_errormsg)
                    {
                        UpdateTerminalSN(sGetIP, sHTTP_errormsg);
                    }
                    sHTTP_stamp = term.terminal_AttLogStamp;
                    sHTTP_photostamp = term.terminal_photostamp;
                }
                else if (OnNewTerminal != null)
                {
                    OnNewTerminal(sHTTP_errormsg, sGetIP);
                }

                sHTTP_realtime = transePhotoSetting.RealTime.ToString();
                sHTTP_transtimes = transePhotoSetting.TransTimes;
                // Encrypt is always sent as 0.
                sHTTP_encrypt = "0";

                sHTTP_transinterval = transePhotoSetting.TransInterval.ToString();

                ///解析时区
                string timezone = "34";
                // Even settings give whole hours, tzone/2 - 13, so 34 gives 4 and 16 gives -5; odd
                // settings give minutes, (tzone/2 - 13)*60 + 30, so 17 gives -270. With no setting
                // the literal 34 is sent as is, and a non-numeric setting makes int.Parse throw.
                if (!string.IsNullOrEmpty(transePhotoSetting.Timezone))
                {
                    int tzone = int.Parse(transePhotoSetting.Timezone);
                    if (tzone % 2 == 0)
                    {
                        timezone = ((tzone / 2) - 13).ToString();
                    }
                    else
                    {
                        timezone = (((tzone / 2) - 13) * 60 + 30).ToString();
                    }
                }

                // The body is Key=Value lines in a fixed order, each ending with CRLF.
                string sReceived = "GET OPTION FROM:" + sHTTP_errormsg + "\r\nStamp=" + sHTTP_stamp + "\r\nOpStamp=" + sHTTP_opstamp + "\r\nPhotoStamp=" + sHTTP_photostamp + "\r\nErrorDelay=" + sHTTP_errordelay + "\r\nDelay=" + sHTTP_delay + "\r\nTransTimes=" + sHTTP_transtimes + "\r\nTransInterval=" + sHTTP_transinterval + "\r\nTransFlag=" + sHTTP_transflag + "\r\nRealtime=" + sHTTP_realtime + "\r\nEncrypt=" + sHTTP_encrypt + "\r\nTimeZone=" + timezone + "\r\n";

                //发送交换内容
                Byte[] bSendData = Encoding.GetEncoding("gb2312").GetBytes(sReceived);
                iTotBytes = bSendData.Length;
                this.SendHeader(sHttpVersion, sMIMEType, iTotBytes, " 200 OK", ref remoteSocket);
                this.SendToBrowser(bSendData, ref remoteSocket);

                // The socket is closed after the one reply; a non-GET request skips this block,
                // gets no reply and its socket stays open.
                remoteSocket.Close();
                return;
            }
        }

        /// <summary>
        /// True when the name contains none of Path.GetInvalidFileNameChars and is not "." or "..":
        /// "1001.jpg" passes, "a\b.jpg" fails.
        /// </summary>
        private static bool IsPlainFileName(string name)
        {
            return name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && name != "."
                && name != "..";
        }

        /// <summary>
        /// The serial number after "SN=", up to the next parameter, space or line end; it may hold
        /// letters, as in SN=10BB072360024.
        /// </summary>
        private static string getsn(string sBuffer)
        {
            string sn = sBuffer.Substring(sBuffer.IndexOf("SN=") + 3);
            // Stops at the first &, space, CR or LF; with none of these, the whole rest of the
            // buffer is returned.
            int snEnd = sn.IndexOfAny(new char[] { '&', ' ', '\r', '\n' });
            return snEnd >= 0 ? sn.Substring(0, snEnd) : sn;
        }

        /// <summary>
        /// Collects leading ASCII digits ('/' and ':' bracket '0' to '9') and stops at the first
        /// other character: "512&amp;x" gives "512", "x5" gives "". The ref argument is reset
        /// first, so its incoming value never survives.
        /// </summary>
        private void getnumber(string sBuffer, ref string numberstr)
        {
            numberstr = "";
            for (int i = 0; i < sBuffer.Length; i++)
            {
                if ((sBuffer[i] > '/') && (sBuffer[i] < ':'))
                {
                    numberstr += sBuffer[i];
                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        /// 响应终端获取信息

        /// </summary>
        /// <param name="bReceive"></param>
        /// <param name="remoteSocket"></param>
        private void getrequestProcess(byte[] bReceive, Socket remoteSocket)
        {
            //GET /iclock/getrequest?SN=10BB072360024&INFO=2.0.2-C5-1.4.1,S001,VerifyStyles-119 HTTP/1.1
            String sBuffer = global::System.Text.Encoding.GetEncoding("gb2312").GetString(bReceive);
            string sHttpVersion = "";
            string sMIMEType = "text/plain";
            string sSendString = "";
            int iTotBytes = 0;

            // Same 8-character version extraction as cdataProcess; it throws if no "HTTP" follows
            // index 0.
            sHttpVersion = sBuffer.Substring(sBuffer.IndexOf("HTTP", 1), 8);

            //对于新设备的接入，也产生一个getrequest，从这个函数里取出SN，判断是否是本终端授权...
            string sSN = getsn(sBuffer);
            sSendString = "OK";

            string sGetIP = string.Empty;
            try
            {
                sGetIP = ((IPEndPoint)remoteSocket.RemoteEndPoint).Address.ToString();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
            }

            // Raises OnNewTerminal for an unknown IP when AddNewTerminal is on.
            IsIPExisted(sSN, sGetIP);

            //命令交换，在这里作命令的分析
            //一般情况下,只会收到GET OPTION FROM: sn
            if (sBuffer.Substring(0, 3) == "GET" && sBuffer.Substring(12, 10) == "getrequest")
            {
                if (sBuffer.IndexOf("INFO") > 0)    //对于新设备的接入，也产生一个getrequest，从这个函数里取出SN，判断是否是本终端授权...
                {
                    sSendString = "OK";
                }
                else if (sBuffer.IndexOf("options") > 0)
                {
                    sSendString = "OK";
                }
            }



            else if (sBuffer.Substring(0, 4) == "POST" && sBuffer.IndexOf("Stamp", 1) > 0)   //命令回应
            {

                //判断是否是照片处理相关逻辑
                if (sBuffer.IndexOf(PhotoStampString, 1) > 0 || sBuffer.IndexOf("ATTPHOTO", 1) > 0)
                {
                    if (sBuffer.IndexOf("OPLOG", 1) < 0)
                    {
                        AttPhotoLog(sBuffer);
                    }
                }
            }

            // The body is always OK, gb2312 encoded, and the socket is closed afterwards, so
            // callers must not write to it again.
            Byte[] bSendData = Encoding.GetEncoding("gb2312").GetBytes(sSendString);
            iTotBytes = bSendData.Length;
            this.SendHeader(sHttpVersion, sMIMEType, iTotBytes, " 200 OK", ref remoteSocket);
            this.SendToBrowser(bSendData, ref remoteSocket);
            remoteSocket.Close();
            sSendString = "";
        }

        private void devicecmdProcess(byte[] bReceive)
        {
        }

        #endregion 通讯处理接口...

        #region 发价Https头信息...

        private void SendHeader(string sHttpVersion, string sMIMEHeader, int iTotBytes, string sStatusCode, ref Socket mySocket)
        {
            // Builds the status line from version and code (e.g. "HTTP/1.1" + " 200 OK"), then
            // Server, Content-Type, Accept-Ranges, Date and Content-Length headers and the blank
            // line, and sends them UTF-8 encoded ahead of the body.
            String sBuffer = null;

            // An empty MIME type falls back to text/html.
            if (sMIMEHeader.Length == 0)
            {
                sMIMEHeader = "text/html";  // 默认MIME类型
            }

            sBuffer = sBuffer + sHttpVersion + sStatusCode + "\r\n";
            sBuffer = sBuffer + "Server: cx1193719-b\r\n";
            sBuffer = sBuffer + "Content-Type: " + sMIMEHeader + "\r\n";
            sBuffer = sBuffer + "Accept-Ranges: bytes\r\n";

            // Day names are cut to three letters, so Wednesday becomes Wed.
            string strWeek = global::System.DateTime.UtcNow.DayOfWeek.ToString().Remove(3);
            // Month numbers 1 to 12 map to English abbreviations, e.g. 3 becomes Mar.
            string strMonth = global::System.DateTime.UtcNow.Month.ToString();
            if (strMonth == "1")
            {
                strMonth = "Jan";
            }
            if (strMonth == "2")
            {
                strMonth = "Feb";
            }
            if (strMonth == "3")
            {
                strMonth = "Mar";
            }
            if (strMonth == "4")
            {
                strMonth = "Apr";
            }
            if (strMonth == "5")
            {
                strMonth = "May";
            }
            if (strMonth == "6")
            {
                strMonth = "Jun";
            }
            if (strMonth == "7")
            {
                strMonth = "Jul";
            }
            if (strMonth == "8")
            {
                strMonth = "Aug";
            }
            if (strMonth == "9")
            {
                strMonth = "Sep";
            }
            if (strMonth == "10")
            {
                strMonth = "Oct";
            }
            if (strMonth == "11")
            {
                strMonth = "Nov";
            }
            if (strMonth == "12")
            {
                strMonth = "Dec";
            }

            ///都修正为2位数
            string hour = global::System.DateTime.UtcNow.Hour.ToString();
            string minute = global::System.DateTime.UtcNow.Minute.ToString();
            string second = global::System.DateTime.UtcNow.Second.ToString();

            if (hour.Length == 1)
                hour = "0" + hour;

            if (minute.Length == 1)
                minute = "0" + minute;

            if (second.Length == 1)
                second = "0" + second;

            // Date takes the RFC 1123 shape from UTC, e.g. "Wed, 5 Mar YYYY 09:07:03 GMT".
            sBuffer = sBuffer + "Date: " + strWeek + ", " + global::System.DateTime.UtcNow.Day + " " + strMonth + " " + global::System.DateTime.UtcNow.Year + " " + hour + ":" + minute + ":" + second + " GMT\r\n";

            // Content-Length must match the body bytes sent next; callers pass the encoded body
            // length.
            sBuffer = sBuffer + "Content-Length: " + iTotBytes + "\r\n\r\n";

            byte[] bSendData = Encoding.UTF8.GetBytes(sBuffer);
            this.SendToBrowser(bSendData, ref mySocket);
        }

        /// <summary>
        /// Builds the same header text as SendHeader and returns it instead of sending it.
        /// </summary>
        private String JointHeader(string sHttpVersion, string sMIMEHeader, int iTotBytes, string sStatusCode)
        {
            String sBuffer = null;

            if (sMIMEHeader.Length == 0)
            {
                sMIMEHeader = "text/html";  // 默认MIME类型
            }

            sBuffer = sBuffer + sHttpVersion + sStatusCode + "\r\n";
            sBuffer = sBuffer + "Server: cx1193719-b\r\n";
            sBuffer = sBuffer + "Content-Type: " + sMIMEHeader + "\r\n";
            sBuffer = sBuffer + "Accept-Ranges: bytes\r\n";

            string strWeek = global::System.DateTime.UtcNow.DayOfWeek.ToString().Remove(3);
            string strMonth = global::System.DateTime.UtcNow.Month.ToString();
            if (strMonth == "1")
            {
                strMonth = "Jan";
            }
            if (strMonth == "2")
            {
                strMonth = "Feb";
            }
            if (strMonth == "3")
            {
                strMonth = "Mar";
            }
            if (strMonth == "4")
            {
                strMonth = "Apr";
            }
            if (strMonth == "5")
            {
                strMonth = "May";
            }
            if (strMonth == "6")
            {
                strMonth = "Jun";
            }
            if (strMonth == "7")
            {
                strMonth = "Jul";
            }
            if (strMonth == "8")
            {
                strMonth = "Aug";
            }
            if (strMonth == "9")
            {
                strMonth = "Sep";
            }
            if (strMonth == "10")
            {
                strMonth = "Oct";
            }
            if (strMonth == "11")
            {
                strMonth = "Nov";
            }
            if (strMonth == "12")
            {
                strMonth = "Dec";
            }

            ///都修正为2位数
            string hour = global::System.DateTime.UtcNow.Hour.ToString();
            string minute = global::System.DateTime.UtcNow.Minute.ToString();
            string second = global::System.DateTime.UtcNow.Second.ToString();

            if (hour.Length == 1)
                hour = "0" + hour;

            if (minute.Length == 1)
                minute = "0" + minute;

            if (second.Length == 1)
                second = "0" + second;

            sBuffer = sBuffer + "Date: " + strWeek + ", " + global::System.DateTime.UtcNow.Day + " " + strMonth + " " + global::System.DateTime.UtcNow.Year + " " + hour + ":" + minute + ":" + second + " GMT\r\n";

            sBuffer = sBuffer + "Content-Length: " + iTotBytes + "\r\n\r\n";

            return sBuffer;
        }

        private void SendToBrowser(string sData, ref Socket mySocket)
        {
            // Encodes text as gb2312 before sending.
            SendToBrowser(Encoding.GetEncoding("gb2312").GetBytes(sData), ref mySocket);
        }

        private void SendToBrowser(Byte[] bSendData, ref Socket mySocket)
        {
            try
            {
                // Sends only on a non-null, connected socket, in a single Send call; errors are
                // logged and swallowed, so callers go on to close the socket.
                if (mySocket != null && mySocket.Connected)
                {
                    mySocket.Send(bSendData, bSendData.Length, SocketFlags.None);
                }
            }

            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
            }
        }

        #endregion 发价Https头信息...

        #region 响应照片信息，返回编码(pin)

        private void AttPhotoLog(string sBuffer)
        {
            string NumberSN = sBuffer.Substring(sBuffer.IndexOf("SN=") + 3);
            string sSN = "";
            getnumber(NumberSN, ref sSN);

            //get photo Stamp
            string sStamp = sBuffer.Substring(sBuffer.IndexOf("Stamp=") + 6);
            string sPhotoStamp = "";
            getnumber(sStamp, ref sPhotoStamp);
            ATTPHOTOStamp = sPhotoStamp;

            // The body starts after the first blank line and is searched for the PIN= record.
            int iFirstTable = sBuffer.IndexOf("\r\n\r\n", 1);
            string sContinue = sBuffer.Substring(iFirstTable + 4);
            //获得第一个Record。           
            AttPhotoProcess(sContinue);
        }

        /// <summary>
        /// 照片处理
        /// </summary>
        /// <param name="sBuffer"></param>
        private void AttPhotoProcess(string sBuffer)
        {

            try
            {
                string pin = "";
                // Takes text from PIN= with a length equal to the index of the first newline after
                // index 0. Example: "PIN=1001.jpg\nSIZE=..." gives pinIndex 0 and eol 12, so
                // "PIN=1001.jpg". With no newline the whole buffer is kept; a range past the end
                // throws and the empty catch leaves the previous pin.
                int pinIndex = sBuffer.IndexOf("PIN=");

                if (pinIndex >= 0)
                {
                    int eol = sBuffer.IndexOf("\n", 1);
                    if (eol > 0)
                        pin = sBuffer.Substring(pinIndex, eol);
                    else
                    {
                        pin = sBuffer;
                    }
                }
                // Only a non-empty capture replaces the stored pin.
                if (!string.IsNullOrEmpty(pin))
                {
                    strImageNumber = pin;
                }
            }
            catch
            {
            }
        }

        #endregion 响应照片信息，返回编码(pin)

        #region 响应设备处理数据...

        /// <summary>
        ///  响应设备第一次返回值

        /// </summary>
        /// <param name="sBuffer"></param>
        private void AttLog(string sBuffer)
        {
            // The full alphanumeric serial, via getsn.
            string sSN = getsn(sBuffer);

            //get photo Stamp
            string sStamp = sBuffer.Substring(sBuffer.IndexOf("Stamp=") + 6);
            string sPhotoStamp = "";
            getnumber(sStamp, ref sPhotoStamp);

            // Writes the AttLog stamp type with the current ATTPHOTOStamp value.
            UpdateTerminalStamp(sSN, AttLogStampString, ATTPHOTOStamp);

            // Records start after the first blank line.
            int iFirstTable = sBuffer.IndexOf("\r\n\r\n", 1);
            string sContinue = sBuffer.Substring(iFirstTable + 4);
            //获得第一个Record。           
            AttLogProcess(sContinue, sSN);
        }

        private void AttLogProcess(string sBuffer, string sn)
        {
            try
            {
                // Handles one newline-terminated record per call and recurses on the rest, so
                // depth grows by one per record. A final line without a newline is not saved, and
                // an exception from any record is logged and stops the remaining ones.
                if (sBuffer.Length == 0)
                {
                    return;
                }

                int eol = sBuffer.IndexOf("\n", 1);
                string attLog = "";
                string sContinue = string.Empty;

                if (eol > 0)
                {
                    attLog = sBuffer.Substring(0, eol);
                    SaveAttLog(attLog, sn);
                    sContinue = sBuffer.Substring(eol + 1);
                }

                if (!string.IsNullOrEmpty(sContinue))
                    AttLogProcess(sContinue, sn);

            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
            }
        }

        private void SaveAttLog(string attlog, string sn)
        {
            // Records are tab-separated: pin, time, status, then verify, workcode and a further
            // field. "1001\tT\t0\t1\t0\t255\t" gives pin 1001, status 0, verify 1, workcode 0.
            // Pin, time and status must each be followed by a tab, or Substring throws into
            // AttLogProcess's catch.
            string pin = attlog.Substring(0, attlog.IndexOf("\t", 1));
            string sTime = attlog.Substring(attlog.IndexOf("\t", 1) + 1);
            string datetime = sTime.Substring(0, sTime.IndexOf("\t", 1));
            string sStatus = sTime.Substring(sTime.IndexOf("\t", 1) + 1);
            string status = sStatus.Substring(0, sStatus.IndexOf("\t", 1));
            string sOther = sStatus.Substring(sStatus.IndexOf("\t", 1) + 1);

            /////考勤状态，分为具体考勤状态/// 以及省略后，直接为验证方式的形式
            string verify = string.Empty, workcode = "0";
            string sOther1 = string.Empty, sOther2 = string.Empty;
            // If any of the last three fields lacks its tab, the whole remainder becomes verify
            // and workcode falls back to 0.
            try
            {
                verify = sOther.Substring(0, sOther.IndexOf("\t", 1));
                sOther1 = sOther.Substring(sOther.IndexOf("\t", 1) + 1);
                workcode = sOther1.Substring(0, sOther1.IndexOf("\t", 1));
                sOther2 = sOther1.Substring(sOther1.IndexOf("\t", 1) + 1);
                string resever = sOther2.Substring(0, sOther2.IndexOf("\t", 1));
                bool isTemperature = resever == "255";
            }
            catch
            {
                verify = sOther;
                workcode = "0";
            }

            MonitorDetail detail = new MonitorDetail();
            // Convert.ToDateTime and int.Parse use the current culture and throw on bad text,
            // which stops the batch in AttLogProcess.
            detail.occurtime = Convert.ToDateTime(datetime);
            detail.pin = pin;
            detail.attstate = int.Parse(status);
            detail.verifymode = verify;
            detail.workcode = int.Parse(workcode);
            detail.actionname = TerminalAction.AttLog;
            // The terminal is attached only when a serial was found, and carries just that serial.
            if (!string.IsNullOrEmpty(sn))
                detail.terminal = new Terminal() { terminal_sns = sn };
            if (OnNewPunch != null)
            {
                OnNewPunch(detail);
            }
        }

        #endregion 响应设备处理数据...

        /// <summary>
        /// 监听到新考勤记录
        /// </summary>
        /// <param name="punch"></param>
        public delegate void NewPunchEvent(MonitorDetail punch);

        /// <summary>
        /// 监听到新终端访问

        /// </summary>
        /// <param name="sn"></param>
        /// <param name="ip"></param>
        public delegate void NewTerminalEvent(string sn, string ip);

        /// <summary>
        /// 新照片处理事件
        /// </summary>
        /// <param name="imgReceive"></param>
        /// <param name="empPin"></param>
        public delegate void PhotoEvent(byte[] imgReceive, string empPin);
    }
}
