using System.Collections;
using System.Collections.Generic;
using BelviFen.DAL.Base;
using BelviFen.Entities.Terminals;

namespace BelviFen.DAL.Terminal
{
    /// <summary>
    /// 定义设备的数据操作
    /// </summary>
    public class TerminalDAL : BaseDAL<BelviFen.Entities.Terminals.Terminal>
    {
        /// <summary>
        /// The terminal logic takes the result as a List.
        /// </summary>
        public new List<BelviFen.Entities.Terminals.Terminal> GetEntities(string sHQL, Hashtable parameter = null)
        {
            return new List<BelviFen.Entities.Terminals.Terminal>(base.GetEntities(sHQL, parameter));
        }
    }
}
