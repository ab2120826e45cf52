/*
 * Loads Workstate records and translates their aliases through the language resources. It also
 * looks records up by numeric code and reads the highest code in use.
 */
using System;
using System.Data;
using System.Collections;

using System.Collections.Generic;

using BelviFen.DomainModel.Entities;
using BelviFen.Language;
namespace BelviFen.DAL.DLL.Setups
{
    public class WorkState : DalManager<Workstate>
    {
        /// <summary>
        /// The resources are fetched once, when the object is created, and reused by every FindAll
        /// call.
        /// </summary>
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();
        public IList<Workstate> FindAll()
        {
            IList<Workstate> workstates = NHibernateDaoHelper.GetEntityAll<Workstate>();
            for (int i = 0; i < workstates.Count; i++)
            {
                String name = workstates[i].ws_alias;
                // The stored alias serves as the resource key and is overwritten in place by its
                // translation on the returned objects.
                workstates[i].ws_alias = crm.GetString(name);
            }
            return workstates;
        }
        public IList<Workstate> GetModelByCode(string code)
        {
            string strsql = "from Workstate a where a.ws_code=:code";
            global::System.Collections.Hashtable ht = new global::System.Collections.Hashtable();
            // As in WorkCode, the string code must parse as an int, or int.Parse throws before the
            // query runs.
            ht.Add("code", int.Parse(code));
            return NHibernateDaoHelper.GetEntities<Workstate>(strsql, ht);
        }
        public int GetMaxCode()
        {
            string strsql = " select Max(a.ws_code) from Workstate a ";
            return NHibernateDaoHelper.GetMaxID(strsql);
        }
    }

}
