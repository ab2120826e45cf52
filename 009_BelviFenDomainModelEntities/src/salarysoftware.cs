/*
 * Names a salary software entry with a flag, a Local string and spare string and integer fields.
 * It also holds the SalaryExport records attached to it.
 */
namespace BelviFen.DomainModel.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    [Serializable]
    public class SalarySoftware
    {
        public virtual string cuser1 { get; set; }

        public virtual string cuser2 { get; set; }

        public virtual string flag { get; set; }

        public virtual int id { get; set; }

        public virtual int iuser1 { get; set; }

        public virtual int iuser2 { get; set; }

        public virtual IList<SalaryExport> salary_exportList { get; set; }

        public virtual string Local { get; set; }

        public virtual string name { get; set; }
    }
}
