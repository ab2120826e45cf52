/*
 * Holds a named group of employees, with the employees stored as one string.
 */
using System;

namespace BelviFen.Entities.HR
{
    /// <summary>
    /// Entity class for Group
    /// </summary>
    [Serializable]
    public class Group
    {
        #region Public Properties

        #region Virtual Properties

        public virtual int id { get; set; }

        public virtual string group_name { get; set; }

        public virtual string employees { get; set; }

        #endregion Virtual Properties

        #endregion Public Properties

        /// <summary>
        /// Prefixes the name with three spaces; a null name gives just the spaces.
        /// </summary>
        public override string ToString()
        {
            return "   " + group_name;
        }
    }
}
