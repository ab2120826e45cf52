/*
 * Lets an operator import staff records, fingerprint templates and face templates from data files
 * into the database, choose files to import, and delete cached data files. Other code pushes the
 * file lists and drive label in through the write-only properties, which bind the grid and switch
 * the two import buttons on or off. The employee import reads every grid file as comma-separated
 * text and turns it into users. It then matches template and face records from the cache
 * directories to stored employees by DevicePIN and saves them, and shows one message with a line
 * per saved or failed record. The locale import reads the same users and passes them to a separate
 * module.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using BelviFen.LorriNo;
using DevExpress.XtraGrid.Views.Grid;
using BelviFen.Global.Utilities;
using BelviFen.Entities.Terminals;
using BelviFen.Language;

namespace BelviFen.UI.Terminal.UDisk_Manager
{
    public partial class ImportEmployeeModule : BelviFen.UI.Base.ModuleBase
    {
        public ImportEmployeeModule()
        {
            InitializeComponent();
            G_LoadEmployeeList();
            G_LoadDepartmentEmployeeList();
        }

        /// <summary>
        /// Binds the grid to the data files found. An empty list disables both import buttons; any
        /// other list enables only the employee import.
        /// </summary>
        public List<DiskFileInfo> DiskFileList
        {
            set
            {
                if (value.Count == 0)
                {
                    btnImportEmployee.Enabled = btnImportLocale.Enabled =false;
                }
                else
                {
                    btnImportEmployee.Enabled = true;

                    btnImportLocale.Enabled = false;
                }
                gridControl1.DataSource = value;
                gridControl1.Refresh();
            }
        }

        public List<DiskFileInfo> Template9FileList
        {
            set
            {
                // The label shows the number of fingerprint files. Both buttons are switched off
                // first, so setting this list overrides what DiskFileList enabled.
                lblTaoBanFileCount.Text = value.Count.ToString() + "个指纹文件;";
                btnImportEmployee.Enabled =  btnImportLocale.Enabled = false;

                if (value.Count != 0)
                {
                    btnImportEmployee.Enabled = (UdiskMenuItem.UDiskManagerModule.DeviceTmp.Tmp10Count == 0) && (value.Count == 0);

                    btnImportLocale.Enabled = false;
                }
            }
        }

        public List<DiskFileInfo> Template10FileList
        {
            set
            {
                // Same handling as Template9FileList, but for the algorithm 10 fingerprint file
                // count label.
                lblTaoBan10FileCount.Text = value.Count.ToString() + "个指纹文件;";
                btnImportEmployee.Enabled = btnImportLocale.Enabled = false;

                if (value.Count != 0)
                {
                    btnImportEmployee.Enabled = (UdiskMenuItem.UDiskManagerModule.DeviceTmp.Tmp10Count == 0) && (value.Count == 0);

                    btnImportLocale.Enabled = false;
                }
            }
        }

        public List<DiskFileInfo> FaceFileList
        {
            set
            {
                // Shows the face file count and, like the template setters, starts by switching
                // both import buttons off.
                lblFaceFileCount.Text = value.Count.ToString() + "个文件;";
                btnImportEmployee.Enabled = btnImportLocale.Enabled = false;

                if (value.Count != 0)
                {
                    btnImportEmployee.Enabled = (UdiskMenuItem.UDiskManagerModule.DeviceTmp.FaceCount == 0) && (value.Count == 0);

                    btnImportLocale.Enabled = false;
                }
            }
        }

        public string UDiskDriver
        {
            set
            {
                // A driver string of three characters or fewer, such as "E:\" (length 3), enables
                // the employee import. A longer string disables both buttons.
                lblDriver.Text = value;
                if (value.Length > 3)
                {
                    btnImportEmployee.Enabled = btnImportLocale.Enabled = false;
                }
                else
                {
                    btnImportEmployee.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Collects the data objects of the selected grid rows in selection order. Because of the
        /// `as` cast, a row whose object is not a DiskFileInfo adds null. No selection gives an
        /// empty list.
        /// </summary>
        private List<DiskFileInfo> GetSelectedFile()
        {
            List<DiskFileInfo> selList = new List<DiskFileInfo>();

            int[] rowArray = gridView1.GetSelectedRows();
            foreach (int rowIndex in rowArray)
            {
                DiskFileInfo di = gridView1.GetRow(rowIndex) as DiskFileInfo;
                selList.Add(di);
            }
            return selList;
        }

        /// <summary>
        /// Parses one staff file into users, either as comma-separated text (isTFT) or as
        /// fixed-layout binary records. In both branches each record becomes a byte array, so one
        /// loop parses either format.
        /// </summary>
        private List<UserInfo> GetEmployeeInfoFromFile(FileInfo fi, bool isTFT)
        {
            List<byte[]> infolist;
            if (isTFT)
            {
                // Every line is encoded as UTF-8 and gets a trailing line feed (10), so the records
                // match the List<byte[]> shape the binary reader returns.
                var fileText = File.ReadAllText(fi.FullName);
                // Re-encodes the text as UTF-8 and splits it on line feeds. A carriage return
                // before each feed stays at the end of its line.
                var str = Encoding.UTF8.GetString(Encoding.Convert(Encoding.GetEncoding("utf-16"), Encoding.UTF8, Encoding.Unicode.GetBytes(fileText)));
                var tmp = str.Split("\n".ToCharArray());
                infolist = new List<byte[]>();
                foreach (var s in tmp)
                {
                    byte[] encoded = Encoding.UTF8.GetBytes(s);
                    byte[] bytes = new byte[encoded.Length + 1];
                    bytes[encoded.Length] = 10;
                    Array.Copy(encoded, bytes, encoded.Length);
                    infolist.Add(bytes);
                }
            }
            else
            {
                var fileBytes = File.ReadAllBytes(fi.FullName);
                var filteredBytes = FileFilter(fileBytes);
                infolist = BelviFen.DataSync.BioProcess.BinFile.Read(filteredBytes);
            }
            var emplist = new List<UserInfo>();
            foreach (var bytes in infolist)
            {
                var ui = new UserInfo();
                if (isTFT)
                {
                    // Field order is PIN, card, privilege, name, password, unused, user level. Any
                    // line with more than one field is expected to have at least seven, all with
                    // integer privilege and level fields.
                    var str = System.Text.Encoding.UTF8.GetString(bytes);
                    string[] tmp = str.Split(',');
                    // Blank lines and lines with no comma give one field and are skipped.
                    if (tmp.Length == 1)
                        continue;
                    ui.DevicePIN = tmp[0].Trim((char)0, ' ');
                    ui.Card = tmp[1];
                    // Normalizes the card to exactly ten characters: "12345" becomes "0000012345",
                    // and a longer value keeps its first ten characters.
                    if (ui.Card.Length > 10)
                        ui.Card = ui.Card.Substring(0, 10);
                    else
                        ui.Card = ui.Card.PadLeft(10, '0');
                    // A privilege of 1 maps to 15 and anything else to 0. A user level of 0 stays
                    // 0 and any other value becomes 14.
                    ui.Privilege = ((int)Convert.ChangeType(tmp[2], typeof(int)) == 1 ? 15 : 0);
                    ui.Name = tmp[3];
                    ui.UserLevel = ((int)Convert.ChangeType(tmp[6], typeof(int)) == 0 ? 0 : 14);
                    ui.Pwd = tmp[4];
                    // When a PIN repeats, the first line with that PIN is kept and the later ones
                    // are dropped.
                    if (emplist.Any(au => au.DevicePIN == ui.DevicePIN))
                        continue;
                }
                else
                {
                    // The name is built from the six even-offset bytes 0 to 10, one char per byte,
                    // which reads the low byte of each two-byte character.
                    ui.Name = ((char)(bytes[0])).ToString() + ((char)(bytes[2])).ToString() + ((char)(bytes[4])).ToString() + ((char)(bytes[6])) +
                              ((char)(bytes[8])) + ((char)(bytes[10]));
                    // The password is read from bytes 13 through 55 and stops at the first zero
                    // byte.
                    for (int i = 12; i < 55 && bytes[i + 1] != 0; i++)
                    {
                        ui.Pwd = ui.Pwd + ((char)(bytes[i + 1]));
                    }
                    ui.Privilege = ((int)Convert.ChangeType(bytes[56], typeof(int)) == 100) ? 15 : 0;

                    // The PIN is a big-endian 16-bit number: bytes 0x01 and 0x2C give 256 + 44 =
                    // 300.
                    ui.DevicePIN = (((int)Convert.ChangeType(bytes[96], typeof(int)) * 256) + ((int)Convert.ChangeType(bytes[97], typeof(int)))).ToString();

                    // The card is bytes 104 to 107 read as a big-endian number and left-padded to
                    // ten digits: 00 00 30 39 gives 12345, stored as "0000012345".
                    ui.Card = ((((int)Convert.ChangeType(bytes[104], typeof(int))) * 16777216) + (((int)Convert.ChangeType(bytes[105], typeof(int))) * 65536) + (((int)Convert.ChangeType(bytes[106], typeof(int))) * 256) + (((int)Convert.ChangeType(bytes[107], typeof(int))))).ToString().PadLeft(10, '0');
                    ui.UserLevel = ((bytes[108]) == 0 ? 0 : 14);
                }


                emplist.Add(ui);
            }

            return emplist;
        }

        /// <summary>
        /// Turns every file bound to the grid into users, each read as text, and copies each user's
        /// ID into UserSN. Both import buttons stay disabled afterwards. The returned builder is
        /// always empty, so callers get their messages from the template and face imports.
        /// </summary>
        private List<UserInfo> ImportEmployeeInfo(bool isTFT, bool isAlgorithm10, out StringBuilder sb)
        {
            sb = new StringBuilder();
            btnImportEmployee.Enabled = btnImportLocale.Enabled = false;
            // Grid updates are suspended while the files are read and resumed with EndUpdate once
            // all files are parsed.
            gridView1.BeginUpdate();

            List<UserInfo> list_users = new List<UserInfo>();

            foreach (DiskFileInfo di in gridView1.DataSource as List<DiskFileInfo>)
            {
                List<UserInfo> infolist = GetEmployeeInfoFromFile(new FileInfo(di.FullName), isTFT);
                list_users.AddRange(infolist);
                foreach (UserInfo mInfo in infolist)
                {
                    mInfo.UserSN = mInfo.ID;
                    mInfo.ClearValidateMessage();
                }
                gridView1.BestFitColumns();
            }            
            gridView1.EndUpdate();

            return list_users;
        }

        /// <summary>
        /// 指纹模板数组转为Template 对象
        /// </summary>
        /// <param name="bytes">数据</param>
        /// <param name="ti">生成的指纹模板</param>
        /// <returns></returns>
        private bool ByteArrayToTemplate(byte[] bytes, out TemplateInfo ti)
        {
            // ti is assigned before the empty-input check, so callers always get a non-null object
            // even when false is returned.
            ti = new TemplateInfo();
            if (bytes == null || bytes.Length == 0)
                return false;
            // The PIN and finger number are each one ASCII digit, at bytes 0 and 2: byte 0x37
            // ('7') gives 7. Values of 10 and above cannot be read here.
            int fpId = Convert.ToInt32(Convert.ToChar(bytes[0]).ToString());
            int fingerid = Convert.ToInt32(Convert.ToChar(bytes[2]).ToString());
            // The template text starts at byte 5 and leaves out the last byte of the record. Size
            // is the character count of that text.
            string strTemplate = System.Text.Encoding.ASCII.GetString(bytes, 5, bytes.Length - 6);

            ti.DevicePIN = fpId.ToString();
            ti.FingerId = fingerid;
            ti.ValidFlag = 1;
            ti.Template = strTemplate;
            ti.Size = ti.Template.Length;

            return true;
        }

        private bool ByteArrayToTemplate10(byte[] bytes, out TemplateInfo ti, int tmpLength)
        {
            ti = new TemplateInfo();
            if (bytes == null || bytes.Length == 0)
                return false;

            // The algorithm 10 layout stores the PIN big-endian in bytes 6 to 9: 00 00 01 2C gives
            // 300. The finger is at byte 10 and the valid flag at byte 5.
            int fpId = (bytes[6] << 24) + (bytes[7] << 16) + (bytes[8] << 8) + bytes[9];

            int fingerid = bytes[10];
            int valid = bytes[5];
            // The template is the ASCII text from byte 12 to the end. A valid byte other than 1
            // stores ValidFlag 0.
            string strTemplate = System.Text.Encoding.ASCII.GetString(bytes, 12, bytes.Length - 12);

            ti.DevicePIN = fpId.ToString();
            ti.FingerId = fingerid;
            ti.ValidFlag = (valid == 1 ? 1 : 0);
            ti.Template32 = strTemplate;
            ti.TmpLength=tmpLength;

            return true;
        }

        /// <summary>
        /// Reads a fingerprint file from the fingerprint cache directory by its bare name, not by
        /// the path held in the grid. It picks the decoder that fits the algorithm, and only null
        /// or empty records are skipped.
        /// </summary>
        private List<TemplateInfo> GetTemplateInfoFromFile(FileInfo fi, bool isAlgorithm10)
        {
            List<byte[]> infolist;
            var fileBytes = File.ReadAllBytes(Path.Combine(ZKFPEngXCtrl.FpCacheDirectory, fi.Name));
            var filteredBytes = FileFilter(fileBytes);
            infolist = BelviFen.DataSync.BioProcess.BinFile.Read(filteredBytes);
            List<TemplateInfo> templist = new List<TemplateInfo>();

            foreach (var bytes in infolist)
            {
                TemplateInfo ti;

                if (isAlgorithm10)
                {
                    // tmpLength receives the number of records in the whole file, not the length
                    // of this record.
                    if (!ByteArrayToTemplate10(bytes, out ti, infolist.Count))
                        continue;
                }
                else
                {
                    if (!ByteArrayToTemplate(bytes, out ti))
                        continue;
                }

                templist.Add(ti);
            }
            return templist;
        }

        /// <summary>
        /// Loads all stored employees once. For every grid file it attaches each decoded template
        /// to the employee with the same DevicePIN string and saves it, adding an OK or error line
        /// per template. Templates whose PIN matches no employee are skipped with no message.
        /// </summary>
        private StringBuilder ImportTemplate(List<UserInfo> list_users, bool isAlgorithm10)
        {
            var emplist = new BelviFen.BLL.HR.UserInfo().GetUserInfo();

            StringBuilder sb = new StringBuilder();

            foreach (DiskFileInfo di in gridView1.DataSource as List<DiskFileInfo>)
            {
                List<TemplateInfo> infolist = GetTemplateInfoFromFile(new FileInfo(di.Name), isAlgorithm10);

                foreach (TemplateInfo mInfo in infolist)
                {
                    var emp = emplist.FirstOrDefault(e => e.DevicePIN == mInfo.DevicePIN);
                    if (emp == null)
                    {
                        continue;
                    }

                    // Algorithm 10 templates are tagged with version 309; older templates get 0.
                    if (isAlgorithm10)
                        mInfo.Template10Ver = 309;
                    else
                        mInfo.Template10Ver = 0;
                    mInfo.EmployeeID = emp.ID;
                    mInfo.UserSN = emp.UserSN;

                    // The template number is queried from the database for each template, so it
                    // follows what earlier saves in this loop wrote; each template takes the next
                    // number after the maximum. It stays 0 when the table is empty.
                    int templateNumber = 0;
                    var cnt = new BelviFen.BLL.HR.Template().GetTemplateCount();
                    if (cnt > 0)
                        templateNumber = (int) new BelviFen.BLL.HR.Template().GetMaxTemplateNumber() + 1;


                    mInfo.TemplateNumber = templateNumber;

                    // A save result above zero counts as success and marks the template for
                    // sending to the device (SaveToDevice = 1).
                    if (new BelviFen.BLL.HR.Template().SaveTemplateInfo(mInfo) > 0)
                    {
                        mInfo.SaveToDevice = 1;
                        sb.AppendLine(Resources.ImportFingerOK + "CardNo:" + emp.DevicePIN + " " + emp.Name + " " + Resources.HandID + ":" + mInfo.FingerId);
                    }
                    else
                    {
                        mInfo.SaveToDevice = 0;
                        sb.AppendLine(Resources.ImportFingerErr + "CardNo:" + emp.DevicePIN + " " + emp.Name + " " + Resources.HandID + ":" + mInfo.FingerId);
                    }
                }
            }
            return sb;
        }

        /// <summary>
        /// Each record from the face reader is taken as a string array in the order PIN, face ID,
        /// size, resolution, template, valid flag and version. A non-numeric value in the numeric
        /// fields makes Convert.ToInt32 throw.
        /// </summary>
        private List<FaceInfo> GetFaceInfoFromFile(FileInfo fi)
        {

            var infolist = BelviFen.DataSync.BioProcess.FaceBinFile.Read(Path.Combine(ZKFPEngXCtrl.FaceCacheDirectory, fi.Name));
            List<FaceInfo> templist = new List<FaceInfo>();

            foreach (var bytes in infolist)
            {
                var tmp = bytes as string[];
                FaceInfo ti = new FaceInfo
                {
                    DevicePIN = tmp[0],
                    FingerID = Convert.ToInt32(tmp[1]),
                    Size = Convert.ToInt32(tmp[2]),
                    Resolution = Convert.ToInt32(tmp[3]),
                    Template = tmp[4],
                    ValidFlag = Convert.ToInt32(tmp[5]),
                    FaceVer=Convert.ToInt32(tmp[6])
                };
                templist.Add(ti);
            }
            return templist;
        }

        /// <summary>
        /// Works like ImportTemplate for faces, reading from the face cache directory. The version
        /// read from the file is overwritten with 0 before saving.
        /// </summary>
        private StringBuilder ImportFace(List<UserInfo> list_users)
        {
            var emplist = new BelviFen.BLL.HR.UserInfo().GetUserInfo();

            StringBuilder sb = new StringBuilder();
            foreach (DiskFileInfo di in gridView1.DataSource as List<DiskFileInfo>)
            {
                List<FaceInfo> infolist = GetFaceInfoFromFile(new FileInfo(di.Name));

                foreach (FaceInfo mInfo in infolist)
                {
                    var emp = emplist.FirstOrDefault(e => e.DevicePIN == mInfo.DevicePIN);
                    if (emp == null)
                    {
                        continue;
                    }
                    mInfo.EmployeeID = emp.ID;
                    mInfo.UserSN = emp.UserSN;
                    mInfo.FaceVer = 0;

                    // The face number defaults to 1 when the face table is empty; otherwise it is
                    // the number after the current maximum from the database.
                    int FaceNumber=1;
                    if (new BelviFen.BLL.HR.Face().GetFaceCount() > 0)
                      FaceNumber = (int) new BelviFen.BLL.HR.Face().GetMaxFaceNumber() + 1;
                    mInfo.FaceNumber = FaceNumber;

                    if (new BelviFen.BLL.HR.Face().SaveFaceInfo(mInfo) > 0)
                    {
                        mInfo.SaveToDevice = 1;
                        // The message line reports the Resolution value under the resource label.
                        sb.AppendLine(Resources.ImportFaceOK + "CardNo:" + emp.DevicePIN + " " + emp.Name + " " + (Resources.平均分 + ":" + mInfo.Resolution));
                    }
                    else
                    {
                        mInfo.SaveToDevice = 0;
                        sb.AppendLine(Resources.ImportFaceErr + "CardNo:" + emp.DevicePIN + " " + emp.Name + " " + (Resources.平均分 + ":" + mInfo.Resolution));
                    }
                }
            }

            return sb;
        }

        private void btnImportEmployee_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // Algorithm 10 is used only when one of the two feature constants exists and the
            // device data reports algorithm 10 templates.
            bool b_algorithm10 = (BelviFen.Global.Core.ConstValue.CheckExistConstValue(BelviFen.Global.Core.ConstValue.A09) ||
                                 BelviFen.Global.Core.ConstValue.CheckExistConstValue(BelviFen.Global.Core.ConstValue.A14))
                                 && (UdiskMenuItem.UDiskManagerModule.DeviceTmp.Tmp10Count > 0);

            StringBuilder sb = new StringBuilder();

            if (gridView1.DataSource != null)
            {
                // Users are read first, then templates and faces are imported and their messages
                // appended in that order.
                var list_users = ImportEmployeeInfo(true, b_algorithm10, out sb);

                sb.Append(ImportTemplate(list_users, b_algorithm10));

                sb.Append(ImportFace(list_users));

                // When the department schedule setting exists, each read user gets the department
                // schedule class that applies at the current system time.
                bool b_isSchemaClass = CheckExist.IsExistConstValue(SystemConst.LINE_DEPTSCHCLASS);

                foreach (UserInfo auser in list_users)
                {
                    if (b_isSchemaClass)//是否设置为中间区分考勤点及表头
                    {
                        BelviFen.BLL.HR.UserDeptSchClass bllUserDept = new BelviFen.BLL.HR.UserDeptSchClass();
                        auser.userDeptSchClass = bllUserDept.GetAdequateUserDeptSchClass(auser.DepartmentCode, Global.Default.SystemDateTime);
                    }
                }

                if (FunctionKey.BioServerEnable)
                {
                    try
                    {
                        // If the upload to the bio server throws, the handler returns at once and
                        // the collected messages are not shown.
                        BLL.Client.BSClient.UploadTemplate();
                    }
                    catch (Exception)
                    {
                        return;
                    }
                }
            }
            if (sb.Length > 0)
            {
                MessageBox.Show(this, sb.ToString());
            }
        }

        /// <summary>
        /// Reads users from the grid files and hands them to the locale and schedule module. That
        /// module is sized to match this one, and this module is hidden while the other opens.
        /// </summary>
        private void btnImportLocale_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            if (gridView1.DataSource != null)
            {
                StringBuilder sb;
                var list_users = ImportEmployeeInfo(true, false, out sb);

                SetLocaleAndSchClassModule refModale = new SetLocaleAndSchClassModule(list_users);
                refModale.Width = this.Width;
                refModale.Height = this.Height;
                // FindForm returns null while the new module has no parent form, so the form is
                // resized only when one exists.
                Form fornd = refModale.FindForm();
                if (fornd != null)
                {
                    fornd.Width = this.Width;
                    fornd.Height = this.Height;
                }

                this.Visible = false;
                this.CtlTemplate.OpenModule("设置考勤点和排班表头", refModale);

            }
        }

        /// <summary>
        /// Rebuilds the device file lists, the face file list and the employee pictures, then
        /// refreshes the disk view.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            UdiskMenuItem.UDiskManagerModule.DeviceTmp.GetDeviceDataFileList();
            UdiskMenuItem.UDiskManagerModule.DeviceTmp.GetFaceDataFileList();
            UdiskMenuItem.UDiskManagerModule.DeviceTmp.GetEmpPic();
            UdiskMenuItem.UDiskManagerModule.DeviceTmp.RefreshDisk();
        }

        private void btnDeleteDate_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DeleteDiskFile();
        }

        /// <summary>
        /// Deletion takes two confirmations when nothing is selected. The first confirms deletion
        /// itself, and the second agrees to delete every file in the grid. Cancelling either one
        /// deletes nothing.
        /// </summary>
        private void DeleteDiskFile()
        {
            if (XtraMessageBox.Show(this, "人员删除之后,将不能恢复请谨慎操作,是否删除人员数据文件?", ResourceCommon.PROMPTINFORMATION,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                List<DiskFileInfo> lstSelected = GetSelectedFile();
                if (lstSelected.Count == 0)
                {
                    if (XtraMessageBox.Show(this, ResourceCommon.PLEASESELECTARECORD + "\r\n" + ResourceCommon.ISDELETALL, ResourceCommon.PROMPTINFORMATION,
                          MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        lstSelected.AddRange((List<DiskFileInfo>)this.gridControl1.DataSource);
                    }
                }
                if (lstSelected.Count != 0)
                {
                    foreach (DiskFileInfo info in lstSelected)
                    {
                        try
                        {
                            // Each name is added straight onto the fingerprint and face cache
                            // directories with no separator, so those directory strings are
                            // expected to end in one. Errors are swallowed per file, so one failed
                            // delete does not stop the rest.
                            System.IO.File.Delete(ZKFPEngXCtrl.FpCacheDirectory + info.Name);
                            System.IO.File.Delete(ZKFPEngXCtrl.FaceCacheDirectory + info.Name);
                        }
                        catch
                        {
                        }
                    }
                    // After deleting, the same four refresh calls as the refresh button rebuild
                    // the lists so the grid matches the disk.
                    UdiskMenuItem.UDiskManagerModule.DeviceTmp.GetDeviceDataFileList();
                    UdiskMenuItem.UDiskManagerModule.DeviceTmp.GetFaceDataFileList();
                    UdiskMenuItem.UDiskManagerModule.DeviceTmp.GetEmpPic();
                    UdiskMenuItem.UDiskManagerModule.DeviceTmp.RefreshDisk();
                }
            }
        }

        private void LoadLanguage()
        {
        }

        /// <summary>
        /// Resets the cursor to the default after loading. The button handlers set the wait cursor
        /// and do not restore it themselves.
        /// </summary>
        private void ImportEmployeeModule_Load(object sender, EventArgs e)
        {
            LoadLanguage();
            this.Cursor = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
