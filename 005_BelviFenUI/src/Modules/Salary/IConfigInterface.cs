/*
 * Contract for salary modules that configure their interface and export data.
 */
namespace BelviFen.UI.Modules.Salary
{
    interface IConfigInterface
    {
        void ConfigInterface();
        void ExportData();
    }
}
