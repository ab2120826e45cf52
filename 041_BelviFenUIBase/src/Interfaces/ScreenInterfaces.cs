using System.Collections.Generic;
using BelviFen.Global.Core;

namespace BelviFen.UI.Interfaces
{
    /// <summary>
    /// An editing screen: the main window's Add, Save and Delete buttons and the left list call it.
    /// </summary>
    public interface IActionBase
    {
        /// <summary>
        /// The saved entity, or null when nothing was saved.
        /// </summary>
        object SaveData(out bool isNew);

        bool AppendNewData();

        /// <summary>
        /// cancel only drops a new record that is not saved yet.
        /// </summary>
        bool DeleteData(bool cancel = false);

        /// <summary>
        /// Shows the entity; true when it may be deleted.
        /// </summary>
        bool LoadData(object entity);

        /// <summary>
        /// True when DeleteData deletes the record; else the left list deletes it.
        /// </summary>
        bool DeleteByActionMethod { get; }
    }

    /// <summary>
    /// A screen asked, before the user leaves it, whether its data changed.
    /// </summary>
    public interface ICheckData
    {
        bool ChangedData(out bool valid);

        object SaveNewData(out bool isNew);
    }

    /// <summary>
    /// The access-control screens' form of ICheckData.
    /// </summary>
    public interface ICheckAccessData
    {
        bool ChangedData();

        bool SaveNewData();
    }

    public interface IBatchUpdata
    {
        bool BatchUpdate(List<object> empList, out string currentCode);
    }

    public interface IDeleteEmpExtInfo
    {
        string DeleteEmpExtendInfo(List<object> emps, int iType);
    }

    /// <summary>
    /// A screen whose record is assigned to employees by the main window's Assign button.
    /// </summary>
    public interface IAssign
    {
        void Assign();
    }

    public interface IZoneAssign
    {
        void ZoneAssignEmp();

        void ZoneAssignTerminal();
    }

    /// <summary>
    /// A way to find terminals on the network.
    /// </summary>
    public interface ISearchTerminal
    {
        List<object> SearchTerminal(out ST_ErrorCode st_error);
    }
}
