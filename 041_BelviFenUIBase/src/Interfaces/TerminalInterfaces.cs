using System.Collections.Generic;

namespace BelviFen.UI.Interfaces
{
    // Terminal is named in full: BelviFen.UI.Terminal, a namespace, would hide it here.

    /// <summary>
    /// A screen that chooses what the main window's Upload button sends to the checked terminals.
    /// </summary>
    public interface IUpload2Terminal
    {
        bool CheckUploadItem();

        bool UploadData2Terminal(List<BelviFen.Entities.Terminals.Terminal> terminals);
    }

    /// <summary>
    /// A screen that syncs data with the selected terminals, grouped by zone id.
    /// </summary>
    public interface ITerminalDataSync
    {
        void DataSync(List<object> zoneList, Dictionary<int, List<BelviFen.Entities.Terminals.Terminal>> deviceTerminals);
    }
}
