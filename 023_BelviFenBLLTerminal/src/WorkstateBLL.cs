/*
 * Wraps a WorkstateDAL to read and insert Workstate records, and loads a language resource set in
 * the constructor so GetAllWorkstate can replace each ws_alias with localized text. GetAll returns
 * the same rows with ws_alias left as stored.
 */
using System.Collections.Generic;
using System.Text;
using BelviFen.DAL.Terminal;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using NHibernate;
using BelviFen.Log;
using BelviFen.DAL.Base;
using BelviFen.Language;
namespace BelviFen.BLL.Terminal {
    public class WorkstateBLL {
        private WorkstateDAL workStateDAL;
        protected ResourcesManagement crm;
        public WorkstateBLL() {
            this.workStateDAL = new WorkstateDAL();
            this.crm = Language.Language.GetLanguageRes();
        }

        /// <summary>
        /// Get all Workstates
        /// </summary>
        /// <returns>Workstatelist</returns>
        public List<Workstate> GetAllWorkstate() {
            List<Workstate> workstatelist = new List<Workstate>(workStateDAL.FindAll());
            for(int i=0;i<workstatelist.Count;i++) {
                string cur_alias=workstatelist[i].ws_alias;
                // ws_alias is used as the resource key, and the looked-up text overwrites ws_alias
                // on the returned objects themselves.
                workstatelist[i].ws_alias = crm.GetString(cur_alias, "");
            }
            return workstatelist;
        }

        /// <summary>
        /// get all workstate
        /// </summary>
        /// <returns>all workstate</returns>
        public List<Workstate> GetAll() {
            return new List<Workstate>(workStateDAL.FindAll());

        }

        /// <summary>
        /// Create workstate
        /// </summary>
        /// <param name="workstate">workstate</param>
        /// <returns>create status</returns>
        public bool CreateWorkstate(Workstate workstate) {
            // A non-null result from Create counts as success; unlike WorkcodeBLL, exceptions are
            // not caught here.
            return this.workStateDAL.Create(workstate) != null;
        }

        /// <summary>
        /// Batch create workstates
        /// </summary>
        public bool BatchCreateWorkstate(List<object> objList) {
            // No try block, so exceptions from the batch insert reach the caller.
            return this.workStateDAL.BatchAddEntity(objList);
        }
    }
}
