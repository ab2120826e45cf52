/*
 * Manages terminal records. Create, delete and update go through the base manager; when needpush
 * is true and the base call returned true, they also queue the same terminal with PushqueueDAL
 * under the action tag add, delete or updata. If needpush is false or the base call fails, the
 * queue is left untouched. The remaining methods query terminals by number, name, serial, IP or
 * status, count them, and read or write the photo stamp stored against a terminal's IP.
 */
using System.Collections;
using BelviFen.DomainModel.Entities;
using System.Collections.Generic;
using NHibernate;

namespace BelviFen.DAL.DLL.Terminal
{
    public class Terminal : DalManager<DomainModel.Entities.Terminal>
    {
        public bool Create(DomainModel.Entities.Terminal terminal, bool needpush = true)
        {
            // The push depends on this result, so a terminal the base call failed to store is
            // never queued.
            bool result = base.Create(terminal);
            if (needpush)
            {
                if (result)
                {
                    system.PushqueueDAL pd = new system.PushqueueDAL();
                    // The terminal is wrapped in a one-item list for pushentity, and a new
                    // PushqueueDAL is created on each call.
                    pd.pushentity<DomainModel.Entities.Terminal>(new List<DomainModel.Entities.Terminal>() { terminal }, "add");
                }
            }
            return result;
        }
        public bool Delete(DomainModel.Entities.Terminal terminal, bool needpush = true)
        {
            bool result = base.Delete(terminal);
            if (needpush)
            {
                if (result)
                {
                    system.PushqueueDAL pd = new system.PushqueueDAL();
                    // Queued only after the base delete succeeds, carrying the terminal object the
                    // caller passed in.
                    pd.pushentity<DomainModel.Entities.Terminal>(new List<DomainModel.Entities.Terminal>() { terminal }, "delete");
                }
            }
            return result;
        }
        public bool Update(DomainModel.Entities.Terminal terminal, bool needpush = true)
        {
            bool result = base.Update(terminal);
            if (needpush)
            {
                if (result)
                {
                    system.PushqueueDAL pd = new system.PushqueueDAL();
                    // The action tag is the string "updata", passed exactly as written.
                    pd.pushentity<DomainModel.Entities.Terminal>(new List<DomainModel.Entities.Terminal>() { terminal }, "updata");
                }

            }
            return result;

        }
        public IList<DomainModel.Entities.Terminal> GetAllTerminals()
        {
            string strsql = " from Terminal as a  ";
            return NHibernateDaoHelper.GetEntities<DomainModel.Entities.Terminal>(strsql, null);
        }
        public IList<DomainModel.Entities.Terminal> GetAllActiveTerminals()
        {
            // Keeps only rows where terminal_status and isfromWDMS are both 0.
            string strsql = " from Terminal as a where a.terminal_status=0 and a.isfromWDMS=0 ";
            return NHibernateDaoHelper.GetEntities<DomainModel.Entities.Terminal>(strsql, null);
        } 
        public IList<DomainModel.Entities.Terminal> GetTerminalsByNumber(int number)
        {
            // This is an exact match on terminal_no; if duplicates are stored, they all come back.
            string strsql = " from Terminal as a where a.terminal_no =:Number";
            Hashtable ht = new Hashtable();
            ht.Add("Number", number);
            return NHibernateDaoHelper.GetEntities<DomainModel.Entities.Terminal>(strsql, ht);
        }
        public IList<DomainModel.Entities.Terminal> GetTerminalsByName(string name)
        {
            string strsql = " from Terminal as a where a.terminal_name =:terminal_name";
            Hashtable ht = new Hashtable();
            ht.Add("terminal_name", name);
            return NHibernateDaoHelper.GetEntities<DomainModel.Entities.Terminal>(strsql, ht);
        }

        public IList<DomainModel.Entities.Terminal> GetTerminalsBySN(string SN)
        {
            string strsql = " from Terminal as a where a.terminal_sn =:SN";
            Hashtable ht = new Hashtable();
            ht.Add("SN", SN);
            return NHibernateDaoHelper.GetEntities<DomainModel.Entities.Terminal>(strsql, ht);
        }
        public IList<DomainModel.Entities.Terminal> GetTerminalByIP(string ip)
        {
            string strsql = " from Terminal as a where a.terminal_tcpip =:terminal_tcpip";
            Hashtable ht = new Hashtable();
            ht.Add("terminal_tcpip", ip);
            return NHibernateDaoHelper.GetEntities<DomainModel.Entities.Terminal>(strsql, ht);
        }
        public string GetTerminalPhotoStamp(string ip)
        {
            string result = string.Empty;
            string strsql = " from Terminal as a where a.terminal_tcpip =:terminal_tcpip";
            Hashtable ht = new Hashtable();
            ht.Add("terminal_tcpip", ip);
            // The result is copied into a List so it can be indexed. When several terminals share
            // the IP, the first one returned supplies the stamp; with none, the result stays
            // string.Empty.
            List<DomainModel.Entities.Terminal> terminalList = new List<DomainModel.Entities.Terminal>(NHibernateDaoHelper.GetEntities<DomainModel.Entities.Terminal>(strsql, ht));
            if (terminalList.Count > 0)
            {
                result = terminalList[0].terminal_photostamp;
            }

            return result;
        }
        public void UpdateTerminalPhotoStamp(string ip, string PhotoStamp)
        {
            // Native update: every terminal row with this IP gets the new stamp, and the helper's
            // return value is discarded.
            string strsql = " update att_terminal set terminal_photostamp=:photostamp where terminal_tcpip=:ip ";
            Hashtable ht = new Hashtable();
            ht.Add("photostamp", PhotoStamp);
            ht.Add("ip", ip);
            NHibernateDaoHelper.CreateSQLQuery(strsql, ht);
        }
        public int GetTerminalCount()
        {
            // Counts ids across all terminals, with no status filter.
            string strsql = " select Count(a.id) from Terminal a ";
            return NHibernateDaoHelper.GetRecordCount(strsql);
        }
    }
}
