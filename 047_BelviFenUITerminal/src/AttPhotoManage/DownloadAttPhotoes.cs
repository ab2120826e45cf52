/*
 * Downloads attendance photos from each terminal in terminalList into a folder named after the
 * terminal's serial number under the attendance photo directory, and can clear them from the
 * device afterwards. BeginDownload connects to each terminal and asks for the photo names in the
 * start/end range for the iFlag time type. It parses the reply with GetFileNames, then fetches and
 * writes each photo before disconnecting. Terminal problems are reported through OnError using the
 * localized format strings, which must be set before BeginDownload runs. OnFinished fires once at
 * the end, even if an exception stopped the loop early.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BelviFen.Log;
using BelviFen.SDKFactory;
using BelviFen.Entities.Terminals;
using BelviFen.Language;
using BelviFen.SDKFactory.SDKS;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;

namespace BelviFen.UI.Terminal.AttPhotoManage
{
    public class DownloadAttPhotoes
    {
        public delegate void FinishedEventHandle();
        public delegate void ErrorEventHandle(string message);

        public event FinishedEventHandle OnFinished;
        public event ErrorEventHandle OnError;

        /// <summary>
        /// Appended to each listed name to form both the name requested from the device and the
        /// local file name.
        /// </summary>
        public const string FileExtendName = ".jpg";
        /// <summary>
        /// 终端机列表
        /// </summary>
        public List<BelviFen.Entities.Terminals.Terminal> terminalList { get; set; }

        /// <summary>
        /// 时间类型
        /// 0：考勤时间-* 
        /// 1：拍照时间 
        /// 2：删除时间
        /// </summary>
        public int iFlag { get; set; }
        /// <summary>
        /// start and end go unchanged to both the list request and the time-based clear, so the
        /// clear covers the same range as the download.
        /// </summary>
        public string start { get; set; }
        public string end { get; set; }
        public bool deletePhoto { get; set; }
        /// <summary>
        /// 多语言
        /// </summary>
        public string deviceIsWorking { get; set; }
        /// <summary>
        /// Each of these is a format string whose {0} is filled with the terminal's ToString().
        /// </summary>
        public string reachedMaxConnection { get; set; }
        public string unSupportedPlatform { get; set; }
        public string unPushSDLPhoto { get; set; }
        public void BeginDownload()
        {
            //考勤头像文件夹
            string path = string.Empty;
            string replypacket = string.Empty;
            bool res = true;
            List<string> fileNames = new List<string>();            
            // bt is passed by ref to the device for every photo and reset to null after each save,
            // so one photo's buffer is not handed in for the next.
            byte[] bt=null;
            byte[] realBt;
            int size = 0;
            string tempSN = string.Empty;
            string fileName = string.Empty;
            // An exception escaping one terminal is logged below and ends the loop, so later
            // terminals are skipped.
            try
            {
                foreach (BelviFen.Entities.Terminals.Terminal ter in terminalList)
                {
                    StandaloneSDK sdk = new StandaloneSDK(ter);
                    // A positive return means connected; otherwise the flags below pick the
                    // message, and a failure with neither flag set reports nothing.
                    if (sdk.Connect(false) > 0)
                    {
                        if (sdk.IsWorking)
                        {
                            onError(string.Format(deviceIsWorking, ter.ToString()));
                        }
                        else
                        {
                            tempSN = ter.terminal_sns;//此处速度改成直接读配置而不是从设备读取
                            if (string.IsNullOrEmpty(tempSN))
                            {
                                // The device is asked for its serial only when the configured one
                                // is empty.
                                tempSN = sdk.GetSN();
                            }
                            //判断文件夹是否存在
                             path = Path.Combine(GlobaVaribles.AttPhotoDirectory, tempSN) + Path.DirectorySeparatorChar;
                             // The serial becomes a folder name, so it must be a plain file name;
                             // an empty serial also passes, and then photos go straight into the
                             // photo directory because Path.Combine with an empty second part
                             // returns the first.
                             if ((string.IsNullOrEmpty(tempSN) || IsPlainFileName(tempSN)) && CheckDirectory(path))
                             {
                                 try
                                 {
                                     //获取所有头像的文件名
                                     res = sdk.GetAttPhotoList(start, end, iFlag, out replypacket);
                                 }
                                 catch (Exception ex)
                                 {
                                     LogHelper.Error(ex.Message);
                                     // A failed or throwing list request skips this terminal's
                                     // download and its deletion.
                                     res = false;
                                 }
                                 if (res)
                                 {
                                     fileNames = GetFileNames(replypacket);
                                     // With no names listed, nothing is saved and nothing is
                                     // cleared.
                                     if (fileNames.Count > 0)
                                     {
                                         bool allSaved = true;
                                         foreach (string file in fileNames)
                                         {
                                             fileName = file + FileExtendName;
                                             // Device-supplied names are joined to a local path,
                                             // so a name with separators or invalid characters is
                                             // logged and skipped, and it also prevents deletion.
                                             if (!IsPlainFileName(fileName))
                                             {
                                                 LogHelper.Error("Invalid photo file name: " + fileName);
                                                 allSaved = false;
                                                 continue;
                                             }
                                             try
                                             {
                                                 res = sdk.GetAttPhotoByName(fileName, ref bt, out size);
                                                 if (res)
                                                 {
                                                     // Only the first size bytes of bt belong to the
                                                     // photo; for example, size 20000 writes a 20000-byte
                                                     // file however long bt is.
                                                     realBt = new byte[size];
                                                     //在此处，需对实际字节大小做截取
                                                     Array.Copy(bt, 0, realBt, 0, size);
                                                     FileHelper.WriteFile(path + fileName, realBt);
                                                     bt = null;
                                                     size = 0;
                                                     
                                                 }
                                             }
                                             catch (Exception e)
                                             {
                                                 LogHelper.Error(e.Message);
                                                 res = false;
                                             }
                                             // A failed or throwing fetch marks the batch
                                             // incomplete, but the remaining names are still
                                             // tried.
                                             if (!res)
                                             {
                                                 allSaved = false;
                                             }
                                         }
                                         // Deletion happens only when every listed photo was saved.
                                         // Deletion clears by time range, not by the names downloaded.
                                         if (allSaved && deletePhoto)
                                         {
                                             sdk.ClearAttPhotoByTime(start, end, iFlag);
                                         }
                                     }
                                 }
                             }
                        }
                        // Reached for both busy and downloaded terminals, so every connected
                        // terminal is disconnected unless an exception escapes first.
                        sdk.Disconnect();
                    }
                    else if (sdk.ReachedMaxConnection)
                    {
                        onError(string.Format(reachedMaxConnection, ter.ToString()));
                    }
                    else if (sdk.UnSupportedPlatform)
                    {
                        onError(string.Format(unSupportedPlatform, ter.ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message);
            }

            //委托
            if (OnFinished != null)
            { OnFinished(); }
        }

        /// <summary>
        /// Accepts only a name usable as one file name: non-empty, not "." or "..", and free of the
        /// platform's invalid file-name characters, which include '/'.
        /// </summary>
        private static bool IsPlainFileName(string name)
        {
            return !string.IsNullOrEmpty(name) && name != "." && name != ".."
                && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
        }

        /// <summary>
        /// With no subscriber, the message is dropped.
        /// </summary>
        private void onError(string message)
        {
            if (OnError != null)
            { 
                OnError(message);
            }
        }
                /// <summary>
        /// 获取图片名称
        /// </summary>
        /// <param name="allPhotoName">数据包</param>
        /// <returns>图片名称集合</returns>
        private List<string> GetFileNames(string allPhotoName)
        {
            List<string> fileNames = new List<string>();
            try
            {
                //按换行符将拼成的字符串截取，得到几个大串，每个大串包含若干个小串
                string[] names = allPhotoName.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                if (names.Length != 0)
                {
                    if (names.Length >= 1)
                    {
                        //按制表符将第一个大串截取，得到若干小串
                        string[] names1 = names[0].Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < names1.Length; i++)
                        {
                            fileNames.Add(names1[i]);
                        }
                    }
                    if (names.Length == 2)
                    {
                        string[] names2 = names[1].Split(new char[] { '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < names2.Length-1; i++)
                        {
                            fileNames.Add(names2[i]);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
            }
            return fileNames;
        }

        /// <summary>
        /// 确定本地下载文件夹是否存在，不存在则创建
        /// </summary>
        /// <param name="fullPath"></param>
        /// <returns></returns>
        private bool CheckDirectory(string fullPath)
        {
            // Returns false only when the folder is missing and creating it throws; the caller
            // then skips that terminal.
            bool result = true;
            //当指定的目录不存在时，将自动创建
            DirectoryInfo dir = new DirectoryInfo(fullPath);
            if (!dir.Exists)
            {
                try
                {
                    dir.Create();
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message, ex);
                    result = false;
                }
            }
            return result;

        }
    }
}
