/*
 * Holds one item of a Group, with its own item id and description and the employees linked to it.
 * Employee has a groupItemList of this type.
 */
using System;
using System.Collections.Generic;

namespace BelviFen.Entities.HR
{
    /// <summary>
    /// Entity class for GroupItem
    /// </summary>
    [Serializable]
    public class GroupItem
    {
        #region Public Properties

        #region Virtual Properties

        public virtual int id { get; set; }

        public virtual int grp_item_id { get; set; }

        public virtual string grp_item_desc { get; set; }

        public virtual Group group { get; set; }

        public virtual IList<Employee> employeeList { get; set; }

        #endregion Virtual Properties

        #endregion Public Properties
    }
}
