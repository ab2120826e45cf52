/*
 * Imports employees and their biometric templates from data files found on a removable disk and
 * saves them through TerminalData. The host pushes the disk file lists and the drive into the
 * write-only properties; the user checks rows in the disk file grid and presses import. The import
 * runs in a fixed order: employees are parsed from the checked user files and saved first, and the
 * returned user list then filters fingerprint and face templates by PIN. Palm and other
 * text-format bio records are saved unfiltered, and their face count is added to the face step's
 * total. Delete removes checked files from disk and from the bound list, while refresh and locale
 * import are forwarded as observer messages.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using BelviFen.Entities.Terminals;
using BelviFen.Entities.HR;
using BelviFen.BLL.Terminal;
using BelviFen.UI.Base;
using System.IO;
using BelviFen.BLL.System;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;

namespace BelviFen.UI.Terminal.UDisk_Manager {
    public partial class ImportEmployeeModule : ModuleBase {
        /// <summary>
        /// Bound to the disk file grid. GetSelectedFile maps grid rows back into this list by
        /// index, and DeleteDiskFile removes entries from it, so it must stay the same instance the
        /// grid shows.
        /// </summary>
        List<DiskFileInfo> diskFileList = new List<DiskFileInfo>();
        /// <summary>
        /// Unlike the user files, every file in this list and the three below is read on import,
        /// whether or not any grid row is checked.
        /// </summary>
        List<DiskFileInfo> template9FileList = new List<DiskFileInfo>();
        List<DiskFileInfo> template10FileList = new List<DiskFileInfo>();
        List<DiskFileInfo> faceFileList = new List<DiskFileInfo>();
        List<DiskFileInfo> bioTemplateFileList = new List<DiskFileInfo>();
        /// <summary>
        /// Only the DiskFileList setter reads this value, so UDiskDriver has to be assigned before
        /// DiskFileList for the status text and import button to reflect a missing drive.
        /// </summary>
        string uDiskDriver = string.Empty;

        /// <summary>
        /// Parser for the fixed-size user records in GetEmployeeInfoFromFile.
        /// </summary>
        BelviFen.BLL.Terminal.UDisk udisk;
        public ImportEmployeeModule() {
            InitializeComponent();
            udisk = new BelviFen.BLL.Terminal.UDisk();
        }

        #region

        /// <summary>
        /// Rebinds the grid and sets the import button state. An empty list disables import with a
        /// "no files" status. A non-empty list with no drive set disables it with a "no disk"
        /// status. Otherwise the status is cleared and import is enabled.
        /// </summary>
        public List<DiskFileInfo> DiskFileList {
            set {
                diskFileList = value;
                gridControlDiskFile.DataSource = diskFileList;
                gridControlDiskFile.Refresh();
                if (diskFileList.Count == 0) {
                    toolStripStatusLabel1.Text = crm.GetString("NotExistUserInfoFiles");
                    btnImportEmployee.Enabled = false;
                } else if (string.IsNullOrEmpty(uDiskDriver)) {
                    toolStripStatusLabel1.Text = crm.GetString("NotExistsUDisk");
                    btnImportEmployee.Enabled = false;
                } else {
                    toolStripStatusLabel1.Text = string.Empty;
                    btnImportEmployee.Enabled = true;
                }
            }
        }

        public List<DiskFileInfo> Template9FileList {
            set { template9FileList = value; }
        }

        public List<DiskFileInfo> Template10FileList {
            set { template10FileList = value; }
        }
        public List<DiskFileInfo> FaceFileList {
            set { faceFileList = value; }
        }


        public List<DiskFileInfo> BioTemplateFileList {
            set { bioTemplateFileList = value; }
        }

        public string UDiskDriver {
            set {
                uDiskDriver = value;
            }
        }

        #endregion

        /// <summary>
        /// Turns the checkbox selection into DiskFileInfo objects. Row handles from the view are
        /// converted to data source indexes, and indexes outside diskFileList are skipped. The
        /// result keeps the order of GetSelectedRows and is empty when nothing is checked.
        /// </summary>
        private List<DiskFileInfo> GetSelectedFile() {
            int[] selectIndex = gvDiskFile.GetSelectedRows();
            List<DiskFileInfo> listFile = new List<DiskFileInfo>();
            for (int i = 0; i < selectIndex.Length; ++i) {
                int diskInfoIndex = gvDiskFile.GetDataSourceRowIndex(selectIndex[i]);
                if (diskInfoIndex >= 0 && diskInfoIndex < diskFileList.Count) {
                    listFile.Add(diskFileList[diskInfoIndex]);
                }
            }
            return listFile;
        }

        /// <summary>
        /// Reads a user file as back-to-back fixed records of 28 bytes, or 72 bytes when isTFT is
        /// set. The loop ends when Read returns 0. A trailing piece shorter than a full record is
        /// not turned into a user, so a 290-byte file with 28-byte records yields 10 users.
        /// </summary>
        private List<UserInfo> GetEmployeeInfoFromFile(FileInfo fi, bool isTFT) {
            List<UserInfo> list_uDiskUserInfo = new List<UserInfo>();
            FileStream fs = fi.Open(FileMode.Open, FileAccess.ReadWrite);
            int len = 28;
            if (isTFT) {
                len = 72;
            }
            int nUID = 0;
            int nPrivilege = 0;
            string strName = "";
            string strPwd = "";
            UInt32 nCardNo = 0;
            int group = 0;
            string sTimeZone = "";
            int numTimeZone = 0;
            string strUserBumber = "";
            int numUserNo = 0;
            int readLen = len;
            byte[] driverdata = new byte[readLen];
            while (readLen > 0) {
                // The buffer is cleared first so a short final read cannot carry bytes over from
                // the previous record.
                Array.Clear(driverdata, 0, driverdata.Length);
                readLen = fs.Read(driverdata, 0, readLen);
                if (readLen == len) {
                    UserInfo user = new UserInfo();
                    // The two layouts give the user number and time zone in different forms. The
                    // 72-byte layout gives strings padded with NUL characters, while the 28-byte
                    // layout gives integers.
                    if (isTFT) {
                        //获取单元2的用户信息
                        udisk.GetSSRUserInfoFromDat(driverdata, ref nUID, ref nPrivilege, ref strPwd, ref strName, ref nCardNo, ref group, ref sTimeZone, ref strUserBumber);
                        user.userNo = strUserBumber.Trim('\0');
                        user.timeZones = sTimeZone.ToInt();
                    } else {
                        //获取单元1的用户信息
                        udisk.GetUserInfoFromDat(driverdata, ref nUID, ref nPrivilege, ref strPwd, ref strName, ref nCardNo, ref group, ref numTimeZone, ref numUserNo);
                        user.timeZones = numTimeZone;
                        user.userNo = numUserNo.ToString();
                    }
                    user.Name = strName.Trim('\0');
                    user.userPwd = strPwd.Trim('\0');
                    user.Group = group;
                    user.cardNo = nCardNo;
                    // The cast to ushort keeps only the low 16 bits, so a UID of 65536 becomes PIN
                    // 0. Template and face matching later compares against this value.
                    user.pin = (ushort)nUID;
                    user.privilege = nPrivilege;
                    list_uDiskUserInfo.Add(user);
                }
            }
            fs.Close();
            return list_uDiskUserInfo;
        }

        //导入员工
        private List<BelviFen.Entities.Terminals.UserInfo> ImportEmployeeInfo(bool isTFT, bool isAlgorithm10, out StringBuilder sb) {
            // Parses every checked user file, converts the users to employees and saves them, then
            // writes a summary line to sb. The parsed user list is returned even if the save fails
            // for another reason, in which case the summary reports 0. An empty list is returned
            // when nothing is checked or the license limit is hit, and the caller then skips all
            // biometric imports.
            int imCount = 0;
            sb = new StringBuilder();
            List<BelviFen.Entities.Terminals.UserInfo> list_userInfo = new List<BelviFen.Entities.Terminals.UserInfo>();
            List<DiskFileInfo> list_diskFiles = GetSelectedFile();
            if (list_diskFiles.Count == 0) {
                sb.AppendLine(crm.GetString("SelectedImportFile") + "\n");
                return list_userInfo;
            }
            //获取选中范围内的员工信息
            foreach (DiskFileInfo fi in list_diskFiles) {
                list_userInfo.AddRange(GetEmployeeInfoFromFile(fi.FileName, isTFT));
            }

            //保存导入的文件
            bool isOver = false;
            List<BelviFen.Entities.HR.Employee> list_employees = TerminalData.ConvertToEmployee(list_userInfo);
            // isOver is what separates a license-limit failure from other save failures. Only that
            // case aborts the import with a message.
            bool result = TerminalData.SaveEmployees(list_employees, true, out isOver);
            if (!result && isOver) {
                this.Cursor = Cursors.Arrow;
                XtraMessageBoxHelper.Information(string.Format(crm.GetString("LicenseUsersLimit"), VelleRo.GalneLix.limitUsers));
                return new List<BelviFen.Entities.Terminals.UserInfo>();
            } else if (result) {
                imCount = list_employees.Count;
                // The employee grid shows only what was saved in this run.
                this.gridControlEmployee.DataSource = list_employees;
            }
            //生成导入结果信息
            sb.AppendLine(string.Format(crm.GetString("ImportUserInfoNotify"), imCount) + "\n");
            return list_userInfo;
        }

        /// <summary>
        /// Decodes one 608-byte version 9 template record. Bytes 0–1 hold the size and bytes 2–3
        /// the PIN, and BitConverter reads them in host byte order, for example 0x10,0x02 gives 528
        /// on a little-endian host. Byte 4 is the finger ID and byte 5 the valid flag. The next 602
        /// bytes become TemplateStr in Base64. Input shorter than 608 bytes throws inside the try
        /// and returns false.
        /// </summary>
        private bool ByteArrayToTemplate(byte[] bytes, out TemplateInfo ti) {
            ti = new TemplateInfo();
            try {
                byte[] size = new byte[4];
                // The upper two bytes are zero-filled so ToInt32 yields a non-negative value. The
                // same padding keeps a single byte such as 0xFF at 255 instead of -1.
                size[0] = bytes[0];
                size[1] = bytes[1];
                size[2] = 0;
                size[3] = 0;
                ti.Size = BitConverter.ToInt32(size, 0);

                byte[] uid = new byte[2];
                uid[0] = bytes[2];
                uid[1] = bytes[3];
                ti.user = new UserInfo() { pin = BitConverter.ToUInt16(uid, 0) };

                byte[] fingerID = new byte[4];
                fingerID[0] = bytes[4];
                fingerID[1] = 0;
                fingerID[2] = 0;
                fingerID[3] = 0;
                ti.fingerID = BitConverter.ToInt32(fingerID, 0);

                byte[] valid = new byte[4];
                valid[0] = bytes[5];
                valid[1] = 0;
                valid[2] = 0;
                valid[3] = 0;
                ti.Valid = BitConverter.ToInt32(valid, 0);

                byte[] tmp = new byte[602];
                for (int i = 0; i < tmp.Length; i++) {
                    tmp[i] = bytes[i + 6];
                }
                ti.TemplateStr = Convert.ToBase64String(tmp);
            } catch {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Uses the same six-byte header as ByteArrayToTemplate, but the payload length comes from
        /// the record: tmpLength minus 6. A tmpLength below 6 makes the array size negative, which
        /// throws and returns false.
        /// </summary>
        private bool ByteArrayToTemplate10(byte[] bytes, out TemplateInfo ti, int tmpLength) {
            ti = new TemplateInfo();
            try {

                byte[] size = new byte[4];
                size[0] = bytes[0];
                size[1] = bytes[1];
                size[2] = 0;
                size[3] = 0;
                ti.Size = BitConverter.ToInt32(size, 0);

                byte[] uid = new byte[2];
                uid[0] = bytes[2];
                uid[1] = bytes[3];
                ti.user = new UserInfo() { pin = BitConverter.ToUInt16(uid, 0) };

                byte[] fingerID = new byte[4];
                fingerID[0] = bytes[4];
                fingerID[1] = 0;
                fingerID[2] = 0;
                fingerID[3] = 0;
                ti.fingerID = BitConverter.ToInt32(fingerID, 0);

                byte[] valid = new byte[4];
                valid[0] = bytes[5];
                valid[1] = 0;
                valid[2] = 0;
                valid[3] = 0;
                ti.Valid = BitConverter.ToInt32(valid, 0);

                byte[] tmp = new byte[tmpLength - 6];
                for (int i = 0; i < tmp.Length; i++) {
                    tmp[i] = bytes[i + 6];
                }
                ti.TemplateStr = Convert.ToBase64String(tmp);
            } catch {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 根据指定的管脚号，模板版本，返回管脚对应的模板信息
        /// </summary>
        /// <param name="fi">指定的模板文件</param>
        /// <returns>指定用户的模板信息</returns>
        private List<TemplateInfo> GetTemplateInfoFromFile(FileInfo fi, bool isAlgorithm10) {
            // Returns every decodable template in the file. Templates are not filtered by user
            // here; ImportTemplate does the PIN matching.
            int tmp_len = 0;
            List<TemplateInfo> list_ti = new List<TemplateInfo>();
            FileStream fs = fi.Open(FileMode.Open, FileAccess.ReadWrite);
            if (isAlgorithm10)  // 新算法  Dat 文件结构比较特殊 先是2个字节的头， 后面是这枚指纹模板内容， 之后是下一枚指纹模板 以此类推
            {
                byte[] buffer = new byte[fi.Length];
                fs.Read(buffer, 0, Convert.ToInt32(fi.Length));
                TemplateInfo ti = new TemplateInfo();
                long position = 0;
                while (position + 2 <= buffer.Length) {
                    // The two-byte length counts the whole record including itself, since the full
                    // slice is handed to ByteArrayToTemplate10. This lets position += tmp_len land
                    // exactly on the next header: records of 400 and 380 bytes sit at offsets 0
                    // and 400.
                    tmp_len = BitConverter.ToUInt16(buffer, Convert.ToInt32(position));
                    // A zero length would loop forever, and a length past the end of the buffer
                    // would overrun Array.Copy, so either one ends parsing. Records already read
                    // are kept.
                    if (tmp_len == 0 || tmp_len > buffer.Length - position) {
                        break;
                    }
                    byte[] subByte = new byte[tmp_len];
                    Array.Copy(buffer, position, subByte, 0, tmp_len);
                    if (ByteArrayToTemplate10(subByte, out ti, tmp_len))  //  单元搜索按 照指纹算法10执行      
                    {
                        list_ti.Add(ti);
                    }

                    position += tmp_len;
                }
            } else    //  9.0算法
            {
                // Version 9 files are read in fixed 608-byte blocks, and a shorter trailing block
                // is ignored.
                tmp_len = 608;
                byte[] tp = new byte[tmp_len];
                TemplateInfo ti = new TemplateInfo();
                while (tmp_len > 0) {
                    tmp_len = fs.Read(tp, 0, tmp_len);
                    if (tmp_len == 608 && ByteArrayToTemplate(tp, out ti)) {
                        list_ti.Add(ti);
                    }
                }
            }
            fs.Close();
            return list_ti;
        }

        /// <summary>
        /// Builds fingerprint BioTemplates from every file of the selected algorithm version. The
        /// version string is "10.0" or "9.0". The reported count is the number of templates handed
        /// to SaveBioTemplates, or 0 when the save fails or nothing matched.
        /// </summary>
        private StringBuilder ImportTemplate(List<UserInfo> list_users, bool isAlgorithm10) {
            int imCount = 0;
            string version = string.Empty;
            StringBuilder sb = new StringBuilder();
            //定义存储指文件内容的对象
            List<TemplateInfo> list_templates = new List<TemplateInfo>();
            if (isAlgorithm10) {
                version = "10";
                //获取所有选中范围内的指纹信息，
                foreach (DiskFileInfo fi in template10FileList) {
                    list_templates.AddRange(GetTemplateInfoFromFile(fi.FileName, isAlgorithm10));
                }
            } else {
                version = "9";
                foreach (DiskFileInfo fi in template9FileList) {
                    list_templates.AddRange(GetTemplateInfoFromFile(fi.FileName, isAlgorithm10));
                }
            }
            if (list_templates.Count > 0) {
                List<BioTemplate> list_bioTemplates = new List<BioTemplate>();
                foreach (var item in list_templates) {
                    // A template is kept only when its PIN matches an imported user; Find takes
                    // the first user with that PIN. The saved employee key is that user's userNo,
                    // not the numeric PIN.
                    var emp = list_users.Find(auser => item.Pin == auser.pin);
                    if (emp == null) {
                        continue;
                    }
                    BioTemplate tmpEntity = new BioTemplate {
                        employee = new Employee { emp_pin = emp.userNo },
                        valid_flag = item.Valid,
                        is_duress = 0, 
                        bio_type = (int)BiometricTypes.Finger, 
                        version = version + ".0", 
                        data_format = (int)DataFormat.DataNormal, 
                        template_no = item.fingerID, 
                        template_no_index = 0, 
                        size = item.Size, 
                        template_data = item.TemplateStr
                    };
                    list_bioTemplates.Add(tmpEntity);
                }
                if (TerminalData.SaveBioTemplates(list_bioTemplates, true)) {
                    imCount = list_bioTemplates.Count;
                }
            }
            sb.AppendLine(string.Format(crm.GetString("ImportTempInfoNotify"), imCount) + "\n");
            return sb;
        }

        /// <summary>
        /// The whole file is read before the size check. A length that is not a multiple of 2576
        /// yields no faces, so 5152 bytes are decoded but 5000 bytes are skipped. Decoding itself
        /// is done by TerminalData.getFaceInfoFromBuffer.
        /// </summary>
        private List<FaceInfo> GetFaceInfoFromFile(FileInfo fi) {
            FileStream fs = fi.Open(FileMode.Open, FileAccess.ReadWrite);
            byte[] buffer = new byte[fi.Length];
            fs.Read(buffer, 0, Convert.ToInt32(fi.Length));
            if (Convert.ToInt32(fs.Length) % 2576 != 0) {
                return new List<FaceInfo>();
            }

            List<FaceInfo> faceList = new List<FaceInfo>();
            faceList = TerminalData.getFaceInfoFromBuffer(buffer);
            fs.Close();
            return faceList;
        }

        /// <summary>
        /// faceCount comes from ImportPalm and is added to this step's count before reporting.
        /// </summary>
        private StringBuilder ImportFace(List<UserInfo> list_users, int faceCount) {
            int imCount = 0;
            string version = string.Empty;
            StringBuilder sb = new StringBuilder();
            //定义存储指文件内容的对象
            List<FaceInfo> list_faces = new List<FaceInfo>();

            version = "7";
            //获取所有选中范围内的人脸信息，
            foreach (DiskFileInfo fi in faceFileList) {
                list_faces.AddRange(GetFaceInfoFromFile(fi.FileName));
            }
            if (list_faces.Count > 0) {
                List<BioTemplate> list_bioTemplates = new List<BioTemplate>();
                foreach (var item in list_faces) {
                    var emp = list_users.Find(auser => item.Pin == auser.pin);
                    if (emp == null) {
                        continue;
                    }
                    BioTemplate tmpEntity = new BioTemplate {
                        employee = new Employee { emp_pin = emp.userNo },
                        valid_flag = item.Valid, 
                        is_duress = 0,
                        bio_type = (int)BiometricTypes.Face, 
                        version = version + ".0", 
                        data_format = (int)DataFormat.DataNormal, 
                        template_no = item.FaceID,
                        template_no_index = 0, 
                        size = item.Size, 
                        template_data = item.Face
                    };
                    list_bioTemplates.Add(tmpEntity);
                }
                if (TerminalData.SaveBioTemplates(list_bioTemplates, true)) {
                    // The saved face template count is divided by 12 with integer division: 24
                    // templates report 2 and 23 report 1.
                    imCount = list_bioTemplates.Count / 12;
                }
            }
            sb.AppendLine(string.Format(crm.GetString("ImportFaceInfoNotify"), imCount + faceCount) + "\n");
            return sb;
        }

        /// <summary>
        /// 解析转换为生物模板类型
        /// </summary>
        /// <param name="nBioTemplateStr">Pin= \t No= \t Index= \t Valid= \t Duress= \t Type= \t MajorVer= \t MinorVer= \t Format= \t Tmp=</param>
        private void getBioTemplateRecord(string nBioTemplateStr, ref BioTemplate bioTemplate) {
            // Expects at least ten tab-separated "key=value" fields in the fixed order shown in
            // the summary; any extra fields are ignored. Keys are stripped after lowercasing, so
            // every value except Tmp is lowercased too. Tmp uses an exact-case Replace and keeps
            // its data as written. Fewer fields, or an empty line, set bioTemplate to null, and
            // the caller checks for that.
            if (string.IsNullOrEmpty(nBioTemplateStr)) {
                bioTemplate = null;
                return;
            }
            string[] strArray = nBioTemplateStr.Split('\t');
            if (strArray.Length < 10) {
                bioTemplate = null;
                return;
            }

            bioTemplate.employee.emp_pin = strArray[0].ToLower().Replace("pin=", "");
            bioTemplate.template_no = strArray[1].ToLower().Replace("no=", "").ToInt();
            bioTemplate.template_no_index = strArray[2].ToLower().Replace("index=", "").ToInt();
            bioTemplate.valid_flag = strArray[3].ToLower().Replace("valid=", "").ToInt();
            bioTemplate.is_duress = strArray[4].ToLower().Replace("duress=", "").ToInt();
            bioTemplate.bio_type = strArray[5].ToLower().Replace("type=", "").ToInt();
            bioTemplate.version = strArray[6].ToLower().Replace("majorver=", "");
            // The major and minor parts are joined, so MajorVer=12 and MinorVer=1 give "12.1".
            bioTemplate.version = bioTemplate.version + "." + strArray[7].ToLower().Replace("minorver=", "");
            bioTemplate.data_format = strArray[8].ToLower().Replace("format=", "").ToInt();
            bioTemplate.template_data = strArray[9].Replace("Tmp=", "");
        }


        /// <summary>
        /// Each line gets its own new BioTemplate because getBioTemplateRecord may replace the
        /// reference with null on a bad line.
        /// </summary>
        private List<BioTemplate> GetPalmInfoFromFile(FileInfo fi) {
            List<BioTemplate> list_bio = new List<BioTemplate>();
            StreamReader sr = fi.OpenText();
            string s = string.Empty;
            while ((s = sr.ReadLine()) != null) {
                BioTemplate bt = new BioTemplate();
                bt.employee = new Employee();
                getBioTemplateRecord(s, ref bt);
                if (bt != null) {
                    list_bio.Add(bt);
                }
            }
            sr.Close();
            return list_bio;
        }

        /// <summary>
        /// Saves every record from the bio template files without matching against imported users.
        /// After a successful save, faces are counted in groups of 12 and palms in groups of 6, so
        /// 12 palm records report 2. When the save fails, the returned builder is empty and
        /// faceCount stays 0.
        /// </summary>
        private StringBuilder ImportPalm(out int faceCount) {
            faceCount = 0;
            int imCount = 0;
            StringBuilder sb = new StringBuilder();
            List<BioTemplate> list_bioTemplate = new List<BioTemplate>();
            foreach (DiskFileInfo fi in bioTemplateFileList) {
                list_bioTemplate.AddRange(GetPalmInfoFromFile(fi.FileName));
            }
            if (TerminalData.SaveBioTemplates(list_bioTemplate, true)) {
                List<BioTemplate> list_faces = list_bioTemplate.FindAll(e => e.bio_type == (int)BiometricTypes.Face);
                List<BioTemplate> list_palms = list_bioTemplate.FindAll(e => e.bio_type == (int)BiometricTypes.Palm);
                faceCount = list_faces.Count / 12;
                imCount = list_palms.Count / 6;
                sb.AppendLine(string.Format(crm.GetString("ImportPalmInfoNotify", "{0} palm templates are imported successfully."), imCount) + "\n");
            }
            return sb;
        }

        #region

        /// <summary>
        /// Reads the terminal screen style and algorithm version from ImportExportPara, then runs
        /// the imports in order. Any exception is shown in an error box, and the cursor is restored
        /// in finally on every path.
        /// </summary>
        private void btnImportEmployee_Click(object sender, EventArgs e) {
            ImportExportPara para = new ImportExportPara();
            bool isTFT = para.TerminalScreen == (int)ZKTerminalScreenStyle.TFT;
            bool isAlgorithm10 = para.AlgorithmType == (int)ZKTemplateVersion.AlgorithmType10;
            StringBuilder sb = new StringBuilder();
            this.Cursor = Cursors.WaitCursor;
            try {
                List<UserInfo> list_users = ImportEmployeeInfo(isTFT, isAlgorithm10, out sb);
                // Biometric steps run only when users were parsed and saved, since templates and
                // faces are matched against this list.
                if (list_users.Count > 0) {
                    LogBLL.CreateLog(string.Empty, string.Empty, string.Format(crm.GetString("logImportEmployee"), list_users.Count));
                    sb.Append(ImportTemplate(list_users, isAlgorithm10));
                    int palmFaceCount = 0;
                    // ImportPalm must run before ImportFace because its face count is part of the
                    // face total.
                    sb.Append(ImportPalm(out palmFaceCount));
                    sb.Append(ImportFace(list_users, palmFaceCount));
                }
                XtraMessageBoxHelper.Information(sb.ToString());
            } catch (Exception ex) {
                XtraMessageBoxHelper.Error(ex.Message);
            } finally {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Handled by whichever observers listen for "ImportLocale"; nothing is done in this class.
        /// </summary>
        private void btnImportLocale_Click(object sender, EventArgs e) {
            ObserverMidModule.SendMessage(null, "ImportLocale");
        }

        /// <summary>
        /// Refreshing is likewise left to observers; the new file lists arrive through the
        /// properties above.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e) {
            ObserverMidModule.SendMessage(null, "Refresh");
        }

        #endregion

        private void btnDeleteDate_Click(object sender, EventArgs e) {
            DeleteDiskFile();
        }

        /// <summary>
        /// The log entry is written after confirmation and before any file is touched. Only checked
        /// files that still exist are deleted and removed from diskFileList, so a file already gone
        /// stays in the grid. RefreshData redraws from the same bound list.
        /// </summary>
        private void DeleteDiskFile() {
            if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgBeSureToDelete")) == System.Windows.Forms.DialogResult.Yes) {
                LogBLL.CreateLog(string.Empty, string.Empty, crm.GetString("logDeleteDiskFile"));

                List<DiskFileInfo> listFiles = GetSelectedFile();
                foreach (DiskFileInfo file in listFiles) {
                    if (file.FileName.Exists) {
                        file.FileName.Delete();
                        diskFileList.Remove(file);
                    }
                }
                gvDiskFile.RefreshData();
            }
        }

        /// <summary>
        /// Replaces the captions set in the designer with strings from the resource manager.
        /// </summary>
        public override void LoadText() {
            colCardNumber.Caption = crm.GetString("colCardNumber");
            colPIN.Caption = crm.GetString("colPIN");
            colName.Caption = crm.GetString("colNAME");
            colDownloadTime.Caption = crm.GetString("colDownloadTime");
            colTerminalNum.Caption = crm.GetString("colTerminalNum");
            colSize.Caption = crm.GetString("colSize");
        }

        /// <summary>
        /// Captions are loaded on Load rather than in the constructor.
        /// </summary>
        private void ImportEmployeeModule_Load(object sender, EventArgs e) {
            LoadText();
        }
    }
}
