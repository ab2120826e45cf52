/*
 * Holds shared members of EmployeeModule: a static count set to 3 and a parameterless void
 * delegate type.
 */
using System.Windows.Forms;
using BelviFen.UI.Base;
using BelviFen.UI.Interfaces;


namespace BelviFen.UI.HR
{
    public partial class EmployeeModule : ModuleBase, IActionBase, IBatchUpdata, IDeleteEmpExtInfo, ICheckData
    {
        private static int EmEnrollCount = 3;

        private delegate void DoingDelete();
    }
}
