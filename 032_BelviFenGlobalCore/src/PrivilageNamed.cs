/*
 * Collects privilege operation names as string constants, so callers can name an operation by
 * identifier instead of by a string literal.
 */
namespace BelviFen.Global.Core
{
    public class PrivilageNamed
    {
        /// <summary>
        /// These values are const, so they are copied into referencing code at compile time;
        /// changing one means callers in other assemblies must be rebuilt.
        /// </summary>
        public const string Select = "Select";
        public const string Update = "Update";
        public const string Delete = "Delete";
        public const string Import = "Import";
        public const string Export = "Export";
        public const string BatchUpdate = "BatchUpdate";
        public const string Assign2Device = "Assign2Device";
        public const string DataSync = "DataSync";
        public const string DownloadPunches = "DownloadPunches";
        public const string AssignEmployee = "AssignEmployee";
        public const string AssignDevice = "AssignDevice";
        public const string SearchTerminal = "SearchTerminal";
        public const string SearchPushTerminal = "SearchPushTerminal";
        /// <summary>
        /// The value differs from the identifier: ViewReport stands for the string "View".
        /// </summary>
        public const string ViewReport = "View";
        public const string Assign = "Assign";
        public const string SmartAssign = "SmartAssign";
        public const string Search = "Search";
        /// <summary>
        /// Likewise, ConfigInterface holds "Config", not its own name.
        /// </summary>
        public const string ConfigInterface = "Config";
        public const string DownloadPhotos = "DownloadPhotos";
        public const string InitialDB = "InitialDB";
        public const string BackupDB = "BackupDB";
        public const string RestoreDB = "RestoreDB";
        public const string ChangeDB = "ChangeDB";
        public const string PayCalculate = "PayCalculate";
    }
}
