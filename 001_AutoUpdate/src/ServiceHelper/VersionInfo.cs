using System.Collections.Generic;

namespace ServiceHelper
{
    /// <summary>
    /// One version of the program on the update server, as the version list (VersionList.json)
    /// gives it, with the download and apply state that the updater keeps while it runs.
    /// </summary>
    public class VersionInfo
    {
        public VersionInfo()
        {
            FileList = new List<UpdateFileInfo>();
            UpdateInfo = new UpdateInfo();
        }

        public UpdateInfo UpdateInfo { get; set; }

        public List<UpdateFileInfo> FileList { get; set; }

        /// <summary>
        /// Name of a VerFlag (Ver1, Ver2) for the registry step after this version is applied.
        /// </summary>
        public string RegistryFlag { get; set; }

        /// <summary>
        /// Folder (under the program folder) and file name of the program to start after this
        /// version is applied.
        /// </summary>
        public string RestartPath { get; set; }

        public string RestartApp { get; set; }

        public bool DownFinished { get; set; }

        public bool DecompressFinished { get; set; }

        /// <summary>
        /// The version, and for an order above 0 also the order and build: "3.3.1.4(2-5)".
        /// </summary>
        public string ToString(string order)
        {
            return UpdateInfo.CurrentVersion + ((order.ToUnInt() > 0) ? "(" + order + "-" + UpdateInfo.CurrentNum + ")" : "");
        }

        /// <summary>
        /// True when this version, or the same version with a higher build, comes after the given
        /// one.
        /// </summary>
        public bool IsNewerThan(string version, string num)
        {
            return UpdateInfo.CurrentVersion.IsNewVersion(version)
                || (UpdateInfo.CurrentVersion.EqualVersion(version) && UpdateInfo.CurrentNum > num.ToUnInt());
        }
    }

    public class UpdateInfo
    {
        public UpdateInfo()
        {
            Description = new Dictionary<string, string>();
        }

        public string CurrentVersion { get; set; }

        public uint CurrentNum { get; set; }

        /// <summary>
        /// 1 marks a version that must be installed (forced update, shown in red).
        /// </summary>
        public int VersionLevel { get; set; }

        /// <summary>
        /// What the version brings, by culture name ("en-US").
        /// </summary>
        public Dictionary<string, string> Description { get; set; }

        /// <summary>
        /// The description in the given culture, else in English, else the first one; null when
        /// there is none.
        /// </summary>
        public string GetDescription(string cultureName)
        {
            string desc;
            if (Description == null || Description.Count == 0)
                return null;
            if (!string.IsNullOrEmpty(cultureName) && Description.TryGetValue(cultureName, out desc))
                return desc;
            if (Description.TryGetValue("en-US", out desc))
                return desc;
            foreach (var item in Description.Values)
                return item;
            return null;
        }
    }

    /// <summary>
    /// A file of a version: FileName is its path on the server under the version list's folder;
    /// it is downloaded into temp/DownPath/ under its own name (NewName), then either unpacked
    /// into Location (Decompress) or copied to Rename beside it.
    /// </summary>
    public class UpdateFileInfo
    {
        public string FileName { get; set; }

        public string DownPath { get; set; }

        public string NewName { get; set; }

        public string MD5 { get; set; }

        public bool Decompress { get; set; }

        public string Location { get; set; }

        public string Rename { get; set; }

        public bool DownloadFinished { get; set; }
    }
}
