/*
 * Adds or deletes batches of employee dynamic column values. Each typed list is first copied into
 * a List<object> for the helper calls.
 */
using System.Collections.Generic;
using NHibernate;
using BelviFen.DomainModel.Entities;

namespace BelviFen.DAL.DLL.Employee
{
    /// <summary>
    /// 员工动态列数据库访问类
    /// </summary>
    public class empColumnValueDAL : DalManager<EmpColumnValue>
    {
        /// <summary>
        /// 批量添加员工动态列数据
        /// </summary>
        /// <param name="list_empvalues"></param>
        /// <returns></returns>
        public bool AddBatchEntities(List<EmpColumnValue> list_empvalues)
        {
            // The copy exists because AddBatchEntity takes objects. A null list throws
            // NullReferenceException at ForEach.
            List<object> list_obj = new List<object>();
            list_empvalues.ForEach(delegate(EmpColumnValue values)
            {
                list_obj.Add(values);
            }
            );
            return NHibernateDaoHelper.AddBatchEntity(list_obj);
        }
        /// <summary>
        /// 批量删除员工动态列数据
        /// </summary>
        /// <param name="list_empvalues"></param>
        /// <returns></returns>
        public bool DeleteBatchEntities(List<EmpColumnValue> list_empvalues)
        {
            List<object> list_obj = new List<object>();
            list_empvalues.ForEach(delegate(EmpColumnValue values)
            {
                list_obj.Add(values);
            }
            );
            // Entities are deleted one per DeleteEntity call. Those calls' results are not used,
            // and true is returned once the loop ends.
            foreach (object obj in list_obj)
            {
                NHibernateDaoHelper.DeleteEntity(obj);
            }
            return true;
        }
    }
}
