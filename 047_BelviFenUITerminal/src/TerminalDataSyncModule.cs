/*
 * Builds one check box per sync option. DataSync copies their states and the localized message
 * texts into a TerminalDataSync by reflection, and loads the database's employees, bio templates
 * and default department into it. It then routes the sync's messages to AddItem and runs
 * SyncBioTemplate on a background thread. LoadText depends on the check boxes created in the
 * constructor, since it looks them up by name.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using BelviFen.BLL.HR;
using BelviFen.BLL.Terminal;
using BelviFen.Entities.Terminals;
using BelviFen.SDKFactory;
using BelviFen.UI.Base;
using BelviFen.UI.Base.PopMessage;
using BelviFen.UI.Interfaces;
using DevExpress.XtraEditors;

namespace BelviFen.UI.Terminal
{
    /// <summary>
    /// The data sync screen: what the main window's Data Sync button moves between the database and
    /// the selected terminals, zone by zone (TerminalDataSync, on a background thread); its messages
    /// go to the main window's pop-up list.
    /// </summary>
    public class TerminalDataSyncModule : ModuleBase, ITerminalDataSync
    {
        /// <summary>
        /// Set by the owner. While it is null, sync messages are dropped, and each message is
        /// passed on with 0 and false.
        /// </summary>
        public AddItemsToPopWindow AddItem;

        /// <summary>
        /// The options of DataSyncOption with their captions; the checked ones are on at first.
        /// </summary>
        private static readonly string[][] optionTexts =
        {
            new[] { "syncFingerPrinter", "Fingerprints", "1" }, new[] { "syncFace", "Faces", "1" }, new[] { "syncPalm", "Palms", "0" },
            new[] { "syncFingerVein", "Finger veins", "0" }, new[] { "syncPhoto", "Photos", "1" },
            new[] { "useSoftwareData", "Keep the software's data of known employees", "1" },
            new[] { "uploadWorkcode", "Upload work codes", "1" }, new[] { "uploadMessage", "Upload messages", "1" },
            new[] { "highRateMode", "High-rate mode", "1" }
        };

        /// <summary>
        /// The texts of TerminalDataSync's messages ({0} the terminal unless said).
        /// </summary>
        private static readonly Dictionary<string, string> messageTexts = new Dictionary<string, string>()
        {
            { "connect2Terminal", "Connecting to {0}..." },
            { "ReachedMaxConnection", "Cannot connect to '{0}': the terminal has reached its maximum number of connections." },
            { "unSupportedPlatform", "'{0}' is not a supported platform." },
            { "DeviceIsWorking", "'{0}' is communicating, please wait a moment..." },
            { "connectFailedStr", "Failed to connect to terminal {0}." },
            { "licenseUsersLimit", "The licence allows at most {0} employees." },
            { "UploadEmployeeToTerminal", "{0} employees, {1} fingerprints and {2} faces uploaded to {3}." },
            { "setUserError", "Failed to upload the employees." },
            { "setTemplateError", "Failed to upload the templates." },
            { "DeleteEmployeeFailed", "Failed to delete employees from the terminal." },
            { "BeginDownloadEmployee", "Downloading employees from {0}..." },
            { "BeginDownloadTemplate", "Downloading fingerprints from {0}..." },
            { "BeginDownloadFace", "Downloading faces from {0}..." },
            { "BeginDownloadPalm", "Downloading palms from {0}..." },
            { "BeginDownloadFingerVein", "Downloading finger veins from {0}..." },
            { "BeginUploadEmployee", "Uploading employees to {0}" },
            { "BeginUploadTemplate", "Uploading templates to {0}..." },
            { "DownloadEmployee", "{0} employees downloaded from {1}." },
            { "DownloadTemplate", "{0} fingerprints downloaded from {1}." },
            { "DownloadFaces", "{0} faces downloaded from {1}." },
            { "DownloadPalms", "{0} palms downloaded from {1}." },
            { "DownloadFingerVein", "{0} finger veins downloaded from {1}." },
            { "MsgSaveNewEmployees", "{0} new employees saved." },
            { "MsgSaveNewEmployeesFailed", "Failed to save the new employees: {0}" },
            { "MsgSaveNewTemplatesFailed", "Failed to save the new templates: {0}" },
            { "MsgSyncDataFinished", "Data sync finished." }
        };

        private readonly GroupControl grpOptions = new GroupControl() { Dock = System.Windows.Forms.DockStyle.Fill };
        /// <summary>
        /// Keyed by option name. Each name must match a writable bool property of DataSyncOption,
        /// because DataSync sets that property by name.
        /// </summary>
        private readonly Dictionary<string, CheckEdit> options = new Dictionary<string, CheckEdit>();

        public TerminalDataSyncModule()
        {
            Name = "TerminalDataSyncModule";
            Controls.Add(grpOptions);
            foreach (string[] o in optionTexts)
            {
                // Each box sits 28 pixels below the one before, counted from how many are already
                // added: the first at y=30, the third at y=86. A third string of "1" makes the box
                // checked at start.
                CheckEdit check = new CheckEdit() { Name = o[0], Checked = o[2] == "1", Location = new Point(20, 30 + 28 * options.Count), Width = 400 };
                // Dictionary.Add throws on a duplicate key, so the names in optionTexts must
                // differ.
                options.Add(o[0], check);
                grpOptions.Controls.Add(check);
            }
            // Called after the loop because LoadText indexes options by every name in optionTexts.
            LoadText();
        }

        public override void LoadText()
        {
            grpOptions.Text = crm.GetString("DataSyncOption", "Data to sync with the selected terminals");
            foreach (string[] o in optionTexts)
            {
                // The option name doubles as the resource key, and the English caption is the
                // fallback.
                options[o[0]].Text = crm.GetString(o[0], o[1]);
            }
        }

        /// <summary>
        /// Every item of zoneList must be a Zone, or Cast throws when the list is read.
        /// deviceTerminals goes on unchanged as ZoneIds.
        /// </summary>
        public void DataSync(List<object> zoneList, Dictionary<int, List<Entities.Terminals.Terminal>> deviceTerminals)
        {
            DataSyncOption option = new DataSyncOption();
            foreach (KeyValuePair<string, CheckEdit> o in options)
            {
                // The names are taken from the dictionary keys, so a key with no matching property
                // on DataSyncOption makes GetProperty return null and this call throw.
                typeof(DataSyncOption).GetProperty(o.Key).SetValue(option, o.Value.Checked, null);
            }
            // The employees, templates and default department are read here on the calling thread,
            // before the sync thread starts.
            TerminalDataSync sync = new TerminalDataSync(zoneList.Cast<Zone>().ToList(), option)
            {
                ZoneIds = deviceTerminals,
                DBEmployeeList = new EmployeeBLL().GetMainFields(),
                DBBioTemplateList = new BioTemplateBLL().GetAllBioTemplate(),
                DefaultDepartment = new DepartmentBLL().GetDefaultDepartment()
            };
            foreach (KeyValuePair<string, string> text in messageTexts)
            {
                // Each message key names a string property of TerminalDataSync, which receives the
                // localized text or the English default.
                typeof(TerminalDataSync).GetProperty(text.Key).SetValue(sync, crm.GetString(text.Key, text.Value), null);
            }
            sync.onMessage += message =>
            {
                // AddItem is read each time a message arrives, not when the handler is attached,
                // so a handler set after DataSync still gets later messages.
                if (AddItem != null)
                {
                    AddItem(message, 0, false);
                }
            };
            // IsBackground lets the process exit without waiting for the sync. DataSync returns at
            // once, so progress and results reach the user only as messages.
            new Thread(sync.SyncBioTemplate) { IsBackground = true }.Start();
        }
    }
}
