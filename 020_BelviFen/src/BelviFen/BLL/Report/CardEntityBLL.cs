using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.Report;
using BelviFen.Entities.Report;

namespace BelviFen.BLL.Report
{
    /// <summary>
    /// The report quick cards.
    /// </summary>
    public class CardEntityBLL
    {
        private CardEntityDAL dal = new CardEntityDAL();

        public IList<CardEntity> GetAll()
        {
            return dal.FindAll();
        }

        /// <summary>
        /// The cards whose data source lies in [start, end).
        /// </summary>
        public List<CardEntity> GetListBySourceType(int start, int end)
        {
            return dal.GetListBySourceType(start, end);
        }

        public bool BatchCreate(List<object> objList)
        {
            if (objList == null || objList.Count < 1)
            {
                return false;
            }
            return dal.BatchAddEntity(objList);
        }
    }
}
