/*
 * Scans a photo root folder for one subfolder per terminal, named by its terminal_sns, and turns
 * every file found there into a PhotoEntity. The employee pin and capture time come from the file
 * name, split on "-". The employee name comes from the static AllEmp cache, which is filled from
 * EmployeeBLL the first time a photo needs it and shared by every later call. Failures are logged
 * and whatever has been collected so far is returned.
 */
using System;
using System.Collections.Generic;
using BelviFen.Log;
using System.Drawing.Imaging;
using System.IO;
using BelviFen.BLL.Terminal;
using BelviFen.Global.Core;
using BelviFen.Language;

using BelviFen.Global.Utilities;
using BelviFen.UI.Base;
using BelviFen.DataSync;

using BelviFen.Entities.Terminals;

using BelviFen.BLL.HR;
using BelviFen.Entities.HR;
namespace BelviFen.UI.Terminal.AttPhotoManage
{
    public class AttPhotoManager
    {
        /// <summary>
        /// Separator for photo file names of the form capture-pin.ext, e.g. "t1-1001.jpg" gives
        /// capture text "t1" and pin "1001".
        /// </summary>
        public const string UnderScore = "-";

        /// <summary>
        /// Shared employee cache read by SearchEmp. GetAllEmps reloads it whenever it is null or
        /// empty, so setting it to an empty list forces a fresh query on the next photo.
        /// </summary>
        public static List<Employee> AllEmp { get; set; }
        #region 获取考勤照片
        /// <summary>
        /// Get photos.
        /// </summary>
        /// <param name="terminals"></param>
        /// <returns></returns>
        public static List<PhotoEntity> GetPhotos(List<BelviFen.Entities.Terminals.Terminal> terminals)
        {
            List<PhotoEntity> photos = new List<PhotoEntity>();
            List<PhotoEntity> photos1 = new List<PhotoEntity>();
            DirectoryInfo attPhotoPath = new DirectoryInfo(GlobaVaribles.AttPhotoDirectory);
            // If the photo root is missing, an empty list is returned.
            if (attPhotoPath.Exists)
            {
                // A single try wraps the whole terminal loop, so an exception for one terminal
                // stops the rest; photos already added are still returned.
                try
                {
                    foreach (BelviFen.Entities.Terminals.Terminal ter in terminals)
                    {
                        // A terminal whose subfolder does not exist adds nothing, because
                        // GetPhotosFromPath checks Exists.
                        DirectoryInfo terPhotoPath = new DirectoryInfo(Path.Combine(attPhotoPath.FullName, ter.terminal_sns));
                        photos1 = GetPhotosFromPath(terPhotoPath, ter);
                        photos.AddRange(photos1);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message);
                }
            }

            return photos;
        }

        /// <summary>
        /// 获取指定文件夹下的文件
        /// </summary>
        /// <param name="directoryInfo"></param>
        /// <param name="ter"></param>
        /// <returns></returns>
        private static List<PhotoEntity> GetPhotosFromPath(DirectoryInfo directoryInfo, BelviFen.Entities.Terminals.Terminal ter)
        {
            List<PhotoEntity> photos = new List<PhotoEntity>();
            PhotoEntity photo = new PhotoEntity();
            if (directoryInfo.Exists)
            {
                photo = new PhotoEntity();
                // GetFiles lists only the top-level files, of any extension; subfolders are not
                // searched.
                foreach (FileInfo fi in directoryInfo.GetFiles())
                {
                    photo = GetPhotoEntity(ter, fi);
                    photos.Add(photo);
                }
            }
            return photos;
        }

        /// <summary>
        /// 获取考勤照片实体
        /// </summary>
        /// <param name="ter"></param>
        /// <param name="fi"></param>
        /// <returns></returns>
        private static PhotoEntity GetPhotoEntity(BelviFen.Entities.Terminals.Terminal ter, FileInfo fi)
        {
            PhotoEntity photo = new PhotoEntity();
            string fileName = fi.Name;
            string empPin = string.Empty;
            string picName = string.Empty;
            string caputuretime = string.Empty;
            string path = fi.FullName;
            string empName = string.Empty;

            // Parse name of fileName to get empPin and caputuretime.
            try
            {
                // RemoveEmptyEntries drops empty parts, so "a--b.jpg" gives ["a","b.jpg"]. With
                // two or more parts, part 0 is the capture text and part 1 up to its first '.' is
                // the pin; later parts are ignored. With one part, the pin stays empty.
                string[] str = fileName.Split(UnderScore.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                if (str.Length > 0)
                {
                    if (str.Length >= 2)
                    {
                        caputuretime = str[0];
                        empPin = str[1].Split(new char[] { '.' })[0];
                    }
                    else
                    {
                        caputuretime = str[0].Split(new char[] { '.' })[0];
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
            }

            // The cache must be loaded before SearchEmp, which reads AllEmp directly. An empty pin
            // makes SearchEmp return null, leaving empName empty.
            GetAllEmps();
            Employee employee = SearchEmp(empPin);
            if (employee != null)
            {
                empName = employee.emp_Name.Fullname;
            }

            photo.Ter = ter;
            photo.empPin = empPin;
            photo.empName = empName;

            try
            {
                // If parsing throws, CapturedTime keeps its default, the raw text is logged, and
                // the entity is still returned with its path.
                photo.CapturedTime = caputuretime.ToDateTimeParse();
            }
            catch (Exception)
            {
                LogHelper.Error(caputuretime);
            }
            photo.FilePath = path;

            return photo;
        }
        #endregion
        private static void GetAllEmps()
        {
            // Loads only when the cache is empty. If the query returns no employees, every later
            // call queries again.
            if (AllEmp == null)
            {
                AllEmp = new List<Employee>();
            }
            if (AllEmp.Count <= 0)
            {
                AllEmp = new EmployeeBLL().GetMainFields2("", true);
            }

        }
        private static Employee SearchEmp(string empPin)
        {
            if (string.IsNullOrEmpty(empPin))
            {
                return null;
            }
            // string.Equals on two strings is an ordinal, case-sensitive match; with duplicate
            // pins the first employee in list order is returned.
            Employee leaveemp = AllEmp.Find(delegate(Employee emp)
            {
                return string.Equals(emp.emp_pin, empPin);
            });

            return leaveemp;
        }
    }
}
