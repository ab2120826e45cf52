/*
 * Manages pay codes with soft deletion. Deleting sets pc_delete and saves through the inherited
 * Update, and the listing and by-name queries leave out flagged rows. FindAll also replaces the
 * description of each type 0 code with a localized string from the language resources when one
 * exists. GetAllEntity returns the same rows without translation.
 */
using System.Linq;
using System.Text;
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;

using System.Collections;
using BelviFen.Language;
using BelviFen.DomainModel;


namespace BelviFen.DAL.DLL.Setups
{
    public class PayCode : DalManager<Paycode>
    {
        /// <summary>
        /// The resource set is obtained once, when the instance is created, and FindAll reads from
        /// it.
        /// </summary>
        protected ResourcesManagement crm = Language.Language.GetLanguageRes();
        public IList<Paycode> FindAll()
        {
            string strHql = "from Paycode a where a.pc_delete = false order by a.pc_code ";
            IList<Paycode> list = NHibernateDaoHelper.GetEntities<Paycode>(strHql, null);
            for(int i =0; i< list.Count ; i++)
            {
                if (list[i].pc_type == 0)
                {
                    string cnName = list[i].pc_desc;
                    // The resource key is the stored description with a pc_ prefix, so a
                    // description X gives the key pc_X. A null or empty lookup leaves the
                    // description unchanged.
                    string newName = crm.GetString("pc_"+cnName);
                    if (!string.IsNullOrEmpty(newName))
                    {
                        list[i].pc_desc = newName;
                    }
                }
            }
            return list;
        }
        public IList<Paycode> GetAllEntity() {
            string strHql = "from Paycode a where a.pc_delete = false order by a.pc_code ";
            return NHibernateDaoHelper.GetEntities<Paycode>(strHql, null);
        }
        public bool Delete(Paycode model)
        {
        
             // Marks the row as deleted instead of removing it, and returns the result of Update.
             model.pc_delete = true;
            return Update(model);
          
        }
        public IList<Paycode> GetModelByCode(string code)
        {
            string strHql = "from Paycode a where a.pc_code=:code";
            Hashtable hashtable = new Hashtable();
            // Unlike the name lookup, this query does not exclude codes flagged as deleted.
            hashtable.Add("code", int.Parse(code));
            return NHibernateDaoHelper.GetEntities<Paycode>(strHql, hashtable);
        }
        public IList<Paycode> GetModelByName(string name)
        {
            string strHql = "from Paycode a where a.pc_desc=:name and a.pc_delete = false ";
            Hashtable hashtable = new Hashtable();
            hashtable.Add("name", name);
            return NHibernateDaoHelper.GetEntities<Paycode>(strHql, hashtable);
        }
        public int GetMaxCode()
        {
            // The maximum also counts codes flagged as deleted, because no pc_delete filter is
            // applied.
            string sql = " select Max(a.pc_code) from Paycode a ";
            return NHibernateDaoHelper.GetMaxID(sql);
        }
    }
}
