using System.Collections.Generic;
using BelviFen.Entities.Terminals;

namespace BelviFen.UI.Interfaces
{
    /// <summary>
    /// A screen that chooses what the main window's Upload button sends to the checked terminals.
    /// </summary>
    public interface IUpload2Terminal
    {
        bool CheckUploadItem();

        bool UploadData2Terminal(List<Terminal> terminals);
    }

    /// <summary>
    /// A screen that syncs data with the selected terminals, grouped by zone id.
    /// </summary>
    public interface ITerminalDataSync
    {
        void DataSync(List<object> zoneList, Dictionary<int, List<Terminal>> deviceTerminals);
    }
}
