/*
 * Reads and deletes attendance shift records through the shared NHibernate helper, mostly with HQL
 * whose named parameters go in a Hashtable keyed by the name without its colon. Single-id lookups
 * still return lists, and callers test Count. The fetch-join variants preload one collection of
 * the shift, so CheckHadbeenUsed can count it from the first row. The employee listing builds
 * plain SQL as a string from options on a dynamic template object, passing id lists through
 * JoinIds so only integers reach the text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using BelviFen.DomainModel.Entities;
using System.Data.SqlClient;
using System.Collections;
using System.Data;

namespace BelviFen.DAL.DLL.Setups
{
    /// <summary>
    /// No fields are kept; each call builds its own query and parameter table, and
    /// DeleteShiftByName relies on the Delete inherited from DalManager.
    /// </summary>
    public class Shift : DalManager<BelviFen.DomainModel.Entities.Shift>
    {
        public IList<BelviFen.DomainModel.Entities.Shift> FindAll()
        {
            // Every shift (with its breaks and rounding rules), by name.
            string hql = " from Shift as a order by a.shift_info.shift_name ";
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Shift>(hql, null);
        }

        public IList<BelviFen.DomainModel.Entities.Shift> GetShiftFixedDetails()
        {
            // The distinct collapses the repeated root rows that a collection fetch join yields,
            // one per detail row, and the left join keeps public shifts with no details;
            // GetShiftCycleDetails runs the same query text.
            string hql = " select  distinct a from Shift as a " +
                " left join fetch a.shift_detailsList sd where a.is_public = true order by sd.shift_date ";
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Shift>(hql, null);
        }

        public IList<BelviFen.DomainModel.Entities.Shift> GetShiftCycleDetails()
        {
            string hql = " select  distinct a from Shift as a " +
                " left join fetch a.shift_detailsList sd where a.is_public = true order by sd.shift_date ";
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Shift>(hql, null);
        }

        //公共班次
        public IList<BelviFen.DomainModel.Entities.Shift> GetPublicShift()
        {
            string hql = " from Shift as a where a.is_public=true ";
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Shift>(hql, null);
           
        }

        /// <summary>
        /// Gives the one public shift with its details loaded, or null when the id is unknown or
        /// the shift is not public; the distinct leaves at most one entry, so index 0 is the match.
        /// </summary>
        public BelviFen.DomainModel.Entities.Shift GetPublicShiftByID(int id)
        {
            string hql = " select  distinct a from Shift as a " +
                " left join fetch a.shift_detailsList sd " +
                " where a.is_public = true and a.id=:id order by sd.shift_date ";

            Hashtable filter = new Hashtable();
            filter.Add("id", id);
            IList<BelviFen.DomainModel.Entities.Shift> shiftList = NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Shift>(hql, filter);
            if (shiftList.Count > 0)
            {
                return shiftList[0];
            }
            else
            {
                return null;
            }
        }

        //通过id查找一个班次
        public IList<BelviFen.DomainModel.Entities.Shift> GetShiftByID(int id)
        {
            // The result holds zero or one shift, so an unknown id gives an empty list rather than
            // null.
            string hql = " from Shift as a where a.id=:id ";
            Hashtable filter = new Hashtable();
            filter.Add("id", id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Shift>(hql, filter);
        }

        //通过名称查找一个班次
        public IList<BelviFen.DomainModel.Entities.Shift> GetShiftByName(string name)
        {
            string hql = "from Shift a where a.shift_info.shift_name=:name";
            Hashtable filter = new Hashtable();
            filter.Add("name", name);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Shift>(hql, filter);
        }

        public IList<BelviFen.DomainModel.Entities.Shift> GetShiftEmp(int id)
        {
            // Without distinct, the fetch join can return the same shift once per assignment row,
            // and because the join is left, an existing id yields at least one row even with no
            // assignments.
            string hql = "from Shift a left join fetch a.shift_assign2empList b where a.id=:id";
            Hashtable filter = new Hashtable();
            filter.Add("id", id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Shift>(hql, filter);
        }

        public IList<BelviFen.DomainModel.Entities.Shift> GetShiftDept(int id)
        {
            string hql = "from Shift a left join fetch a.shift_assign2deptList b where a.id=:id";
            Hashtable filter = new Hashtable();
            filter.Add("id", id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Shift>(hql, filter);
        }

        public IList<BelviFen.DomainModel.Entities.Shift> GetShiftEmps(int id)
        {
            // CheckHadbeenUsed reads the fetched schedule detail collection from the first row of
            // this result.
            string hql = "from Shift a left join fetch a.schedule_detailsList b where a.id=:id";
            Hashtable filter = new Hashtable();
            filter.Add("id", id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Shift>(hql, filter);
        }

        public IList<BelviFen.DomainModel.Entities.Shift> GetShiftDepts(int id)
        {
            // Same pattern with the day detail collection, used as the second test in
            // CheckHadbeenUsed.
            string hql = "from Shift a left join fetch a.day_detailsList b where a.id=:id";
            Hashtable filter = new Hashtable();
            filter.Add("id", id);
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Shift>(hql, filter);
        }


        /// <summary>
        /// 按员工查询临时调班信息
        /// </summary>
        /// <param name="emp_id"></param>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.ShiftAssign2Emp> GetTemporaryShiftByEmp(int emp_id)
        {
            // The where on e.id drops rows that have no employee, so only the assignments of that
            // one employee come back.
            String hql = " select a from ShiftAssign2Emp a left join a.employee e where e.id = :employee_id";
            Hashtable param = new Hashtable();
            param["employee_id"] = emp_id;
            return NHibernateDaoHelper.GetEntities<ShiftAssign2Emp>(hql, param);
        }

        /// <summary>
        /// 按部门查询临时调班信息
        /// </summary>
        /// <param name="dept_id"></param>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.ShiftAssign2Dept> GetTemporaryShiftByDept(int dept_id)
        {
            String hql = " select a from ShiftAssign2Dept a left join a.department e where e.id = :dept_id";
            Hashtable param = new Hashtable();
            param["dept_id"] = dept_id;
            return NHibernateDaoHelper.GetEntities<ShiftAssign2Dept>(hql, param);
        }


        /// <summary>
        /// 按班次日期删除班次时段
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool DeleteDetailByDate(Shiftdetails model)
        {
            // Deletes exactly the passed entity; its date and type do not pick rows, unlike
            // DeleteSchDetailByDate.
            return NHibernateDaoHelper.DeleteEntity(model);
        }

        public int DeleteSchDetailByDate(Shiftdetails model)
        {
            // Plain SQL on the details table removes every row with that date and detail type,
            // whichever shift it belongs to, since no shift id is in the filter.
            string strSql = " delete from att_shift_details where shift_date=:shiftdate and detailtype=:detailtype";

            Hashtable filter = new Hashtable();
            filter.Add("shiftdate", model.shift_date);
            filter.Add("detailtype", model.detailtype);
            return NHibernateDaoHelper.CreateSQLQuery(strSql, filter);
        }

        /// <summary>
        /// 按名称删除班次
        /// </summary>
        /// <param name="schName"></param>
        /// <returns></returns>
        public bool DeleteShiftByName(string schName)
        {
            bool result = false;
            // Only the first match is deleted; with no match nothing is touched and false is
            // returned.
            string hql = "from Shift a where a.shift_name=:schName";
            Hashtable filter = new Hashtable();
            filter.Add("schName", schName);
            IList<BelviFen.DomainModel.Entities.Shift> schlist = NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Shift>(hql, filter);
            if (schlist.Count > 0)
            {
                result = this.Delete(schlist[0]);
            }
            return result;
        }

        /// <summary>
        /// 查询班次员工列表
        /// </summary>
        /// <param name="templateEntity"></param>
        /// <returns></returns>
        public DataSet GetEmployeesShift(dynamic templateEntity)
        {
            // The "where 1=1" lets each optional filter below start with "and".
            string sql = " select e.emp_pin,e.emp_firstname,e.emp_lastname,e.emp_cardNumber,e.shift_id,d.dept_code,d.dept_name "
                + " from hr_employee e "
                + " left join hr_department d on e.emp_dept=d.id "
                + " left join hr_company c on d.dept_cmp_id=c.id "
                + " left join att_employee_group eg on eg.employee_id=e.id "
                + " where 1=1 ";

            if (templateEntity.SelectEmployeeListChecked)
            {
                // A checked option with an empty list adds no condition, so all employees stay in.
                if (templateEntity.SelectedEmployeesList.Count > 0)
                {
                    sql += " and e.id in (" + JoinIds(templateEntity.SelectedEmployeesList.ToArray()) + ")";
                }
            }

            if (templateEntity.SelectGroupChecked)
            {
                if (templateEntity.SelectedGroupList.Count>0)
                {
                    // Group members come from a separate query and are then inlined as ids. For
                    // example, groups 2 and 5 whose members are 11 and 14 add "and e.id in
                    // (11,14)". When the groups have no members, no condition is added. The
                    // employee and group filters combine with AND.
                    string colsql = "select distinct employee_id from att_employee_group where groupitem_id in ({0})";

                    colsql = string.Format(colsql, JoinIds(templateEntity.SelectedGroupList));

                    DataSet dscfm = NHibernateDaoHelper.ExecuteDataSet(colsql,null);

                    if ( dscfm.Tables[0].Rows.Count>0)
                    {
                        int[] emp_ids=new int[dscfm.Tables[0].Rows.Count];
                        for (int i = 0; i < dscfm.Tables[0].Rows.Count; i++)
                        {
                        // Each cell is turned to text and parsed back to int before being joined
                        // into the main query.
                        emp_ids[i]=Convert.ToInt32(dscfm.Tables[0].Rows[i][0].ToString());
                        }

                        sql=sql+" and e.id in ("+ string.Join(",", emp_ids.ToArray())+")";
                    }

                }
            }

            if (templateEntity.OrderBy!=null && !templateEntity.OrderBy.Equals(string.Empty))
            {
                string orderBy = templateEntity.OrderBy.ToString();
                // Only word characters, dots, whitespace, commas and square brackets pass.
                // "d.dept_code, e.emp_pin desc" is appended, while text with parentheses or quotes
                // is dropped without error and no order by is added.
                if (Regex.IsMatch(orderBy, @"^[\w\.\s,\[\]]+$"))
                {
                    sql=sql + " order by  "+ orderBy; 
                }
            }
  
            global::System.Collections.Hashtable filter = new global::System.Collections.Hashtable();
            filter.Add("@FromDate", templateEntity.FormDate);
            filter.Add("@ToDate", templateEntity.ToDate);
            return NHibernateDaoHelper.ExecuteDataSet(sql, filter);
        }

        /// <summary>
        /// Parses each id with Convert.ToInt32 before joining, so [3, "7"] becomes "3,7" and a
        /// non-numeric string throws FormatException instead of reaching the SQL text.
        /// </summary>
        private static string JoinIds(IEnumerable ids)
        {
            List<string> parts = new List<string>();
            foreach (object id in ids)
            {
                parts.Add(Convert.ToInt32(id).ToString());
            }
            return string.Join(",", parts);
        }

         /// <summary>
        /// 判断班次是否被使用过
        /// </summary>
        /// <returns></returns>
        public bool CheckHadbeenUsed(int id)
        {
            bool usedresult = false;
            // A shift counts as used when a schedule's days or a day's result refer to it. The
            // results are only queried when no schedule day is found, and an unknown id gives
            // false.
            IList<BelviFen.DomainModel.Entities.Shift> Schlist = GetShiftEmps(id);
            if (Schlist.Count > 0)
            {
                // The fetch join has filled the whole collection, so the first row is enough even
                // when the shift appears on several rows.
                usedresult = Schlist[0].schedule_detailsList.Count > 0;
            }
            if (!usedresult)
            {

                Schlist = GetShiftDepts(id);
                if (Schlist.Count > 0)
                {
                    usedresult = Schlist[0].day_detailsList.Count > 0;
                }

            }
            return usedresult;
        }
    
        /// <summary>
        /// 班次的考勤舍入规则
        /// </summary>
        public IList<ShiftRoundRule> GetShiftRoundRule(int shiftid)
        {
            Hashtable ht = new Hashtable();
            ht.Add("shiftid", shiftid);
            // Matches rules by the id of their shift reference, so an unknown id gives an empty
            // list.
            return NHibernateDaoHelper.GetEntities<ShiftRoundRule>(" from ShiftRoundRule a where a.shift.id=:shiftid", ht);
        }

        public int DeleteShiftRoundRule(int shiftid)
        {
            // Loads the shift's rules and hands the whole list to DeleteEntities; the returned int
            // is whatever that helper reports.
            return NHibernateDaoHelper.DeleteEntities(GetShiftRoundRule(shiftid));
        }
    }
}
