/*
 * Reads, deletes and batch-writes payroll records through a generic data-access object, and
 * attaches to each loaded record the formula results that belong to it. Each read method runs two
 * queries, one for FormulaResult rows with their payroll record and formula fetched, and one for
 * PayrollRecord rows. It then matches the two in memory by record Id and assigns the matches to
 * FormulaResults. Deletes run raw SQL from child tables to the salary record table. BatchAddEntity
 * with replace set calls DeleteByPinAndPeriod for each item before inserting.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using BelviFen.DAL.Base;

using BelviFen.Global.Core;

using BelviFen.Entities.Payroll;
using System.Linq;
using BelviFen.Entities.HR;

namespace BelviFen.BLL.Payroll
{
    /// <summary>
    /// 工资记录 BLL 类
    /// </summary>
    public class PayrollRecordBLL
    {
        //  ===============================================================================
        private BaseDAL<PayrollRecord> DAL ;
        //  ===============================================================================
        /// <summary>
        /// 构造方法 PayrollRecordBLL类
        /// </summary>
        public PayrollRecordBLL(  )
        {
            this.DAL = new BaseDAL<PayrollRecord>( );
        }
        //  ===============================================================================
        /// <summary>
        /// 获取所有的工资记录
        /// </summary>
        public List<PayrollRecord> getAll( )
        {
            // Fetch-joining the payroll record and formula loads them together with each result,
            // so the match below can read fr.payrollRecord.Id without a further query per result.
            List<FormulaResult> frs = new BaseDAL<FormulaResult>( ).GetEntities( "select f from FormulaResult f left join fetch f.payrollRecord left join fetch f.formula " , null ).ToListExt();
            String sql = "select p from PayrollRecord p ";
            List<PayrollRecord> list = DAL.GetEntities( sql , null ).ToListExt();

            // Each record scans the whole frs list, so the cost grows with records times results.
            // FindAll returns an empty list rather than null, so a record with no results gets an
            // empty FormulaResults list.
            list.ForEach( delegate( PayrollRecord item )
            {
                var fitems = frs.FindAll( fr => fr != null && fr.payrollRecord != null && item.Id == fr.payrollRecord.Id );
                if ( fitems != null )
                {
                    List<FormulaResult> items = new List<FormulaResult>(  );
                    fitems.ForEach( t => items.Add( t ) );
                    item.FormulaResults = items;
                }
            } );
            return list;
        }
        //  ===============================================================================
        /// <summary>
        /// 删除工资记录
        /// </summary>
        public ErrorCode DeleteByPinAndPeriod( String epin , String periodString )
        {
            // Stays 0 when no record matches or when any step throws, and in either case the
            // method reports OPERATION_FAILURE.
            int count = 0;
            try
            {
                // Finds the target by loading all of the employee's records with their formula
                // results, then taking the first whose TimePeriod equals periodString exactly.
                var prs = getPayrollRecords( epin );
                if ( prs != null )
                {
                    var pr = prs.Find( item => item.TimePeriod == periodString );
                    if ( pr != null )
                    {
						// Hourly detail rows point at a formula result through FR_id, so they are
						// deleted for each result before the results themselves are deleted below.
						if(pr.FormulaResults.CountExt() > 0)
						{
							foreach(FormulaResult fr in pr.FormulaResults)
							{
								String hourlyDeleteSql = string.Format("delete from pay_FRHourlyDetail where FR_id={0}",fr.Id);
								DAL.CreateResultSQLQuery(hourlyDeleteSql, null);
							}
						}
						// Removes every formula result tied to the record's Id before the record
						// row itself is deleted by pin and period.
						String deleteSql = string.Format("delete from pay_formulaResult where salaryRecord_Id={0}" , pr.Id);
						DAL.CreateResultSQLQuery(deleteSql,null);
						
                        Hashtable deleteParam = new Hashtable( );
                        deleteParam.Add( "epin" , epin );
                        deleteParam.Add( "period" , periodString );
                        // Only this final delete sets count, and a positive return counts as
                        // success; the earlier child deletes do not affect the returned code.
                        count = DAL.CreateResultSQLQuery( "delete from pay_salaryRecord where ePin=:epin and TimePeriod=:period" , deleteParam );
                    }
                }
            }
            catch ( Exception e )
            {

            }
            // Example: if the pin has records but none for the given period, pr is null, count
            // stays 0 and the result is OPERATION_FAILURE.
            return count > 0 ? ErrorCode.SUCCESS : ErrorCode.OPERATION_FAILURE;
        }
        //  ===============================================================================
        /// <summary>
        /// 批量添加实体到数据库
        /// </summary>
        /// <param name="_list">需要添加的实体列表</param>
        /// <param name="replace">判断原数据是否存在，true-替换</param>
        /// <returns>bool：是否大于0</returns>
        public bool BatchAddEntity( List<PayrollRecord> _list , bool replace = false )
        {
            // A null or empty list returns false without touching the database.
            if ( _list == null || _list.Count == 0 )
            {
                return false;
            }
            List<Object> objs = new List<object>(  );
            // When replace is true, each item's existing record for the same ePin and TimePeriod
            // is deleted first, one call per item. The returned ErrorCode is ignored, so an item
            // with no earlier record is still inserted.
            _list.ForEach( delegate( PayrollRecord item )
            {
                objs.Add( item );
                if ( replace )
                {
                    DeleteByPinAndPeriod( item.ePin , item.TimePeriod );
                }
            } );
            // The typed list is copied into a List<object> for the DAL call, and the DAL's bool
            // result is returned unchanged.
            return DAL.BatchAddEntity( objs );
        }
        //  ===============================================================================
        /// <summary>
        /// 修改工资记录，批量操作
        /// </summary>
        public bool BatchUpdateEntity( List<PayrollRecord> _list )
        {
            if ( _list == null || _list.Count == 0 )
            {
                return false;
            }
            List<Object> objs = new List<object>(  );
            _list.ForEach( delegate( PayrollRecord item )
            {
                objs.Add( item );
            } );
            // Same conversion as BatchAddEntity, without any delete step; the DAL's bool result is
            // passed through.
            return DAL.BatchUpdateEntity( objs );
        }
        //  ===============================================================================
        /// <summary>
        /// 获取当前的工资记录
        /// </summary>
        /// <param name="id">工资记录ID</param>
        /// <return>PayrollRecord：工资记录实体类</return>
        public PayrollRecord GetModel( int id )
        {
            return DAL.GetEntity( id );
        }
        //  ===============================================================================
        /// <summary>
        /// 获取当前的工资记录
        /// </summary>
        /// <param name="pin">人员编号</param>
        /// <return>PayrollRecord:工资记录实体类</return>
        public List<PayrollRecord> getPayrollRecords( String pin )
        {
            // Both queries read the same single-entry parameter table. distinct returns each
            // matching record only once.
            String hql_pr = @"select distinct pr from PayrollRecord pr where pr.ePin = :pin ";
            String hql_fr = @"select fr from FormulaResult fr left join fetch fr.payrollRecord pr left join fetch fr.formula f where pr is not null and pr.ePin = :pin ";
            Hashtable param = new Hashtable(  );
            param.Add( "pin" , pin );
            // Only formula results whose payroll record exists and has this pin are loaded, so the
            // in-memory match below scans just this employee's results.
            List<FormulaResult> frs = new BaseDAL<FormulaResult>( ).GetEntities( hql_fr , param ).ToListExt();
            List<PayrollRecord> list = DAL.GetEntities( hql_pr , param ).ToListExt();
            list.ForEach( delegate( PayrollRecord item )
            {
                var fitems = frs.FindAll( fr => fr != null && fr.payrollRecord != null && item.Id == fr.payrollRecord.Id );
                if ( fitems != null )
                {
                    List<FormulaResult> items = new List<FormulaResult>(  );
                    fitems.ForEach( t => items.Add( t ) );
                    item.FormulaResults = items;
                }
            } );
            return list;
        }
        //  ===============================================================================
        /// <summary>
        /// 根据员工、起始时间获取工资记录
        /// </summary>
        /// <param name="emps">员工范围，空时为没有范围</param>
        /// <param name="from">开始时间，可空，与结束时间同时有值且开始时间小于结束时间时，有效</param>
        /// <param name="to">结束时间，可空，与开始时间同时有值且开始时间小于结束时间时，有效</param>
        /// <return>List<PayrollRecord>:工资记录列表</return>
        public List<PayrollRecord> getPayrollRecords( List<Employee> emps , DateTime? from = null , DateTime? to = null )
        {
            // An empty or null employee range returns an empty list without querying, rather than
            // loading every record.
            if ( emps == null || emps.Count == 0 )
            {
                return new List<PayrollRecord>(  );
            }
            String hql_pr = @"select distinct pr from PayrollRecord pr where pr.ePin in ({0}) ";
            String hql_fr = @"select fr from FormulaResult fr left join fetch fr.payrollRecord pr left join fetch fr.formula f where pr is not null and pr.ePin in ({0}) ";
            // The IN list starts with '-1', so each employee can simply append a comma and its
            // quoted pin. Single quotes are doubled and a null pin becomes an empty string; pins A
            // and O'B give '-1','A','O''B'.
            string pins = "'-1'";
            emps.ForEach( item => pins += String.Format( ",'{0}'" , ( item.emp_pin ?? string.Empty ).Replace( "'" , "''" ) ) );
            hql_pr = String.Format( hql_pr , pins );
            hql_fr = String.Format( hql_fr , pins );

            Hashtable param = null;
            // The date filter is added only when both bounds are given and from is strictly
            // earlier than to. Otherwise param stays null and no date condition applies.
            if ( from.HasValue && to.HasValue && from.Value < to.Value )
            {
                // A record matches when its start lies in the range, its end lies in the range, or
                // it strictly spans the range. For range day 10 to day 20, a record from day 1 to
                // day 31 matches through the third clause.
                string sql = @" and ((:fDate<=pr.DateStart and pr.DateStart<=:tDate) or (:fDate1<=pr.DateEnd and pr.DateEnd<=:tDate1) or (pr.DateStart<:fDate2 and :tDate2<pr.DateEnd))";
                hql_pr += sql;
                hql_fr += sql;
                // Each bound is added three times under distinct names, one for each place it
                // appears in the condition. The same condition on pr also limits the
                // formula-result query to records in the window.
                param = new Hashtable(  );
                param.Add( "fDate" , from );
                param.Add( "tDate" , to );
                param.Add( "fDate1" , from );
                param.Add( "tDate1" , to );
                param.Add( "fDate2" , from );
                param.Add( "tDate2" , to );
            }
            List<FormulaResult> frs = new BaseDAL<FormulaResult>( ).GetEntities( hql_fr , param ).ToListExt();
            List<PayrollRecord> list = DAL.GetEntities( hql_pr , param ).ToListExt();
            list.ForEach( delegate( PayrollRecord item )
            {
                // Links the record back to its employee by pin; Find yields null when no employee
                // in emps has that pin.
                item.emp = emps.Find( emp => { return emp.emp_pin == item.ePin; } );
                var fitems = frs.FindAll( fr => fr != null && fr.payrollRecord != null && item.Id == fr.payrollRecord.Id );
                if ( fitems != null )
                {
                    List<FormulaResult> items = new List<FormulaResult>(  );
                    fitems.ForEach( t => items.Add( t ) );
                    item.FormulaResults = items;
                }
            } );
            return list;
        }

        public List<PayrollRecord> GetPayrollRecordsWithHourlyDetails( List<Employee> emps , DateTime? from = null , DateTime? to = null )
        {
            if ( emps == null || emps.Count == 0 )
            {
                return new List<PayrollRecord>( );
            }
            String hql_pr = @"select distinct pr from PayrollRecord pr where pr.ePin in ({0}) ";
            // Differs from the query in getPayrollRecords(emps, from, to) by also fetching each
            // result's HourlyDetails collection. select distinct keeps each result once even
            // though the collection join yields a row per detail.
            String hql_fr = @"select distinct fr from FormulaResult fr left join fetch fr.payrollRecord pr left join fetch fr.formula f left join fetch fr.HourlyDetails hd where pr is not null and pr.ePin in ({0}) ";
            string pins = "'-1'";
            emps.ForEach( item => pins += String.Format( ",'{0}'" , ( item.emp_pin ?? string.Empty ).Replace( "'" , "''" ) ) );
            hql_pr = String.Format( hql_pr , pins );
            hql_fr = String.Format( hql_fr , pins );

            Hashtable param = null;
            if ( from.HasValue && to.HasValue && from.Value < to.Value )
            {
                string sql = @" and ((:fDate<=pr.DateStart and pr.DateStart<=:tDate) or (:fDate1<=pr.DateEnd and pr.DateEnd<=:tDate1) or (pr.DateStart<:fDate2 and :tDate2<pr.DateEnd))";
                hql_pr += sql;
                hql_fr += sql;
                param = new Hashtable( );
                param.Add( "fDate" , from );
                param.Add( "tDate" , to );
                param.Add( "fDate1" , from );
                param.Add( "tDate1" , to );
                param.Add( "fDate2" , from );
                param.Add( "tDate2" , to );
            }
            List<FormulaResult> frs = new BaseDAL<FormulaResult>( ).GetEntities( hql_fr , param ).ToListExt();
            List<PayrollRecord> list = DAL.GetEntities( hql_pr , param ).ToListExt();
            list.ForEach( delegate( PayrollRecord item )
            {
                // The employee link, the overlap filter and the in-memory matching work as in
                // getPayrollRecords with an employee list, so the two methods must change together
                // to stay consistent.
                item.emp = emps.Find( emp => { return emp.emp_pin == item.ePin; } );
                var fitems = frs.FindAll( fr => fr != null && fr.payrollRecord != null && item.Id == fr.payrollRecord.Id );
                if ( fitems != null )
                {
                    List<FormulaResult> items = new List<FormulaResult>( );
                    fitems.ForEach( t => items.Add( t ) );
                    item.FormulaResults = items;
                }
            } );
            return list;
        }
        //  ===============================================================================

        public int GetCountByDataTime( DateTime? endTime = null )
        {
            // Counts every salary record when endTime is null, or only those created strictly
            // before endTime.
            string strWhere = "select count(*) from pay_salaryRecord";
            var param = new Hashtable( );
            if ( endTime != null )
            {
                strWhere = strWhere + " where createTime < :endTime ";
                param.Add( "endTime" , endTime.Value );
            }
            int rows = DAL.CreateResultSQLQuery( strWhere , param );
            // The int from CreateResultSQLQuery is returned when positive; zero or a negative
            // value becomes 0.
            if ( rows > 0 )
            {
                return rows;
            }
            return 0;
        }
        //  ===============================================================================

        public void DeleteLogsByDataTime( DateTime? endTime = null )
        {
            // An exception in any step skips the deletes after it and is not reported to the
            // caller, since the method returns nothing.
            try
            {
                string deleteStrWhere = "delete from pay_salaryRecord ";

                string deleteloanRepaymentsHql = @"delete from pay_LoanRepayment where PayRecordID in (select Id from pay_salaryRecord {0}) ";
                string deleteFormulaResultHql = @"delete from pay_formulaResult where salaryRecord_Id in (select Id from pay_salaryRecord {0}) ";
                string deleteDetailsHql = @"delete from pay_FRHourlyDetail where FR_id in (select Id from pay_formulaResult where salaryRecord_Id in (select Id from pay_salaryRecord {0})) ";
                // Stays empty when endTime is null, so every subquery selects all salary record
                // Ids and all related rows are purged.
                var timeStrWhere = string.Empty;
                var param = new Hashtable( );
                if ( endTime != null )
                {
                    timeStrWhere = " where createTime < :endTime ";
                    deleteStrWhere = deleteStrWhere + timeStrWhere;
                    param.Add( "endTime" , endTime.Value );
                }
                // The same where clause is placed inside each subquery, so all four statements
                // target the same set of salary records and share the one parameter table.
                deleteloanRepaymentsHql = String.Format( deleteloanRepaymentsHql , timeStrWhere );
                deleteFormulaResultHql = String.Format( deleteFormulaResultHql , timeStrWhere );
                deleteDetailsHql = String.Format( deleteDetailsHql , timeStrWhere );

                // The detail delete finds its rows through pay_formulaResult, so it runs before
                // formula results are removed. Each child delete selects through pay_salaryRecord,
                // so that table is deleted last.
                DAL.CreateSQLQuery( deleteDetailsHql , param );
                DAL.CreateSQLQuery( deleteloanRepaymentsHql , param );
                DAL.CreateSQLQuery( deleteFormulaResultHql , param );
                DAL.CreateSQLQuery( deleteStrWhere , param );
            }
            catch ( Exception )
            {
            }
        }
        //  ===============================================================================
    }
}
