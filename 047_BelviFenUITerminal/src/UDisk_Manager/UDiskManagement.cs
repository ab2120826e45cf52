/*
 * Exports employees and their biometric templates to a removable drive as files a terminal can
 * load. ExportUserInfo first converts the employees to UserInfo records and writes user.dat with
 * 28- or 72-byte records; the filtered list it builds is then passed to the fingerprint and face
 * converters. Fingerprints go to template.dat in fixed slots or to template.fp10.1 packed. Version
 * 7.0 faces go to ssrface.dat, and version 8.0/9.0 faces plus palms go to the text file
 * biotemplate.dat. Each step appends a localized result line, and all of them are shown in one
 * message box at the end. ExportUserPhoto separately saves employee photos as JPEG files.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BelviFen.LorriNo;
using BelviFen.Entities.Terminals;
using BelviFen.UI.Base;
using System.IO;
using BelviFen.SDKFactory;
using BelviFen.BLL.Terminal;
using BelviFen.UI.Interfaces;
using BelviFen.Global.Core;
using BelviFen.Language;
using BelviFen.Entities.HR;
using BelviFen.BLL.HR;
using BelviFen.Log;
using BelviFen.Global.Utilities;

namespace BelviFen.UI.Terminal.UDisk_Manager
{
    public class UDiskManagement
    {
        /// <summary>
        /// Localized resource source used for every message shown by this class.
        /// </summary>
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();

        /// <summary>
        /// Lets the fingerprint export run the same convert-and-write code for either template
        /// layout; ExportUserInfo assigns ti2b before calling it.
        /// </summary>
        private delegate Boolean TemplateInfo2Bytes(List<TemplateInfo> list_TI, out Byte[] bytes);
        private TemplateInfo2Bytes ti2b;

        /// <summary>
        /// Message templates loaded in the constructor. The success texts are used with
        /// string.Format and a count in placeholder {0}.
        /// </summary>
        string ExportUserInfoSuccess = string.Empty;
        string ExportUserInfoFailed = string.Empty;
        string ExportFPsInfoFailed = string.Empty;
        string ExportFPsInfoSuccess = string.Empty;
        string ExportFaceInfoFailed = string.Empty;
        string ExportFaceInfoSuccess = string.Empty;
        
        private BioTemplateBLL tempBLL = new BioTemplateBLL();

        #region Export
        public UDiskManagement()
        {
            ExportUserInfoSuccess = crm.GetString("ExportUserInfoSuccess", string.Empty);
            ExportUserInfoFailed = crm.GetString("ExportUserInfoFailed", string.Empty);
            ExportFPsInfoFailed = crm.GetString("ExportFPsInfoFailed", string.Empty);
            ExportFPsInfoSuccess = crm.GetString("ExportFPsInfoSuccess", string.Empty);
            ExportFaceInfoFailed = crm.GetString("ExportFaceInfoFailed", string.Empty);
            ExportFaceInfoSuccess = crm.GetString("ExportFaceInfoSuccess", string.Empty);
        }

        /// <summary>
        /// Export Management Data To UDisk
        /// </summary>
        /// <param name="uDiskDriver"></param>
        /// <param name="list_Users"></param>
        public void ExportUserInfo(bool isTFT, bool isAlgorithm10, string uDiskDriver, List<Employee> list_Users)
        {
            List<UserInfo> list_NewUsers = new List<UserInfo>();
            List<TemplateInfo> list_NewTemps = new List<TemplateInfo>();

            string strInfo = string.Empty;
            StringBuilder sb = new StringBuilder();

            // Converted once. uDiskDriver is joined to file names by plain concatenation, so it
            // must end with a path separator.
            List<UserInfo> exportUsers = TerminalData.Convert2uDiskUser(list_Users);

            //export user
            #region Export User Data
            try
            {
                Int32 unitLength = 0;
                // The TFT branch keeps every user in 72-byte records. Otherwise only users with
                // NumericUserNo above 0 are kept, in 28-byte records; a user with NumericUserNo 0
                // is not written to user.dat.
                if (isTFT)
                {
                    unitLength = 72;
                    list_NewUsers = exportUsers;  // All users are exported to UD
                }
                else
                {
                    unitLength = 28;
                    list_NewUsers = exportUsers.FindAll(u => u.NumericUserNo > 0); // Only Numeric
                }

                Byte[] bytes;
                // The message depends on the conversion and on whether WriteFile succeeds. An
                // empty user list writes a zero-length user.dat and reports 0 users.
                bool converted = UserInfoToByteArray(list_NewUsers, out bytes, unitLength) || list_NewUsers.Count == 0;
                //创建用户数据文件
                if (converted && WriteFile(bytes, uDiskDriver + "user.dat"))
                {
                    strInfo = string.Format(ExportUserInfoSuccess, list_NewUsers.Count);
                }
                else
                {
                    strInfo = ExportUserInfoFailed;
                }
            }
            catch
            {
                strInfo = ExportUserInfoFailed;
            }
            // Every section appends its own result line to sb, and the lines are shown together at
            // the end.
            sb.AppendLine(strInfo + "\n");
            #endregion

            //get employees templates
            List<BioTemplate> list_Temps = tempBLL.GetTempByEmplst(list_Users);
            // Fingerprints of any version are selected. Faces are split by version: "7.0" goes to
            // ssrface.dat, and "8.0" or "9.0" together with palms of any version go to
            // biotemplate.dat. Faces with any other version are in neither list.
            List<BioTemplate> list_FPTemp7 = list_Temps.FindAll(a => a.bio_type == Convert.ToInt32(BiometricTypes.Fingerprint));
            // Face Template
            List<BioTemplate> list_FaceTemp = list_Temps.FindAll(a => (a.bio_type == Convert.ToInt32(BiometricTypes.Face))
                && a.version.Equals("7.0"));
            // Face & Palm
            List<BioTemplate> list_TempFPATV9 = list_Temps.FindAll(a => a.bio_type == Convert.ToInt32(BiometricTypes.Palm)
                || ((a.bio_type == Convert.ToInt32(BiometricTypes.Face))
                && (a.version.Equals("8.0") || a.version.Equals("9.0"))));

            //export Finger temps
            if (list_FPTemp7.Count > 0)
            {
                string templateVersion = string.Empty;
                string templateFile = string.Empty;
                // The algorithm flag picks the converter, the version string passed to
                // Convert2uDiskTemplate, and the output file name together.
                if (isAlgorithm10)
                {
                    ti2b = Template10InfoToByteArray;
                    templateVersion = "10";
                    templateFile = "template.fp10.1";
                }
                else
                {
                    ti2b = TemplateInfoToByteArray;
                    templateVersion = "9";
                    templateFile = "template.dat";
                }

                //转换为UDisk用户指纹数据
                list_NewTemps = TerminalData.Convert2uDiskTemplate(list_FPTemp7, templateVersion, list_NewUsers);

                try
                {
                    Byte[] bytes;
                    // An empty converted list counts as success and writes a zero-length file. The
                    // success message reports list_FPTemp7.Count, the number of source templates,
                    // not the number of converted entries.
                    bool converted = ti2b(list_NewTemps, out bytes) || list_NewTemps.Count == 0;
                    //创建用户指纹数据文件
                    if (converted && WriteFile(bytes, uDiskDriver + templateFile))
                    {
                        strInfo = string.Format(ExportFPsInfoSuccess, list_FPTemp7.Count);
                    }
                    else
                    {
                        strInfo = ExportFPsInfoFailed;
                    }
                }
                catch
                {
                    strInfo = ExportFPsInfoFailed;
                }
                sb.AppendLine(strInfo + "\n");
            }
            // Records whether ssrface.dat was written; the biotemplate section reads it to decide
            // how faces are counted in the message.
            bool isExportedFaceDat = false;
            // Export Face 
            if (list_FaceTemp.Count > 0)
            {
                List<FaceInfo> list_NewFaces = TerminalData.Convert2uDiskFace(list_FaceTemp, list_NewUsers);
                Byte[] bytes;
                // Only a write failure adds a message here. A false conversion result skips both
                // the write and any message.
                if (FaceInfoToByteArray(list_NewFaces, out bytes))
                {
                    //创建用户人脸数据文件
                    if (WriteFile(bytes, uDiskDriver + "ssrface.dat"))
                    {
                        isExportedFaceDat = true;
                    }
                    else
                    {
                        strInfo = ExportFaceInfoFailed;
                        sb.AppendLine(strInfo + "\n");
                    }
                }
            }
            // export Face & Palm
            if (list_TempFPATV9.Count > 0)
            {
                int lengthFace = 0;
                int lengthPalm = 0;
                StringBuilder sbTmp = new StringBuilder();
                foreach (BioTemplate bio in list_TempFPATV9)
                {
                    string version = bio.version;
                    // A version without a dot gets ".0" appended. For example, "9" gives major "9"
                    // and minor "0", and "12.5.1" gives major "12" and minor "5.1".
                    if (version.IndexOf('.') < 0)
                    {
                        version += ".0";
                    }
                    string strMajorVer = version.Substring(0, version.IndexOf('.'));
                    string strMinorVer = version.Substring(version.IndexOf('.') + 1);
                    // Writes one tab-separated key=value line per template, ended by CRLF. The pin
                    // comes through bio.employee, so each template needs its employee loaded.
                    sbTmp.Append(string.Format("Pin={0}\tNo={1}\tIndex={2}\tValid={3}\tDuress={4}\tType={5}\tMajorVer={6}\tMinorVer={7}\tFormat={8}\tTmp={9}\r\n",
                                             bio.employee.emp_pin, bio.template_no, bio.template_no_index, bio.valid_flag, bio.is_duress,
                                             bio.bio_type, strMajorVer, strMinorVer, bio.data_format, bio.template_data));

                    if (bio.bio_type == (int)BiometricTypes.Face)
                    {
                        lengthFace++;
                    }
                    else if (bio.bio_type == (int)BiometricTypes.Palm)
                    {
                        lengthPalm++;
                    }
                }
                try
                {
                    if (sbTmp.Length > 0
                        && WriteFile(sbTmp.ToString(), uDiskDriver + "biotemplate.dat"))
                    {
                        if (isExportedFaceDat)
                        {
                            // Each count is divided by 12 separately with integer division. For
                            // example, 25 version-7 faces and 13 version-8/9 faces report 2 + 1 =
                            // 3. Palms are divided by 6, so 14 palm templates report 2.
                            sb.AppendLine(string.Format(ExportFaceInfoSuccess, (list_FaceTemp.Count / 12 + lengthFace / 12)) + "\n");
                        }
                        else
                        {
                            sb.AppendLine(string.Format(ExportFaceInfoSuccess, (lengthFace / 12)) + "\n");
                        }
                        sb.AppendLine(string.Format("{0} palms are exported successfully.", (lengthPalm / 6)) + "\n");
                    }
                    else
                    {
                        // When biotemplate.dat is not written, the face line uses only the
                        // version-7 count, whatever isExportedFaceDat holds, followed by a palm
                        // failure line.
                        sb.AppendLine(string.Format(ExportFaceInfoSuccess, (list_FaceTemp.Count / 12)) + "\n");
                        sb.AppendLine("Palms are exported failed.\n");
                    }
                }
                catch
                {
                    // Only a palm line is added on an exception, with no face line.
                    sb.AppendLine("Export palms failed.");
                }
            }
            else if (isExportedFaceDat)
            {
                sb.AppendLine(string.Format(ExportFaceInfoSuccess, (list_FaceTemp.Count / 12)) + "\n");
            }

            XtraMessageBoxHelper.Information(sb.ToString());
        }

        public void ExportUserPhoto(string uDiskDriver, List<Employee> list_Users)
        {
            try
            {
                // The folder path is built by concatenation, while the files use Path.Combine.
                // Each photo is saved as pin.jpg. An exception on any employee ends the loop and
                // shows the failure message, and files already saved remain on the drive.
                DirectoryInfo dirInfo = new DirectoryInfo(uDiskDriver + "photo");
                if (!dirInfo.Exists)
                {
                    dirInfo.Create();
                }
                foreach (Employee emp in list_Users)
                {
                    ImageConvertor.FromBytes(emp.emp_photo).Save(Path.Combine(uDiskDriver, "photo", emp.emp_pin + ".jpg"),
                        System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                XtraMessageBoxHelper.Information(crm.GetString("exportPhotoSuccess", string.Empty));
            }
            catch
            {
                XtraMessageBoxHelper.Error(crm.GetString("exportPhotoFailed", string.Empty));
            }
        }
        #endregion

        #region Kernel for export
        /// <summary>
        /// 转化用户数据为数据流模式
        /// </summary>
        /// <param name="listUi"></param>
        /// <param name="bytes"></param>
        /// <param name="recordLength"></param>
        /// <returns></returns>
        private bool UserInfoToByteArray(List<UserInfo> listUi, out byte[] bytes, Int32 recordLength)
        {
            // recordLength is in bytes; 28 picks the short layout and any other value
            // the 72-byte layout. Returns false for an empty list, where bytes has length zero, or
            // when any record throws. After an error, bytes still holds the records filled before
            // it.
            bool success = false;

            byte[] b_UserInfo = new byte[recordLength * listUi.Count];

            if (listUi.Count <= 0)
            {
                success = false;
            }
            else
            {
                Int32 i = recordLength;
                if (recordLength == 28)
                {
                    #region For normal jj4
                    try
                    {
                        for (Int32 y = 0; y < listUi.Count; y++)
                        {
                            // Maps privilege 0→0, 1→2, 2→6 and 3→14, with any other value becoming
                            // 0. The mapped value is stored back on the list item, so the caller's
                            // UserInfo objects hold it afterwards.
                            Int32 privilege = listUi[y].privilege;
                            switch (privilege)
                            {
                                case 0:
                                    listUi[y].privilege = 0;
                                    break;
                                case 1:
                                    listUi[y].privilege = 2;
                                    break;
                                case 2:
                                    listUi[y].privilege = 6;
                                    break;
                                case 3:
                                    listUi[y].privilege = 14;
                                    break;
                                default:
                                    listUi[y].privilege = 0;
                                    break;
                            }
                            // Short layout at offset i = 28*y: bytes 0–1 pin, 2 privilege, 3–7
                            // password, 8–15 name, 16–19 card, 20 zero, 21 group, 22–23 time
                            // zones, 24–27 NumericUserNo, all little-endian. Bytes not written
                            // stay zero. The pin keeps only its low 16 bits, so 70000 (0x11170) is
                            // stored as 0x70, 0x11.
                            i = recordLength * y;
                            b_UserInfo[i] = (Byte)listUi[y].pin;
                            b_UserInfo[i + 1] = (Byte)(listUi[y].pin >> 8);
                            b_UserInfo[i + 2] = (Byte)listUi[y].privilege;

                            Char[] pasword = new Char[5];
                            if (listUi[y].userPwd == null)
                            {
                                listUi[y].userPwd = string.Empty;
                            }
                            pasword = listUi[y].userPwd.ToCharArray();

                            Int32 len = pasword.Length;
                            if (len > 5)
                            {
                                len = 5;
                            }
                            for (int j = 0; j < len; j++)
                            {
                                // Convert.ToByte throws for a character above 255. The exception
                                // is caught below and ends the whole conversion with false.
                                b_UserInfo[i + j + 3] = Convert.ToByte(pasword[j]);
                            }

                            // The name is encoded with Encoding.Default and cut to 8 bytes, so the
                            // stored bytes depend on the machine's default code page.
                            Byte[] name = System.Text.Encoding.Default.GetBytes(listUi[y].Name.ToCharArray());
                            Int32 nameLen = name.Length;
                            if (nameLen > 8)
                            {
                                nameLen = 8;
                            }
                            for (int k = 0; k < nameLen; k++)
                            {
                                b_UserInfo[i + k + 8] = Convert.ToByte(name[k]);
                            }

                            // A cardNo that Convert.ToUInt32 rejects throws and ends the
                            // conversion.
                            b_UserInfo[i + 16] = (Byte)Convert.ToUInt32(listUi[y].cardNo);
                            b_UserInfo[i + 17] = (Byte)(Convert.ToUInt32(listUi[y].cardNo) >> 8);
                            b_UserInfo[i + 18] = (Byte)(Convert.ToUInt32(listUi[y].cardNo) >> 16);
                            b_UserInfo[i + 19] = (Byte)(Convert.ToUInt32(listUi[y].cardNo) >> 24);

                            b_UserInfo[i + 20] = 0;

                            b_UserInfo[i + 21] = (Byte)Convert.ToUInt32(listUi[y].Group);
                            b_UserInfo[i + 22] = (Byte)Convert.ToUInt16(listUi[y].timeZones);
                            b_UserInfo[i + 23] = (Byte)(Convert.ToUInt16(listUi[y].timeZones) >> 8);

                            b_UserInfo[i + 24] = (Byte)listUi[y].NumericUserNo;
                            b_UserInfo[i + 25] = (Byte)(listUi[y].NumericUserNo >> 8);
                            b_UserInfo[i + 26] = (Byte)(listUi[y].NumericUserNo >> 16);
                            b_UserInfo[i + 27] = (Byte)(listUi[y].NumericUserNo >> 24);
                        }
                        success = true;
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex.Message);
                        success = false;
                    }
                    #endregion
                }
                else
                {
                    #region For TFT jj12
                    try
                    {
                        for (Int32 y = 0; y < listUi.Count; y++)
                        {
                            Int32 privilege = listUi[y].privilege;
                            switch (privilege)
                            {
                                case 0:
                                    listUi[y].privilege = 0;
                                    break;
                                case 1:
                                    listUi[y].privilege = 2;
                                    break;
                                case 2:
                                    listUi[y].privilege = 6;
                                    break;
                                case 3:
                                    listUi[y].privilege = 14;
                                    break;
                                default:
                                    listUi[y].privilege = 0;
                                    break;
                            }
                            i = recordLength * y;
                            // Long layout at offset 72*y: bytes 0–1 pin, 2 privilege, 3–10
                            // password of up to 8 chars, 11–34 name of up to 24 bytes, 35–38 card,
                            // 39 group, 40–47 time zones as 64 bits, 48–71 userNo of up to 24
                            // chars.
                            b_UserInfo[i] = (Byte)listUi[y].pin;
                            b_UserInfo[i + 1] = (Byte)(listUi[y].pin >> 8);
                            b_UserInfo[i + 2] = (Byte)listUi[y].privilege;

                            Char[] pasword = new Char[8];
                            if (listUi[y].userPwd == null)
                            {
                                listUi[y].userPwd = string.Empty;
                            }
                            pasword = listUi[y].userPwd.ToCharArray();
                            Int32 len = pasword.Length;
                            if (len > 8)
                            {
                                len = 8;
                            }
                            for (int j = 0; j < len; j++)
                            {
                                b_UserInfo[i + j + 3] = Convert.ToByte(pasword[j]);
                            }

                            Byte[] name = System.Text.Encoding.Default.GetBytes(listUi[y].Name.ToCharArray());
                            Int32 nameLen = name.Length;
                            if (nameLen > 24)
                            {
                                nameLen = 24;
                            }
                            for (int k = 0; k < nameLen; k++)
                            {
                                b_UserInfo[i + k + 11] = Convert.ToByte(name[k]);
                            }

                            b_UserInfo[i + 35] = (Byte)Convert.ToUInt32(listUi[y].cardNo);
                            b_UserInfo[i + 36] = (Byte)(Convert.ToUInt32(listUi[y].cardNo) >> 8);
                            b_UserInfo[i + 37] = (Byte)(Convert.ToUInt32(listUi[y].cardNo) >> 16);
                            b_UserInfo[i + 38] = (Byte)(Convert.ToUInt32(listUi[y].cardNo) >> 24);

                            b_UserInfo[i + 39] = (Byte)Convert.ToUInt32(listUi[y].Group);

                            b_UserInfo[i + 40] = (Byte)Convert.ToUInt64(listUi[y].timeZones);
                            b_UserInfo[i + 41] = (Byte)(Convert.ToUInt64(listUi[y].timeZones) >> 8);
                            b_UserInfo[i + 42] = (Byte)(Convert.ToUInt64(listUi[y].timeZones) >> 16);
                            b_UserInfo[i + 43] = (Byte)(Convert.ToUInt64(listUi[y].timeZones) >> 24);
                            b_UserInfo[i + 44] = (Byte)(Convert.ToUInt64(listUi[y].timeZones) >> 32);
                            b_UserInfo[i + 45] = (Byte)(Convert.ToUInt64(listUi[y].timeZones) >> 40);
                            b_UserInfo[i + 46] = (Byte)(Convert.ToUInt64(listUi[y].timeZones) >> 48);
                            b_UserInfo[i + 47] = (Byte)(Convert.ToUInt64(listUi[y].timeZones) >> 56);

                            // A null userNo makes ToCharArray throw, which ends the conversion
                            // with false.
                            Char[] userNo = listUi[y].userNo.ToCharArray();
                            Int32 userLen = userNo.Length;
                            if (userLen > 24)
                            {
                                userLen = 24;
                            }
                            for (int z = 0; z < userLen; z++)
                            {
                                b_UserInfo[i + z + 48] = Convert.ToByte(userNo[z]);
                            }

                        }
                        success = true;
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex.Message);
                        success = false;
                    }
                    #endregion
                }

            }

            bytes = b_UserInfo;
            return success;
        }

        /// <summary>
        /// 转化指纹数据为数据流模式
        /// </summary>
        /// <param name="listTi"></param>
        /// <param name="bytes"></param>
        /// <returns></returns>
        private bool TemplateInfoToByteArray(List<TemplateInfo> listTi, out byte[] bytes)
        {
            bool success = false;

            // Fixed 608-byte slots, each with a 6-byte header: a 16-bit length equal to data plus
            // 6, a 16-bit pin, fingerID and Valid. Data is cut to 602 bytes. A 500-byte template
            // stores length 506, with bytes 506–607 left zero. A 700-byte template stores 706 but
            // copies only 602 bytes.
            int fPLength = 608;
            int byteLength = fPLength * listTi.Count;
            int i = 0;
            byte[] b_TemplateInfo = new byte[byteLength];


            if (listTi.Count <= 0)
            {
                success = false;
            }
            else
            {
                try
                {
                    for (int n = 0; n < listTi.Count; n++)
                    {
                        // Invalid base64 throws FormatException, and so does a Pin outside 0–65535
                        // through Convert.ToUInt16; both are caught and return false.
                        byte[] fingerprint = Convert.FromBase64String(listTi[n].TemplateStr);

                        Int32 length = fingerprint.Length + 6;
                        i = 608 * n;
                        b_TemplateInfo[i] = (Byte)Convert.ToUInt16(length);
                        b_TemplateInfo[i + 1] = (Byte)(Convert.ToUInt16(length) >> 8);
                        b_TemplateInfo[i + 2] = (Byte)Convert.ToUInt16(listTi[n].Pin);
                        b_TemplateInfo[i + 3] = (Byte)(Convert.ToUInt16(listTi[n].Pin) >> 8);
                        b_TemplateInfo[i + 4] = (Byte)listTi[n].fingerID;
                        b_TemplateInfo[i + 5] = (Byte)listTi[n].Valid;
                        int lenFinger = fingerprint.Length;
                        if (fingerprint.Length > fPLength - 6)
                        {
                            lenFinger = fPLength - 6;
                        }
                        for (int j = 0; j < lenFinger; j++)
                        {
                            b_TemplateInfo[i + j + 6] = fingerprint[j];
                        }
                    }
                    success = true;
                }
                catch
                {
                    success = false;
                }
            }

            bytes = b_TemplateInfo;
            return success;
        }

        private bool FaceInfoToByteArray(List<FaceInfo> listFace, out byte[] bytes)
        {
            bool success = false;
            int faceLength = 2576;
            byte[] b_FaceInfo = new byte[listFace.Count * faceLength];
            if (listFace.Count <= 0)
            {
                success = false;
            }
            else
            {
                try
                {
                    // UDisk.SetFaceToDat builds each record from the decoded length, pin, face id,
                    // valid flag, a fixed size of 7, zero image width and height, and the base64
                    // text. The first 2576 bytes of its result are copied into consecutive slots.
                    // A shorter result makes Array.Copy throw, which returns false.
                    UDisk uDisk = new UDisk();
                    int j = 0;
                    for (int n = 0; n < listFace.Count; n++)
                    {
                        int length = Convert.FromBase64String(listFace[n].Face).Length;
                        int PIN = listFace[n].Pin;
                        int FID = listFace[n].FaceID;
                        int valid = listFace[n].Valid;
                        int size = 7;
                        int ImgW = 0;
                        int ImgH = 0;
                        string faceTemp = listFace[n].Face;
                        byte[] sFaceTemplate = null;
                        uDisk.SetFaceToDat(out sFaceTemplate, length, PIN, FID, valid, size, ImgW, ImgH, faceTemp);

                        Array.Copy(sFaceTemplate, 0, b_FaceInfo, j, faceLength);
                        j += faceLength;
                    }
                    success = true;
                }
                catch
                {
                    success = false;
                }
            }

            bytes = b_FaceInfo;
            return success;
        }
        
        /// <summary>
        /// 转化指纹数据为数据流模式
        /// </summary>
        /// <param name="listTi"></param>
        /// <param name="bytes"></param>
        /// <returns></returns>
        private bool Template10InfoToByteArray(List<TemplateInfo> listTi, out byte[] bytes)
        {
            bool success = false;

            int byteLength = 0;
            // The first pass decodes every template only to size the buffer. It runs outside the
            // try, so invalid base64 propagates to ExportUserInfo, whose catch reports the
            // fingerprint failure.
            for (int i = 0; i < listTi.Count; i++)
            {
                byte[] fingerprint = Convert.FromBase64String(listTi[i].TemplateStr);
                byteLength += fingerprint.Length + 6; //Header Length = 6
            }
            byte[] b_TemplateInfo = new byte[byteLength];
            int j = 0;

            if (listTi.Count <= 0)
            {
                success = false;
            }
            else
            {
                try
                {
                    // Records are packed back to back with the same 6-byte header as the 608-byte
                    // layout. For example, templates of 1200 and 800 bytes start at offsets 0 and
                    // 1206, for 2012 bytes in all.
                    for (int n = 0; n < listTi.Count; n++)
                    {
                        byte[] fingerprint = Convert.FromBase64String(listTi[n].TemplateStr);

                        Int32 length = fingerprint.Length + 6;//Control the length of the header
                        b_TemplateInfo[j] = (Byte)Convert.ToUInt16(length);
                        b_TemplateInfo[j + 1] = (Byte)(Convert.ToUInt16(length) >> 8);
                        b_TemplateInfo[j + 2] = (Byte)Convert.ToUInt16(listTi[n].Pin);
                        b_TemplateInfo[j + 3] = (Byte)(Convert.ToUInt16(listTi[n].Pin) >> 8);
                        b_TemplateInfo[j + 4] = (Byte)listTi[n].fingerID;
                        b_TemplateInfo[j + 5] = (Byte)listTi[n].Valid;
                        Array.Copy(fingerprint, 0, b_TemplateInfo, j + 6, fingerprint.Length);
                        j += length;
                    }
                    success = true;
                }
                catch
                {
                    success = false;
                }
            }

            bytes = b_TemplateInfo;
            return success;
        }
        #endregion

        #region Kernel for save bytes as file

        private bool WriteFile(Byte[] bs, String filename)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(filename);
                // The existing file is deleted first because OpenWrite does not truncate, so a
                // shorter export would otherwise keep the old trailing bytes. Any exception
                // returns false, even after the old file has been deleted.
                if (fileInfo.Exists)
                {
                    fileInfo.Delete();
                }
                FileStream fsWrite = fileInfo.OpenWrite();
                fsWrite.Write(bs, 0, bs.Length);
                fsWrite.Flush();
                fsWrite.Close();
            }
            catch
            {
                return false;
            }
            return true;
        }

        private bool WriteFile(string contents, string filename)
        {
            try
            {
                if (File.Exists(filename))
                {
                    File.Delete(filename);
                }

                // File.WriteAllText writes UTF-8 without a byte order mark. Any exception returns
                // false.
                File.WriteAllText(filename, contents);
            }
            catch
            {
                return false;
            }

            return true;
        }
        #endregion
    }
}
