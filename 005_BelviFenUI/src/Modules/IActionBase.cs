/*
 * Contract for editing modules: load, append, detect changes, save or delete data, each returning
 * success.
 */
namespace BelviFen.UI.Modules
{
    interface IActionBase
    {
        bool SaveData(out string currentCode);

        bool AppendNewData();

        bool DeleteData();

        bool LoadData(object model);

        bool ChangedData();

        bool SaveNewData();
    }
}
