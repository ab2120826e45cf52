using System;
using System.Collections.Generic;

namespace BelviFen.Entities.System
{
    /// <summary>
    /// This object is mapped to the 'datafilter' table.
    /// </summary>
    [Serializable]
    public class Datafilter
    {
        #region [主键]
        /// <summary>
        /// [主键]
        /// </summary>
        public virtual int id { get; set;}
        #endregion

        /// <summary>
        /// Gets or sets the datafilterDesc.
        /// </summary>
        public virtual string datafilter_desc { get; set; }

        /// <summary>
        /// Gets or sets the dataRanger.
        /// </summary>
        public virtual string data_ranger { get; set; }

        /// <summary>
        /// 数据范围(人所在部门集合).
        /// </summary>
        public virtual IList<Role> role_datafilterList { get; set; }
        
    }
}
