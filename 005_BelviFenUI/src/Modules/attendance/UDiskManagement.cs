/*
 * Backs a user control that moves attendance data between removable drives and the application
 * database. On load it finds removable drives, restores the saved screen and algorithm choices,
 * and lets the user pick a drive. The chosen drive root, kept in uDiskDriver, is where each button
 * looks for or writes files. Import Punches reads every "*_attlog.dat" text file and saves new
 * punches in batches. Import User Info reads the binary user.dat and template file, parses fixed
 * or length-prefixed records into BWUserInfo and TemplateInfo, and saves them; Export reverses
 * this and serializes database users and fingerprints into the same layouts, chosen by the screen
 * and algorithm radio indexes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using BelviFen.UI;
using BelviFen.UI.Utility;
using BelviFen.Terminal.DataType;
using BelviFen.Global;
using BelviFen.DomainModel.Entities;
using BelviFen.DAL.DLL.Employee;
using BelviFen.DAL.DLL.Terminal;
using BelviFen.Log;
using BelviFen.Global.Utilities;
using User = BelviFen.Terminal.DataType.User;
using Employee = BelviFen.DomainModel.Entities.Employee;

namespace BelviFen.UI.Modules.attendance
{
    public partial class UDiskManagement : BaseModule
    {
        //声明一个MainForm主窗体
        private MainForm mainForm;

        /// <summary>
        /// Serializer for the export step, set just before use to either the fixed 608-byte writer
        /// or the length-prefixed writer, according to the algorithm radio index.
        /// </summary>
        private TemplateInfo2Bytes ti2b;

        /// <summary>
        /// Root path of the selected removable drive, such as "F:\", used as the folder for every
        /// file lookup and as the prefix of export file names; stays empty when RefreshUDisk finds
        /// no removable drive.
        /// </summary>
        private string uDiskDriver = string.Empty;
        private string foundUDisk = string.Empty;
        private string NotExistsUDisk = string.Empty;
        private string foundSomeUDisk = string.Empty;
        /// <summary>
        /// Localized texts from ApplyLanguage; importAttlogNotify, ImportUserInfoNotify and
        /// ImportTempInfoNotify are used as string.Format patterns whose {0} receives a record
        /// count.
        /// </summary>
        private string importAttlogNotify = string.Empty;
        private string notExistAttLogFiles = string.Empty;
        private string ImportUserInfoNotify = string.Empty;
        private string NotExistUserInfoFiles = string.Empty;
        private string ImportTempInfoNotify = string.Empty;
        private string NotExistTempInfoFiles = string.Empty;
        private string ExportUserInfoSuccess = string.Empty;
        private string ExportTempInfoSuccess = string.Empty;
        private string ExportUserInfoFailed = string.Empty;
        private string ExportTempInfoFailed = string.Empty;
        private string waitaMoment = string.Empty;

        public UDiskManagement()
        {
            InitializeComponent();
        }

        private void GetMainForm()
        {
            // Walks up the parent chain until it reaches a Form. This needs the control to already
            // be placed on a form: if the chain ends first, findForm becomes null and reading its
            // Parent throws, which is why it runs from Load and not from the constructor.
            Control findForm = this.Parent;
            while (!(findForm is Form))
            {
                findForm = findForm.Parent;
            }
            //获取当前控件的父控件，通过父控件拿到控件所在的窗体(MainForm)
            this.mainForm = (MainForm)findForm;
        }

        #region 七大窗体事件

        private void UDiskManagement_Load(object sender, EventArgs e)
        {
            // Must run before RefreshUDisk, because RefreshUDisk copies foundUDisk, foundSomeUDisk
            // or NotExistsUDisk into the label; in the reverse order those strings would still be
            // empty.
            this.ApplyLanguage();
            this.RefreshUDisk(this, null);
            this.GetMainForm();
            // A fresh ImportExportPara supplies the screen and algorithm indexes that
            // UDiskManagement_Leave saves, so the radio groups come back as the user left them.
            ImportExportPara importExportPara = new ImportExportPara();
            this.UDiskRGTerminalScreen.SelectedIndex = importExportPara.TerminalScreen;
            this.UDiskRGTerminalAlgorithm.SelectedIndex = importExportPara.AlgorithmType;
            // Called after SelectedIndex is set so the state matches the restored screen choice.
            this.SetRelevanceControlState();
            //控制label控件的显示,用于提示导入中的记录数
            this.FrmImportLC2.Visible = false;
        }

        private void ApplyLanguage()
        {
            // Replaces the designer captions with localized ones; the indexes assume each radio
            // group keeps exactly two items, as the designer creates them.
            this.UDiskRGTerminalScreen.Properties.Items[0].Description = this.crm.GetString("FrmChooseMacKindRGItem0");
            this.UDiskRGTerminalScreen.Properties.Items[1].Description = this.crm.GetString("FrmChooseMacKindRGItem1");
            this.UDiskRGTerminalAlgorithm.Properties.Items[0].Description = this.crm.GetString("Algorithm9Text");
            this.UDiskRGTerminalAlgorithm.Properties.Items[1].Description = this.crm.GetString("Algorithm10Text");
            this.importAttlogNotify = this.crm.GetString("ImportAttlogNotify");
            this.NotExistsUDisk = this.crm.GetString("NotExistsUDisk");
            this.foundUDisk = this.crm.GetString("FoundUDisk");
            this.importAttlogNotify = this.crm.GetString("ImportAttlogNotify");
            this.notExistAttLogFiles = this.crm.GetString("NotExistAttLogFiles");
            this.ImportUserInfoNotify = this.crm.GetString("ImportUserInfoNotify");
            this.NotExistUserInfoFiles = this.crm.GetString("NotExistUserInfoFiles");
            this.ImportTempInfoNotify = this.crm.GetString("ImportTempInfoNotify");
            this.NotExistTempInfoFiles = this.crm.GetString("NotExistTempInfoFiles");
            this.ExportUserInfoSuccess = this.crm.GetString("ExportUserInfoSuccess");
            this.ExportTempInfoSuccess = this.crm.GetString("ExportTempInfoSuccess");
            this.ExportUserInfoFailed = this.crm.GetString("ExportUserInfoFailed");
            this.ExportTempInfoFailed = this.crm.GetString("ExportTempInfoFailed");
            this.foundSomeUDisk = this.crm.GetString("FoundSomeUDisk");
            this.waitaMoment = this.crm.GetString("WaitMoment");
        }

        #endregion 七大窗体事件

        #region 判断及设置USB是否插入用到的方法

        /// <summary>
        /// Numeric codes matching the return values of the Win32 GetDriveType call; only
        /// FloppyOrUsb (2, a removable drive) is tested in this control.
        /// </summary>
        private enum DriveType : int
        {
            NotExist = 1,
            FloppyOrUsb = 2,
            FixedDisk = 3,
            NetDisk = 4,
            CDRom = 5,
            RAMDisk = 6
        }

        /// <summary>
        /// Win32 GetDriveType takes a root path such as "E:\" and returns one of the DriveType
        /// codes above.
        /// </summary>
        [DllImportAttribute("kernel32.dll ", EntryPoint = "GetDriveType", CharSet = CharSet.Auto)]
        private static extern int GetDriveType(string driveinfo);

        /// <summary>
        /// Returns true only for removable drives; null or a single-space string returns false
        /// without calling into Windows, and every other drive type, including fixed disks and CD
        /// drives, also returns false.
        /// </summary>
        public bool IsUSBDisk(string driveInfo)
        {
            if (driveInfo == null || driveInfo == " ")
            {
                return false;
            }
            if (GetDriveType(driveInfo) == (int)DriveType.FloppyOrUsb)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Enables or disables all three import/export buttons together, so none can run while no
        /// removable drive has been found.
        /// </summary>
        private void SetBtnEnabled(bool use)
        {
            this.UDiskMngImportPunches.Enabled = use;
            this.UDiskMngImportUserInfo.Enabled = use;
            this.UDiskMngExportUserInfo.Enabled = use;
        }

        /// <summary>
        /// Rebuilds the drive list and decides whether the combo box or just the label shows the
        /// drive. The loop goes from the last logical drive to the first, so the list holds the
        /// highest letters first: with C:\, E:\ and F:\ where E and F are removable, the items are
        /// F:\ then E:\, and F:\ becomes the default drive.
        /// </summary>
        private void RefreshUDisk(object sender, EventArgs e)
        {
            bool diskexist = false;
            string[] drives = Environment.GetLogicalDrives();
            // Clearing first means a second call does not keep drives that have since been
            // removed.
            this.FrmImportUDiskList.Properties.Items.Clear();

            for (int k = drives.Length - 1; k >= 0; k--)
            {
                if (this.IsUSBDisk((string)drives.GetValue(k)))
                {
                    diskexist = true;
                    this.FrmImportUDiskList.Properties.Items.Add(drives[k].ToString());
                }
            }
            // Two or more removable drives: the combo is shown and its first item, the highest
            // drive letter, is chosen as the working drive.
            if (this.FrmImportUDiskList.Properties.Items.Count > 1)
            {
                //显示下拉列表
                this.FrmImportUDiskList.Visible = true;
                this.FrmImportUDiskList.SelectedItem = this.FrmImportUDiskList.Properties.Items[0];
                this.FrmImportLC1.Text = this.foundSomeUDisk;
                // uDiskDriver is set directly here so it is valid even before the user touches the
                // combo.
                this.uDiskDriver = this.FrmImportUDiskList.Text;
                this.SetBtnEnabled(true);
            }
            else if (diskexist)
            {
                this.FrmImportUDiskList.Visible = false;
                this.FrmImportLC1.Text = this.foundUDisk + this.FrmImportUDiskList.Properties.Items[0].ToString();
                this.uDiskDriver = this.FrmImportUDiskList.Properties.Items[0].ToString();
                this.SetBtnEnabled(true);
            }
            else
            {
                this.FrmImportUDiskList.Visible = false;
                this.SetBtnEnabled(false);
                this.FrmImportLC1.Text = this.NotExistsUDisk;
            }
        }

        #endregion 判断及设置USB是否插入用到的方法

        private void UDiskManagement_Leave(object sender, EventArgs e)
        {
            // Saves the current radio indexes when focus leaves the control, so the next Load
            // restores them.
            ImportExportPara importExportPara = new ImportExportPara()
            {
                TerminalScreen = this.UDiskRGTerminalScreen.SelectedIndex,
                AlgorithmType = this.UDiskRGTerminalAlgorithm.SelectedIndex
            };
            importExportPara.Save();
        }

        #region 从U盘中获取文件的辅助方法

        /// <summary>
        /// Returns the files in the root of the selected drive matching a wildcard pattern,
        /// non-recursively. Any exception from reading the folder, such as a missing or removed
        /// drive, is logged and an empty list is returned, which callers treat as "no files found".
        /// </summary>
        private List<FileInfo> GetFilesByName(string uDisk, string fileName)
        {
            List<FileInfo> list_files = new List<FileInfo>();
            DirectoryInfo uDiskFile = new DirectoryInfo(this.uDiskDriver);
            try
            {
                FileInfo[] files = uDiskFile.GetFiles(fileName);
                for (int i = 0; i < files.Length; i++)
                {
                    list_files.Add(files[i]);
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, ex);
            }
            return list_files;
        }

        /// <summary>
        /// Parses one attendance text file line by line. Lines containing "SN=" or "CHECKSUM" are
        /// treated as header or trailer lines and skipped; every other line is split on tabs and
        /// needs at least six fields (pin, time, terminal number, state, verify, workcode). Lines
        /// with fewer fields are silently dropped; a time that Convert.ToDateTime cannot parse
        /// throws, and this method does not catch it.
        /// </summary>
        private List<BelviFen.Terminal.DataType.Punches> GetPunches(FileInfo fi)
        {
            List<BelviFen.Terminal.DataType.Punches> list_p = new List<BelviFen.Terminal.DataType.Punches>();
            StreamReader sr = fi.OpenText();
            string dataStr = string.Empty;
            while ((dataStr = sr.ReadLine()) != null)
            {
                if (dataStr.IndexOf("SN=") < 0 && dataStr.IndexOf("CHECKSUM") < 0)
                {
                    string[] p = dataStr.Split('\t');
                    if (p.Length >= 6)
                    {
                        list_p.Add(new BelviFen.Terminal.DataType.Punches()
                        {
                            pin = p[0],
                            time = Convert.ToDateTime(p[1]),
                            terminalNumber = p[2].ToInt(),
                            state = p[3].ToInt(),
                            verify = p[4].ToInt(),
                            workcode = p[5].ToInt()
                        });
                    }
                }
            }
            return list_p;
        }

        /// <summary>
        /// Reads user.dat as a sequence of fixed-size binary records: 28 bytes when isTFT is 0 and
        /// 72 bytes when it is 1, matching the screen radio index passed by the caller. Only
        /// complete records are parsed; a trailing partial record is ignored, and the loop ends
        /// when Read returns 0 at end of file.
        /// </summary>
        private List<BWUserInfo> GetUserInfoFromFile(FileInfo fi, int isTFT)
        {
            List<BWUserInfo> list_bw = new List<BWUserInfo>();
            FileStream fs = fi.Open(FileMode.Open, FileAccess.ReadWrite);
            int length = 28;
            if (isTFT == 1)
            {
                length = 72;
            }
            byte[] bytes = new byte[length];
            int len = length;
            while (len > 0)
            {
                // The buffer is zeroed before each read so no bytes from the previous record
                // survive into a short read.
                System.Array.Clear(bytes, 0, bytes.Length);
                len = fs.Read(bytes, 0, len);
                if (len == length)
                {
                    BWUserInfo bw = new BWUserInfo();
                    // The record length is passed as the kind argument, which selects the 28-byte
                    // or 72-byte layout in ByteArrayToUserInfo; records that fail to parse are
                    // skipped, not reported.
                    if (this.ByteArrayToUserInfo(bytes, out bw, len))
                    {
                        list_bw.Add(bw);
                    }
                }
            }
            fs.Close();
            return list_bw;
        }

        /// <summary>
        /// Reads a fingerprint template file in one of two layouts. When isAlgorithm10 is 1 the
        /// file is a chain of variable-length records, each starting with a 2-byte little-endian
        /// length that covers the whole record including its 6-byte header; otherwise it is a
        /// sequence of fixed 608-byte records.
        /// </summary>
        private List<TemplateInfo> GetTemplateInfoFromFile(FileInfo fi, int isAlgorithm10)
        {
            int length = 0;
            List<TemplateInfo> list_ti = new List<TemplateInfo>();
            FileStream fs = fi.Open(FileMode.Open, FileAccess.ReadWrite);
            if (isAlgorithm10 == 1)
            {
                // The whole file is loaded into memory so the length-prefixed records can be
                // walked by position.
                byte[] bytes = new byte[fi.Length];
                int dataLength = fs.Read(bytes, 0, Convert.ToInt32(fi.Length));
                TemplateInfo ti = new TemplateInfo();
                long position = 0;
                byte[] tempbytes;
                // Walks the records by their length prefixes. Example: a 550-byte file holding
                // records of 300 and 250 bytes reads length 300 at position 0, then 250 at
                // position 300, reaches 550, and stops because fewer than 2 bytes remain.
                while (position + 2 <= dataLength)
                {
                    length = System.BitConverter.ToUInt16(bytes, Convert.ToInt32(position));
                    // A zero length would never advance the position, and a length running past
                    // the data would overrun the buffer, so either ends the walk and keeps the
                    // records parsed so far.
                    if (length == 0 || position + length > dataLength)
                    {
                        break;
                    }
                    tempbytes = new byte[length];
                    System.Array.Copy(bytes, position, tempbytes, 0, length);
                    if (this.ByteArrayToTemplate10(tempbytes, out ti, length))
                    {
                        list_ti.Add(ti);
                    }
                    position = position + length;
                }
            }
            else
            {
                // Fixed layout: 6 header bytes plus 602 template bytes per record. Only full
                // 608-byte reads are parsed, and the loop ends when Read returns 0.
                length = 608;
                byte[] bytes = new byte[length];
                TemplateInfo ti = new TemplateInfo();
                while (length > 0)
                {
                    length = fs.Read(bytes, 0, length);
                    if (length == 608 && this.ByteArrayToTemplate(bytes, out ti))
                    {
                        list_ti.Add(ti);
                    }
                }
            }
            fs.Close();
            return list_ti;
        }

        /// <summary>
        /// Groups punches by terminal number, taken from the text before the first underscore in
        /// the file name: "3_attlog.dat" becomes key 3. A name whose prefix is not numeric goes
        /// through ToInt, and two files with the same prefix share a key, so the later file's
        /// punches replace the earlier ones.
        /// </summary>
        private Dictionary<int, List<BelviFen.Terminal.DataType.Punches>> GetAllPunches(List<FileInfo> list_files)
        {
            Dictionary<int, List<BelviFen.Terminal.DataType.Punches>> list_punches = new Dictionary<int, List<BelviFen.Terminal.DataType.Punches>>();
            List<BelviFen.Terminal.DataType.Punches> list_Att = new List<BelviFen.Terminal.DataType.Punches>();
            foreach (FileInfo fi in list_files)
            {
                list_Att = this.GetPunches(fi);
                string[] fiName = fi.Name.Split("_".ToCharArray());
                // The list is copied so each dictionary entry owns its own list, separate from the
                // one GetPunches returned.
                list_punches[fiName[0].ToInt()] = new List<BelviFen.Terminal.DataType.Punches>(list_Att);
            }
            return list_punches;
        }
        #endregion 从U盘中获取文件的辅助方法
        #region 导入Punches

        /// <summary>
        /// Imports every attendance file on the drive into the punches table and shows
        /// "processed/total" progress in the second label. Punches already stored for the same
        /// employee and time are skipped; new ones are buffered and written in batches, and the
        /// final message reports how many new punches were found.
        /// </summary>
        private void UDiskMngImportPunches_Click(object sender, EventArgs e)
        {
            // The progress label is shown and repainted at once because the whole import runs on
            // the UI thread and no paint messages are handled until it finishes.
            this.FrmImportLC2.Visible = true;
            this.FrmImportLC2.Text = "";
            this.FrmImportLC2.Refresh();

            //获取U盘中所有的 _attlog.dat 文件的文件名称
            List<FileInfo> list_fn = this.GetFilesByName(this.uDiskDriver, "*_attlog.dat");
            // No "*_attlog.dat" file in the drive root, including a drive that could not be read:
            // the user is told and nothing else happens.
            if (list_fn.Count <= 0)
            {
                XtraMessageBoxHelper.Information(this.notExistAttLogFiles);
                return;
            }
            this.Cursor = Cursors.WaitCursor;

            //再通过每个文件名称获取文件内数据
            Dictionary<int, List<BelviFen.Terminal.DataType.Punches>> listAllPunch = this.GetAllPunches(list_fn);
            if (listAllPunch.Count <= 0)
            {
                XtraMessageBoxHelper.Information(this.notExistAttLogFiles);
                return;
            }

            // Loads the database users before the files are converted, so Convert2EntityPunches
            // can attach each pin to an employee.
            BelviFen.UI.Utility.TerminalData.GetAllDBUser();
            BelviFen.DAL.DLL.Terminal.Terminal terminalDal = new BelviFen.DAL.DLL.Terminal.Terminal();
            List<BelviFen.DomainModel.Entities.Terminal> terminals = new List<BelviFen.DomainModel.Entities.Terminal>(terminalDal.FindAll());

            BelviFen.DomainModel.Entities.Terminal terminal = new BelviFen.DomainModel.Entities.Terminal();
            List<BelviFen.DomainModel.Entities.Punches> listP = new List<BelviFen.DomainModel.Entities.Punches>();
            PunchesDAL punchesDal = new PunchesDAL();
            int count = 0;//导入成功的记录数
            int processed = 0;//已处理的记录数
            StringBuilder message = new StringBuilder();
            int records = 0;//每个文件中总的记录数
            List<object> listObjP = new List<object>();
            List<BelviFen.DomainModel.Entities.Punches> listNewP = new List<BelviFen.DomainModel.Entities.Punches>();
            IEqualityComparer<BelviFen.DomainModel.Entities.Punches> comparer = new CompareDuplicatePunches();

            foreach (KeyValuePair<int, List<BelviFen.Terminal.DataType.Punches>> keyValue in listAllPunch)
            {
                // The file's terminal number is matched against terminal_no; Find returns null
                // when no terminal has that number, and that null is passed on to the conversion.
                terminal = terminals.Find(ter => ter.terminal_no == keyValue.Key);
                //这个方法处理的是每一个文件
                listP = BelviFen.UI.Utility.TerminalData.Convert2EntityPunches(keyValue.Value, terminal);
                // records is the total for the current file only, so the progress text restarts
                // its denominator for each file while processed keeps counting across files.
                records = listP.Count;
                foreach (BelviFen.DomainModel.Entities.Punches p in listP)
                {
                    try
                    {
                        // Only punches with no stored row for this employee id and punch time are
                        // buffered; count counts these, not the punches in the file.
                        if (!punchesDal.punchExists(p.employee.id, p.punch_time))
                        {
                            listNewP.Add(p);
                            count++;
                        }
                        //每1000条数据写一次。
                        if (count % 1000 == 0 && count > 0)
                        {
                            // punchExists only checks the database, so two identical lines in the
                            // same file would both be buffered; Distinct with
                            // CompareDuplicatePunches removes such repeats within the batch before
                            // the insert.
                            listObjP = listNewP.Distinct(comparer).ToList<object>();
                            punchesDal.AddBatchEntities(listObjP);
                            //清空这个，若果规模大的话，引用太多对象会内存不足的
                            listObjP.Clear();
                            listNewP.Clear();
                        }
                        processed++;
                        this.FrmImportLC2.Text = string.Format("{0}/{1}", processed, records);
                        this.FrmImportLC2.Refresh();
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex.Message, null);
                    }
                }//对一个文件中的所有punches遍历结束
                //最后不够1000条的就会有一个总补偿操作
                if (listNewP.Count > 0)
                {
                    listObjP = listNewP.Distinct(comparer).ToList<object>();
                    punchesDal.AddBatchEntities(listObjP);
                    //清空这个，若果规模大的话，引用太多对象会内存不足的
                    listObjP.Clear();
                    listNewP.Clear();

                    this.FrmImportLC2.Text = string.Format("{0}/{1}", processed, records);
                    this.FrmImportLC2.Refresh();
                }
            }//对每一个文件遍历循环结束
            this.Cursor = Cursors.Arrow;
            // count includes punches later removed by Distinct, so the reported number can exceed
            // the rows inserted when a file repeats lines.
            XtraMessageBoxHelper.Information(string.Format(this.importAttlogNotify, count));
        }

        #endregion 导入Punches

        #region 字节数组与结构体转换的辅助方法

        /// <summary>
        /// Decodes one raw user record into a BWUserInfo; kind is the record length, 28 for the
        /// black-and-white layout and any other value for the 72-byte TFT layout. All multi-byte
        /// numbers are little-endian. Any exception, such as a failed int.Parse, makes it return
        /// false so the caller skips the record.
        /// </summary>
        private bool ByteArrayToUserInfo(byte[] bytes, out BWUserInfo bw, int kind)
        {
            bw = new BWUserInfo();
            int temp = 0;

            try
            {
                // 28-byte layout: bytes 0-1 number, 2 privilege, 3-7 password, 8-15 name, 16-20
                // card, 21 group, 22-23 time zones, 24-27 a 4-byte number.
                if (kind == 28)
                {
                    //userNo
                    byte[] uNo = new byte[4];
                    uNo[0] = bytes[0];
                    uNo[1] = bytes[1];
                    uNo[2] = 0x00;
                    uNo[3] = 0x00;
                    bw.userNo = System.BitConverter.ToInt32(uNo, 0);
                    bw.privilege = Convert.ToInt32(bytes[2]);

                    //userPwd
                    char[] tp = new char[5];
                    // Text fields are single-byte characters ending at the first zero byte or at
                    // the field length; TrimEnd removes the unused '\0' slots of the char array.
                    for (int i = 0; i < 5; i++)
                    {
                        tp[i] = Convert.ToChar(bytes[i + 3]);
                        if (tp[i] == 0x00)
                        {
                            break;
                        }
                    }
                    bw.userPwd = new string(tp).TrimEnd('\0');

                    //Name
                    char[] ttp = new char[8];
                    for (int i = 0; i < ttp.Length; i++)
                    {
                        ttp[i] = Convert.ToChar(bytes[i + 8]);
                        if (ttp[i] == 0x00)
                        {
                            break;
                        }
                    }
                    bw.Name = new string(ttp).TrimEnd('\0');
                    //card
                    byte[] ca = new byte[5];
                    for (int i = 0; i < 5; i++)
                    {
                        ca[i] = bytes[i + 16];
                    }
                    // ToUInt32 reads only the first four of the five copied bytes, bytes 16-19.
                    bw.cardNo = System.BitConverter.ToUInt32(ca, 0);
                    //Gorup
                    byte[] gp = new byte[4];
                    gp[0] = bytes[21];
                    gp[1] = 0x00;
                    gp[2] = 0x00;
                    gp[3] = 0x00;
                    bw.Group = System.BitConverter.ToInt32(gp, 0);

                    //tz
                    byte[] tz = new byte[4];
                    tz[0] = bytes[22];
                    tz[1] = bytes[23];
                    tz[2] = 0x00;
                    tz[3] = 0x00;
                    bw.timeZones = System.BitConverter.ToInt32(tz, 0);
                    //pin2
                    byte[] pin = new byte[4];
                    for (int i = 0; i < 4; i++)
                    {
                        pin[i] = bytes[i + 24];
                    }
                    bw.Pin2 = System.BitConverter.ToInt32(pin, 0);

                    // The larger of the two numbers is kept in userNo and the smaller in Pin2,
                    // swapping them when the record has them the other way round.
                    if (bw.userNo < bw.Pin2)
                    {
                        temp = bw.Pin2;
                        bw.Pin2 = bw.userNo;
                        bw.userNo = temp;
                    }
                }
                else
                {
                    //userNo
                    byte[] uNo = new byte[4];
                    uNo[0] = bytes[0];
                    uNo[1] = bytes[1];
                    uNo[2] = 0x00;
                    uNo[3] = 0x00;
                    bw.userNo = System.BitConverter.ToInt32(uNo, 0);
                    bw.privilege = bytes[2];

                    //userPwd
                    char[] tp = new char[8];
                    for (int i = 0; i < 8; i++)
                    {
                        tp[i] = Convert.ToChar(bytes[i + 3]);
                        if (tp[i] == 0x00)
                        {
                            break;
                        }
                    }
                    bw.userPwd = new string(tp).TrimEnd('\0');

                    //Name
                    char[] ttp = new char[24];
                    for (int i = 0; i < ttp.Length; i++)
                    {
                        ttp[i] = Convert.ToChar(bytes[i + 11]);
                        if (ttp[i] == 0x00)
                        {
                            break;
                        }
                    }
                    bw.Name = new string(ttp).TrimEnd('\0');

                    //card
                    byte[] ca = new byte[4];
                    for (int i = 0; i < 4; i++)
                    {
                        ca[i] = bytes[i + 35];
                    }
                    bw.cardNo = System.BitConverter.ToUInt32(ca, 0);

                    //Gorup
                    byte[] gp = new byte[4];
                    gp[0] = bytes[39];
                    gp[1] = 0x00;
                    gp[2] = 0x00;
                    gp[3] = 0x00;
                    bw.Group = System.BitConverter.ToInt32(gp, 0);

                    //Timezone
                    byte[] tz = new byte[8];
                    for (int i = 0; i < tz.Length; i++)
                    {
                        tz[i] = bytes[i + 40];
                    }
                    // Bytes 40-47 are read as a little-endian 64-bit integer and converted to an
                    // int by Convert.ToInt32; a value outside the int range throws and the user is
                    // skipped.
                    bw.timeZones = Convert.ToInt32(System.BitConverter.ToInt64(tz, 0));

                    //Pin2
                    char[] pinStr = new char[24];
                    for (int i = 0; i < 24; i++)
                    {
                        pinStr[i] = Convert.ToChar(bytes[i + 48]);
                    }
                    // The 24 characters from byte 48 are parsed as a decimal number; text that
                    // int.Parse rejects throws, and the record is skipped by the catch.
                    bw.Pin2 = int.Parse(new string(pinStr));
                    // In this layout the values are always swapped: the parsed text ends up in
                    // userNo and the 2-byte field in Pin2, the reverse of how the export writes
                    // them.
                    temp = bw.Pin2;
                    bw.Pin2 = bw.userNo;
                    bw.userNo = temp;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Decodes one 608-byte fixed template record: bytes 0-1 size and 2-3 pin as 2-byte
        /// little-endian values, byte 4 finger id, byte 5 valid flag, and bytes 6-607 the template,
        /// stored as Base64 text. An index error returns false so the record is skipped.
        /// </summary>
        private bool ByteArrayToTemplate(byte[] bytes, out TemplateInfo ti)
        {
            ti = new TemplateInfo();
            try
            {
                byte[] size = new byte[4];
                size[0] = bytes[0];
                size[1] = bytes[1];
                size[2] = 0x00;
                size[3] = 0x00;
                ti.Size = System.BitConverter.ToInt32(size, 0);

                byte[] pin = new byte[4];
                pin[0] = bytes[2];
                pin[1] = bytes[3];
                pin[2] = 0x00;
                pin[3] = 0x00;
                ti.Pin = System.BitConverter.ToInt32(pin, 0);

                byte[] fingerID = new byte[4];
                fingerID[0] = bytes[4];
                fingerID[1] = 0x00;
                fingerID[2] = 0x00;
                fingerID[3] = 0x00;
                ti.fingerID = System.BitConverter.ToInt32(fingerID, 0);

                byte[] valid = new byte[4];
                valid[0] = bytes[5];
                valid[1] = 0x00;
                valid[2] = 0x00;
                valid[3] = 0x00;
                ti.Valid = System.BitConverter.ToInt32(valid, 0);

                byte[] templateInfo = new byte[602];
                for (int i = 0; i < templateInfo.Length; i++)
                {
                    templateInfo[i] = bytes[i + 6];
                }
                ti.TemplateStr = Convert.ToBase64String(templateInfo);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same header layout as ByteArrayToTemplate, but the template part is the rest of the
        /// record, tmpLength - 6 bytes. Example: a 300-byte record yields 294 template bytes. A
        /// record shorter than 6 bytes makes the array size negative, throws, and returns false.
        /// </summary>
        private bool ByteArrayToTemplate10(byte[] bytes, out TemplateInfo ti, int tmpLength)
        {
            ti = new TemplateInfo();
            try
            {
                byte[] size = new byte[4];
                size[0] = bytes[0];
                size[1] = bytes[1];
                size[2] = 0x00;
                size[3] = 0x00;
                ti.Size = System.BitConverter.ToInt32(size, 0);

                byte[] pin = new byte[4];
                pin[0] = bytes[2];
                pin[1] = bytes[3];
                pin[2] = 0x00;
                pin[3] = 0x00;
                ti.Pin = System.BitConverter.ToInt32(pin, 0);

                byte[] fingerID = new byte[4];
                fingerID[0] = bytes[4];
                fingerID[1] = 0x00;
                fingerID[2] = 0x00;
                fingerID[3] = 0x00;
                ti.fingerID = System.BitConverter.ToInt32(fingerID, 0);

                byte[] valid = new byte[4];
                valid[0] = bytes[5];
                valid[1] = 0x00;
                valid[2] = 0x00;
                valid[3] = 0x00;
                ti.Valid = System.BitConverter.ToInt32(valid, 0);

                byte[] templateInfo = new byte[tmpLength - 6];
                for (int i = 0; i < templateInfo.Length; i++)
                {
                    templateInfo[i] = bytes[i + 6];
                }
                ti.TemplateStr = Convert.ToBase64String(templateInfo);
            }
            catch
            {
                return false;
            }
            return true;
        }
        #endregion 字节数组与结构体转换的辅助方法

        #region 将导入的信息以文本文件形式存储
        //将BW集合里面的信息存储到文本
        private bool UserInfoToTxt(List<BWUserInfo> listUI)
        {
            // Writes user.txt in the application folder as comma-separated text with one header
            // row and one row per user; CreateText overwrites any earlier file. Fields are joined
            // without quoting, so a comma inside a name or password adds a column. An error while
            // writing returns false.
            FileInfo fi = new FileInfo(Application.StartupPath + "\\user.txt");
            StringBuilder sb = new StringBuilder();

            sb.Append("pin,pri,pwd,names,card,groups,tz,pin2\n");
            for (int i = 0; i < listUI.Count; i++)
            {
                sb.Append(listUI[i].userNo.ToString() + ",");
                sb.Append(listUI[i].privilege.ToString() + ",");
                sb.Append(listUI[i].userPwd.ToString() + ",");
                sb.Append(listUI[i].Name.ToString() + ",");
                sb.Append(listUI[i].cardNo.ToString() + ",");
                sb.Append(listUI[i].Group.ToString() + ",");
                sb.Append(listUI[i].timeZones.ToString() + ",");
                sb.Append(listUI[i].Pin2.ToString() + "\n");
            }

            try
            {
                StreamWriter sw = fi.CreateText();
                sw.Write(sb.ToString());
                sw.Flush();
                sw.Close();
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes template.txt in the application folder the same way: a header row, then size,
        /// pin, finger id, valid flag and the Base64 template per row; Base64 text contains no
        /// commas, so each row keeps five columns.
        /// </summary>
        private bool TemplateInfoToTxt(List<TemplateInfo> listTI)
        {
            FileInfo fi = new FileInfo(Application.StartupPath + "\\template.txt");
            StringBuilder sb = new StringBuilder();

            sb.Append("size,pin,finerid,valids,tempStr\n");
            for (int i = 0; i < listTI.Count; i++)
            {
                sb.Append(listTI[i].Size.ToString() + ",");
                sb.Append(listTI[i].Pin.ToString() + ",");
                sb.Append(listTI[i].fingerID.ToString() + ",");
                sb.Append(listTI[i].Valid.ToString() + ",");
                sb.Append(listTI[i].TemplateStr.ToString() + "\n");
            }

            try
            {
                StreamWriter sw = fi.CreateText();
                sw.Write(sb.ToString());
                sw.Flush();
                sw.Close();
            }
            catch
            {
                return false;
            }
            return true;
        }
        #endregion 将导入的信息以文本文件形式存储

        #region 将系统中user数据导出到文件中的辅助方法

        /// <summary>
        /// Serializes users into consecutive records of kind bytes (28 or 72), the inverse of
        /// ByteArrayToUserInfo. The array starts zeroed, so unused text bytes and byte 20 of the
        /// 28-byte layout stay zero and act as terminators. An empty list returns false with a
        /// zero-length array; otherwise it returns true even if some users failed, because each
        /// user's errors are caught and logged inside the loop.
        /// </summary>
        private bool UserInfoToByteArray(List<BWUserInfo> listUi, out byte[] bytes, int kind)
        {
            bool flag = false;
            int taken = kind * listUi.Count;
            byte[] info = new byte[taken];

            if (listUi.Count <= 0)
            {
                flag = false;
            }
            else
            {
                int offset = kind;
                if (kind == 28)
                {
                    try
                    {
                        for (int i = 0; i < listUi.Count; i++)
                        {
                            try
                            {
                                // Each user's record starts at kind * i, e.g. the third user of
                                // the 72-byte layout starts at byte 144.
                                offset = kind * i;

                                //userNo
                                info[offset + 0] = (byte)System.Convert.ToUInt16(listUi[i].Pin2);
                                info[offset + 1] = (byte)(System.Convert.ToUInt16(listUi[i].Pin2) >> 8);
                                //privilege
                                info[offset + 2] = (byte)listUi[i].privilege;
                                //userpwd
                                if (listUi[i].userPwd == null)
                                {
                                    listUi[i].userPwd = string.Empty;
                                }
                                // Passwords longer than 5 characters are cut to 5; Convert.ToByte
                                // throws for characters above code 255, which is caught for the
                                // whole user.
                                char[] pwdchars = listUi[i].userPwd.ToCharArray();
                                int pwdLen = pwdchars.Length;
                                if (pwdLen > 5)
                                {
                                    pwdLen = 5;
                                }
                                for (int f = 0; f < pwdLen; f++)
                                {
                                    info[offset + f + 3] = Convert.ToByte(pwdchars[f]);
                                }
                                //Name
                                char[] namechars = listUi[i].Name.ToCharArray();
                                int nameLen = namechars.Length;
                                if (nameLen > 8)
                                {
                                    nameLen = 8;
                                }
                                for (int f = 0; f < nameLen; f++)
                                {
                                    info[offset + f + 8] = Convert.ToByte(namechars[f]);
                                }
                                //card
                                info[offset + 16] = (byte)System.Convert.ToUInt32(listUi[i].cardNo);
                                // The card number is written as four little-endian bytes 16-19.
                                info[offset + 17] = (byte)(System.Convert.ToUInt32(listUi[i].cardNo) >> 8);
                                info[offset + 18] = (byte)(System.Convert.ToUInt32(listUi[i].cardNo) >> 16);
                                info[offset + 19] = (byte)(System.Convert.ToUInt32(listUi[i].cardNo) >> 24);
                                info[offset + 20] = (byte)0;
                                //group
                                info[offset + 21] = (byte)System.Convert.ToUInt32(listUi[i].Group);
                                //Timezone
                                info[offset + 22] = (byte)System.Convert.ToUInt16(listUi[i].timeZones);
                                info[offset + 23] = (byte)(System.Convert.ToUInt16(listUi[i].timeZones) >> 8);
                                //Pin2
                                info[offset + 24] = (byte)System.Convert.ToUInt32(listUi[i].userNo);
                                info[offset + 25] = (byte)(System.Convert.ToUInt32(listUi[i].userNo) >> 8);
                                info[offset + 26] = (byte)(System.Convert.ToUInt32(listUi[i].userNo) >> 16);
                                info[offset + 27] = (byte)(System.Convert.ToUInt32(listUi[i].userNo) >> 24);
                            }
                            catch (Exception ex)
                            {
                                LogHelper.Error(ex.Message, null);
                            }
                        }
                        flag = true;
                    }
                    catch
                    {
                        flag = false;
                    }
                }
                else
                {
                    try
                    {
                        for (int i = 0; i < listUi.Count; i++)
                        {
                            try
                            {
                                // 72-byte layout: password up to 8 characters at byte 3, name up
                                // to 24 at byte 11, card at 35-38, group at 39, time zones as 8
                                // bytes at 40-47.
                                offset = kind * i;
                                //userNo
                                info[offset + 0] = (byte)System.Convert.ToUInt16(listUi[i].Pin2);
                                info[offset + 1] = (byte)(System.Convert.ToUInt16(listUi[i].Pin2) >> 8);

                                //privilege
                                info[offset + 2] = (byte)listUi[i].privilege;

                                //userpwd
                                if (listUi[i].userPwd == null)
                                {
                                    listUi[i].userPwd = string.Empty;
                                }
                                char[] pwdchars = listUi[i].userPwd.ToCharArray();
                                int pwdLen = pwdchars.Length;
                                if (pwdLen > 8)
                                {
                                    pwdLen = 8;
                                }
                                for (int f = 0; f < pwdLen; f++)
                                {
                                    info[offset + f + 3] = Convert.ToByte(pwdchars[f]);
                                }

                                //Name
                                char[] namechars = listUi[i].Name.ToCharArray();
                                int nameLen = namechars.Length;
                                if (nameLen > 24)
                                {
                                    nameLen = 24;
                                }
                                for (int f = 0; f < nameLen; f++)
                                {
                                    info[offset + f + 11] = Convert.ToByte(namechars[f]);
                                }

                                //card
                                info[offset + 35] = (byte)System.Convert.ToUInt32(listUi[i].cardNo);
                                info[offset + 36] = (byte)(System.Convert.ToUInt32(listUi[i].cardNo) >> 8);
                                info[offset + 37] = (byte)(System.Convert.ToUInt32(listUi[i].cardNo) >> 16);
                                info[offset + 38] = (byte)(System.Convert.ToUInt32(listUi[i].cardNo) >> 24);

                                //group
                                info[offset + 39] = (byte)System.Convert.ToUInt32(listUi[i].Group);

                                //Timezone
                                info[offset + 40] = (byte)System.Convert.ToUInt64(listUi[i].timeZones);
                                info[offset + 41] = (byte)(System.Convert.ToUInt64(listUi[i].timeZones) >> 8);
                                info[offset + 42] = (byte)(System.Convert.ToUInt64(listUi[i].timeZones) >> 16);
                                info[offset + 43] = (byte)(System.Convert.ToUInt64(listUi[i].timeZones) >> 24);
                                info[offset + 44] = (byte)(System.Convert.ToUInt64(listUi[i].timeZones) >> 32);
                                info[offset + 45] = (byte)(System.Convert.ToUInt64(listUi[i].timeZones) >> 40);
                                info[offset + 46] = (byte)(System.Convert.ToUInt64(listUi[i].timeZones) >> 48);
                                info[offset + 47] = (byte)(System.Convert.ToUInt64(listUi[i].timeZones) >> 56);

                                //Pin2
                                char[] opin = listUi[i].userNo.ToString().ToCharArray();
                                int oLen = opin.Length;
                                if (oLen > 24)
                                {
                                    oLen = 24;
                                }
                                for (int f = 0; f < oLen; f++)
                                {
                                    info[offset + f + 48] = Convert.ToByte(opin[f]);
                                }
                            }
                            catch (Exception ex)
                            {
                                LogHelper.Error(ex.Message, null);
                            }
                        }
                        flag = true;
                    }
                    catch
                    {
                        flag = false;
                    }
                }
            }
            bytes = info;
            return flag;
        }

        //定义一个委托，传递不同的函数以获得不同数据结构的byte字节数组
        private delegate bool TemplateInfo2Bytes(List<TemplateInfo> list_TI, out byte[] bytes);

        /// <summary>
        /// Serializes templates into fixed 608-byte records for the algorithm 9 file, matching
        /// ByteArrayToTemplate. An empty list gives false and an empty array; any exception, for
        /// instance from invalid Base64 or a size above 65535, makes it return false.
        /// </summary>
        private bool TemplateInfoToByteArray(List<TemplateInfo> listTi, out byte[] bytes)
        {
            bool flag = false;
            int tmpLength = 608;
            //一个值得指按字节分配的空间
            int allocate = tmpLength * listTi.Count;
            int offset = 0;
            byte[] info = new byte[allocate];
            if (listTi.Count <= 0)
            {
                flag = false;
            }
            else
            {
                try
                {
                    for (int i = 0; i < listTi.Count; i++)
                    {
                        // Each record starts at 608 * i; e.g. the second record starts at byte
                        // 608.
                        offset = tmpLength * i;
                        //size
                        info[offset + 0] = (byte)System.Convert.ToUInt16(listTi[i].Size);
                        info[offset + 1] = (byte)(System.Convert.ToUInt16(listTi[i].Size) >> 8);

                        //pin
                        info[offset + 2] = (byte)System.Convert.ToUInt16(listTi[i].Pin);
                        info[offset + 3] = (byte)(System.Convert.ToUInt16(listTi[i].Pin) >> 8);

                        //fingerid
                        info[offset + 4] = (byte)listTi[i].fingerID;

                        //valid
                        info[offset + 5] = (byte)listTi[i].Valid;

                        //tempstr
                        byte[] byteTemp = Convert.FromBase64String(listTi[i].TemplateStr);
                        int tempLength = byteTemp.Length;
                        // Template bytes beyond 602 are dropped so the record stays 608 bytes;
                        // shorter templates leave the remaining bytes zero.
                        if (byteTemp.Length > 602)
                        {
                            tempLength = 602;
                        }
                        //库存字符串转换过来的实体集合存在某种问题,所以限制长度
                        for (int f = 0; f < tempLength; f++)
                        {
                            info[offset + f + 6] = byteTemp[f];
                        }
                    }
                    flag = true;
                }
                catch
                {
                    flag = false;
                }
            }
            bytes = info;
            return flag;
        }

        /// <summary>
        /// Serializes templates into the length-prefixed algorithm 10 layout read by
        /// GetTemplateInfoFromFile. Each template's Size is taken as the full record length, so the
        /// buffer is the sum of all sizes and each record starts where the previous one's Size
        /// ends: sizes 300 and 250 give a 550-byte buffer with records at 0 and 300.
        /// </summary>
        private bool Template10InfoToByteArray(List<TemplateInfo> listTi, out byte[] bytes)
        {
            bool flag = false;
            //packLen的长度取决于总过的模板字节数的长度
            //求出init的大小
            int allocate = 0;
            for (int i = 0; i < listTi.Count; i++)
            {
                allocate = allocate + listTi[i].Size;
            }
            byte[] info = new byte[allocate];
            int offset = 0;
            // An empty list leaves the buffer at zero bytes and returns false.
            if (listTi.Count <= 0)
            {
                flag = false;
            }
            else
            {
                try
                {
                    for (int i = 0; i < listTi.Count; i++)
                    {
                        //size --2byte
                        info[offset + 0] = (byte)System.Convert.ToUInt16(listTi[i].Size);
                        info[offset + 1] = (byte)(System.Convert.ToUInt16(listTi[i].Size) >> 8);

                        //pin --2byte
                        info[offset + 2] = (byte)System.Convert.ToUInt16(listTi[i].Pin);
                        info[offset + 3] = (byte)(System.Convert.ToUInt16(listTi[i].Pin) >> 8);

                        //fingerid--1byte
                        info[offset + 4] = (byte)listTi[i].fingerID;

                        //valid--1byte
                        info[offset + 5] = (byte)listTi[i].Valid;

                        //tempstr
                        byte[] byteTemp = Convert.FromBase64String(listTi[i].TemplateStr);
                        int tempLength = byteTemp.Length;
                        // At most Size template bytes are copied, starting after the 6 header
                        // bytes.
                        if (byteTemp.Length > listTi[i].Size)
                        {
                            tempLength = listTi[i].Size;
                        }
                        //byteTemp数组从0位开始copy,尾部填充offset+6开始
                        Array.Copy(byteTemp, 0, info, offset + 6, tempLength);
                        offset = offset + listTi[i].Size;
                    }
                    flag = true;
                }
                catch
                {
                    flag = false;
                }
            }
            bytes = info;
            return flag;
        }

        /// <summary>
        /// Replaces the file with the given bytes: any existing file is deleted before being
        /// reopened, so a shorter export leaves no leftover tail from an older file. Any exception
        /// is logged and reported as false.
        /// </summary>
        private bool WriteFile(byte[] bs, string filename)
        {
            try
            {
                FileInfo fi = new FileInfo(filename);
                if (fi.Exists)
                {
                    fi.Delete();
                }
                FileStream fs = fi.OpenWrite();
                fs.Write(bs, 0, bs.Length);
                fs.Flush();
                fs.Close();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex.Message, null);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies an attendance text file to a comma-separated file with the header "a,b,c,d,e,f",
        /// skipping the same "SN=" and "CHECKSUM" lines as GetPunches and turning tabs into commas.
        /// records counts the data lines written; any exception returns false, and records then
        /// holds the lines counted so far.
        /// </summary>
        private bool AttLogToTxt(FileInfo fi, string fileName, out int records)
        {
            bool flag = false;
            records = 0;
            try
            {
                string dataStr = string.Empty;
                FileInfo createFile = new FileInfo(fileName);
                StreamWriter sw = createFile.CreateText();
                sw.WriteLine("a,b,c,d,e,f");

                StreamReader sr = fi.OpenText();
                while ((dataStr = sr.ReadLine()) != null)
                {
                    if (dataStr.IndexOf("SN=") < 0 && dataStr.IndexOf("CHECKSUM") < 0)
                    {
                        sw.WriteLine(dataStr.Replace('\t', ','));
                        records = records + 1;
                    }
                }
                sr.Close();

                sw.Flush();
                sw.Close();
                flag = true;
            }
            catch
            {
                flag = false;
            }
            return flag;
        }

        #endregion 将系统中user数据导出到文件中的辅助方法

        #region 导入/导出

        //导入
        private void UDiskMngImportUserInfo_Click(object sender, EventArgs e)
        {
            // The radio indexes are read once at the start: the screen index picks the 28- or
            // 72-byte user layout and the algorithm index picks the template file and format.
            int screenMode = this.UDiskRGTerminalScreen.SelectedIndex;
            int algorithmMode = this.UDiskRGTerminalAlgorithm.SelectedIndex;
            int userCount = 0;
            List<User> userList = new List<User>();
            StringBuilder sb = new StringBuilder();
            StringBuilder tempMessage = new StringBuilder();
            // The drive label is swapped for a wait message and restored at the end of the import.
            string OldValue = this.FrmImportLC1.Text;
            this.FrmImportLC1.Text = this.waitaMoment;
            this.FrmImportLC1.Refresh();

            this.Cursor = Cursors.WaitCursor;

            // Only the first "user.dat" match is used; the pattern has no wildcard, so there is at
            // most one.
            List<FileInfo> list_fn = this.GetFilesByName(this.uDiskDriver, "user.dat");

            if (list_fn.Count <= 0)
            {
                sb.AppendLine(this.NotExistUserInfoFiles);
            }
            else
            {
                List<BWUserInfo> listBw = this.GetUserInfoFromFile(list_fn[0], screenMode);
                userList = BelviFen.UI.Utility.TerminalData.Convert2TerminalUser(listBw);
                bool reachDevice = false;
                // Saves the parsed users; when saving fails and reachDevice comes back true, the
                // licence user limit was reached and the import stops with a message before any
                // templates are read.
                bool isSucceed = BelviFen.UI.Utility.TerminalData.SaveUser2DB(userList, true, out reachDevice);
                if (!isSucceed)
                {
                    if (reachDevice)
                    {
                        this.Cursor = Cursors.Arrow;
                        XtraMessageBoxHelper.Information(string.Format(this.crm.GetString("LicenseUsersLimit"), BelviFen.Global.GlobaVarrible.limitUsers));
                        return;
                    }
                }
                if (isSucceed)
                {
                    // On any other failure userCount stays 0, and the message reports zero
                    // imported users.
                    userCount = userList.Count;
                }
                sb.AppendLine(string.Format(ImportUserInfoNotify, userCount) + "\n");
            }
            List<FileInfo> list_ft = new List<FileInfo>();
            string TYPE = string.Empty;
            // Algorithm index 0 reads the fixed-record "template.dat"; any other index reads the
            // length-prefixed "template.fp10.1". The same index is passed as the isAlgorithm10
            // flag, so only index 1 selects the length-prefixed parser.
            if (algorithmMode == 0)
            {
                list_ft = this.GetFilesByName(this.uDiskDriver, "template.dat");
                TYPE = "9";
            }
            else
            {
                list_ft = this.GetFilesByName(this.uDiskDriver, "template.fp10.1");
                TYPE = "10";
            }
            if (list_ft.Count <= 0)
            {
                sb.AppendLine(this.NotExistTempInfoFiles);
            }
            else
            {
                int tempCount = 0;
                List<TemplateInfo> listTi = this.GetTemplateInfoFromFile(list_ft[0], algorithmMode);

                if (listTi.Count > 0)
                {
                    List<BelviFen.Terminal.DataType.Template> templates = BelviFen.UI.Utility.TerminalData.Convert2TerminalTemplate(listTi, TYPE);
                    //修改实体中pin
                    foreach (BelviFen.Terminal.DataType.Template tmp in templates)
                    {
                        User u = userList.Find(auser => auser.pin2 == tmp.pin);
                        if (u != null)
                        {
                            tmp.pin = u.pin;
                        }
                    }

                    // The reported template count is all converted templates when the save
                    // succeeds, and 0 otherwise.
                    bool isSucceed = BelviFen.UI.Utility.TerminalData.SaveTemplate2DB(templates, true);
                    if (isSucceed)
                    {
                        tempCount = templates.Count;
                    }
                }
                sb.AppendLine(string.Format(ImportTempInfoNotify, tempCount));
            }
            this.Cursor = Cursors.Arrow;
            this.FrmImportLC1.Text = OldValue;
            this.FrmImportLC1.Refresh();
            // One message box reports both the user and template results, including either "file
            // not found" note.
            XtraMessageBoxHelper.Information(sb.ToString());
        }

        //导出
        private void UDiskMngExportUserInfo_Click(object sender, EventArgs e)
        {
            // Exports all users and the selected users' fingerprints to the drive root,
            // overwriting user.dat and the template file; the two results are reported together at
            // the end.
            int screenMode = this.UDiskRGTerminalScreen.SelectedIndex;
            int algorithmMode = this.UDiskRGTerminalAlgorithm.SelectedIndex;
            this.Cursor = Cursors.WaitCursor;

            List<BWUserInfo> listBw = new List<BWUserInfo>();
            List<TemplateInfo> listTi = new List<TemplateInfo>();

            string message = string.Empty;
            StringBuilder messages = new StringBuilder();
            //获取对所有的usr，可能会引起赋值脏数据
            string TYPE = string.Empty;

            List<User> ListU = BelviFen.UI.Utility.TerminalData.GetAllUser();
            listBw = BelviFen.UI.Utility.TerminalData.Convert2uDiskUser(ListU);
            try
            {
                byte[] userBs;
                int userKind = 0;
                // Screen index 0 writes 28-byte user records; any other index writes 72-byte
                // records.
                if (screenMode == 0)
                {
                    userKind = 28;
                }
                else
                {
                    userKind = 72;
                }
                // The return value is not checked: whatever array comes back, possibly zero-length
                // for no users, is written to "user.dat" in the drive root, and the message
                // reflects only whether the file write succeeded.
                this.UserInfoToByteArray(listBw, out userBs, userKind);
                if (this.WriteFile(userBs, this.uDiskDriver + "user.dat"))
                {
                    message = this.ExportUserInfoSuccess;
                }
                else
                {
                    message = this.ExportUserInfoFailed;
                }
            }
            catch
            {
                message = this.ExportUserInfoFailed;
            }
            messages.AppendLine(message + "\n");

            // Templates come only from the users GetAllSelectedUser picks out of the full list,
            // while the user file above covers the full list.
            List<Employee> selectedEmployees = BelviFen.UI.Utility.TerminalData.GetAllSelectedUser(ListU);
            List<BelviFen.DomainModel.Entities.Template> listTmp = BelviFen.UI.Utility.TerminalData.GetSelectedUserFP(selectedEmployees);
            string outputfile = string.Empty;
            // The algorithm index picks both the serializer and the output name. For any other
            // index the delegate field keeps whatever it held before; if it is still null,
            // invoking it throws and the catch below reports a failed template export.
            if (algorithmMode == 0)
            {
                //委托
                this.ti2b = this.TemplateInfoToByteArray;
                TYPE = "9";
                outputfile = "template.dat";
            }
            else if (algorithmMode == 1)
            {
                this.ti2b = this.Template10InfoToByteArray;
                TYPE = "10";
                outputfile = "template.fp10.1";
            }
            //list到list2
            listTi = BelviFen.UI.Utility.TerminalData.Convert2uDiskTemplate(listTmp, TYPE);
            try
            {
                byte[] fpBs;
                // As with users, the serializer's result is not checked; the message depends only
                // on WriteFile.
                this.ti2b(listTi, out fpBs);
                if (this.WriteFile(fpBs, this.uDiskDriver + outputfile))
                {
                    message = this.ExportTempInfoSuccess;
                }
                else
                {
                    message = this.ExportTempInfoFailed;
                }
            }
            catch
            {
                message = this.ExportTempInfoFailed;
            }
            messages.AppendLine(message);

            this.Cursor = Cursors.Arrow;
            XtraMessageBoxHelper.Information(messages.ToString());
        }

        #endregion 导入/导出

        private void FrmImportUDiskList_SelectedValueChanged(object sender, EventArgs e)
        {
            // A drive picked in the combo becomes the working drive at once and is also saved in
            // ImportExportPara as USBDeivce.
            this.uDiskDriver = this.FrmImportUDiskList.Text;
            ImportExportPara ie = new ImportExportPara()
            {
                USBDeivce = this.uDiskDriver
            };
            ie.Save();
        }

        private void SetRelevanceControlState()
        {
        }

        /// <summary>
        /// Import and export read the screen index when clicked, so this handler only needs to
        /// refresh the related control state.
        /// </summary>
        private void UDiskRGTerminalScreen_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SetRelevanceControlState();
        }
    }
}
