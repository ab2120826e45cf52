using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelviFen.BLL.HR;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;

namespace BelviFen.UI.Terminal.UDisk_Manager
{
    /// <summary>
    /// The U-disk side of the U-disk screen: its Refresh button asks (through ObserverMidModule)
    /// for the terminal files of a U-disk that FormUDiskOptions picks, its local-import button for
    /// those of a chosen folder; the files are listed by the names the terminals write. Export
    /// writes the employees to the U-disk through UDiskManagement.
    /// </summary>
    public partial class ImportEmployeeModule
    {
        private BelviFen.LorriNo.SimpleButton btnExport;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            btnExport = new BelviFen.LorriNo.SimpleButton() { Name = "btnExport", Location = new System.Drawing.Point(15, 272), Size = btnImportEmployee.Size };
            btnExport.Click += (s, a) => ExportToUDisk();
            btnImportEmployee.Parent.Controls.Add(btnExport);
            btnImportEmployee.Text = crm.GetString("btnImportEmployee.Text", "Import employees");
            btnDeleteDate.Text = crm.GetString("btnDeleteDate.Text", "Delete files");
            btnRefresh.Text = crm.GetString("btnRefresh.Text", "Read U-disk");
            btnImportLocale.Text = crm.GetString("btnImportLocale.Text", "Read a folder");
            btnExport.Text = crm.GetString("btnExportUDisk.Text", "Export to U-disk");
            ObserverMidModule.EventSend += UDiskFiles_EventSend;
            DiskFileList = new List<DiskFileInfo>();
        }

        public override void DoBeforeParentLost()
        {
            ObserverMidModule.EventSend -= UDiskFiles_EventSend;
        }

        private void UDiskFiles_EventSend(object sender, object args)
        {
            if ("Refresh".Equals(args))
            {
                string drive = ChooseUDisk();
                if (drive != null)
                {
                    LoadFiles(drive);
                }
            }
            else if ("ImportLocale".Equals(args))
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        LoadFiles(dialog.SelectedPath);
                    }
                }
            }
        }

        /// <summary>
        /// The drive FormUDiskOptions picks (its screen and algorithm choices are kept for the import
        /// and export); null when none is found or the dialog is cancelled.
        /// </summary>
        private string ChooseUDisk()
        {
            using (FormUDiskOptions options = new FormUDiskOptions())
            {
                if (options.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(options.UDiskDriver))
                {
                    return null;
                }
                return options.UDiskDriver;
            }
        }

        /// <summary>
        /// Lists the folder's terminal files ("user.dat", or "1_user.dat" from terminal 1, ...).
        /// </summary>
        private void LoadFiles(string folder)
        {
            folder = folder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? folder : folder + Path.DirectorySeparatorChar;
            Func<string, List<DiskFileInfo>> files = name => new DirectoryInfo(folder).GetFiles()
                .Where(f => f.Name.Equals(name, StringComparison.OrdinalIgnoreCase) || f.Name.EndsWith("_" + name, StringComparison.OrdinalIgnoreCase))
                .Select(f => new DiskFileInfo(f)).ToList();
            UDiskDriver = folder;
            Template9FileList = files(CommonString.Template9FieName);
            Template10FileList = files(CommonString.Template10FieName);
            FaceFileList = files(CommonString.FaceFileName);
            BioTemplateFileList = files(CommonString.BioTemplateFileName);
            DiskFileList = files(CommonString.UserInfoFieName);
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Writes the active employees with their templates, and their photos, to the U-disk in the
        /// layout FormUDiskOptions keeps.
        /// </summary>
        private void ExportToUDisk()
        {
            string drive = ChooseUDisk();
            if (drive == null)
            {
                return;
            }
            drive = drive.EndsWith(Path.DirectorySeparatorChar.ToString()) ? drive : drive + Path.DirectorySeparatorChar;
            ImportExportPara para = new ImportExportPara();
            List<Employee> employees = new EmployeeBLL().GetMainFields().FindAll(e => e.emp_active == 1);
            UDiskManagement export = new UDiskManagement();
            export.ExportUserInfo(para.TerminalScreen == (int)ZKTerminalScreenStyle.TFT, para.AlgorithmType == (int)ZKTemplateVersion.AlgorithmType10, drive, employees);
            List<Employee> withPhoto = employees.FindAll(e => e.emp_photo != null && e.emp_photo.Length > 0);
            if (withPhoto.Count > 0)
            {
                export.ExportUserPhoto(drive, withPhoto);
            }
        }
    }
}
