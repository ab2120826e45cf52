#region

using BelviFen.Base;
using BelviFen.DAL;
using BelviFen.DomainModel;
using BelviFen.Global;
using BelviFen.Language;
using BelviFen.Terminal;
using BelviFen.UI.ControlEx;
using BelviFen.UI.Controls;
using BelviFen.UI.Modules.Base;
using BelviFen.Utils;

#endregion

namespace BelviFen.UI.Modules.Employees
{
    public partial class EmployeeModel : BaseModule, IActionBase
    {
        /// <summary>
        /// Shared by every EmployeeModel instance and not readonly, so any reassignment affects
        /// them all.
        /// </summary>
        private static int EmEnrollCount = 3;
    }
}
