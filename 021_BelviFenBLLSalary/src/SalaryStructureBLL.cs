/*
 * Manages salary increment records per employee through a BaseDAL for SalaryIncrement. Single add,
 * update and delete check the stored state first and answer with an ErrorCode. Add refuses a
 * second record for the same employee and effective date, while update and delete need an existing
 * record with the same id. The lookups find an employee's increments, the one on an exact date, or
 * the one in force on a given date; batch methods and getSalaryStructureTable delegate to the DAL
 * without catching exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.Base;
using BelviFen.Entities.Salary;
using BelviFen.Global.Core;
using System.Data;
using System.Collections;

namespace BelviFen.BLL.Salary
{
    public class SalaryStructureBLL
    {
        private BaseDAL<SalaryIncrement> dal;

        public SalaryStructureBLL()
        {
            dal = new BaseDAL<SalaryIncrement>();
        }

        public  List<SalaryIncrement> getAll()
        {
            return new List<SalaryIncrement>(dal.FindAll());
        }
        public List<SalaryIncrement> getSalaryByEmployee(int employee_id)
        {
            string listSql = " from SalaryIncrement s where s.employee.id = :employee_id ";
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            return new List<SalaryIncrement>(dal.GetEntities(listSql, ht));
        }

        public SalaryIncrement getSalaryByEmployeeAndDate(int employee_id, DateTime effectiveDate)
        {
            string listSql = " from SalaryIncrement s where s.employee.id = :employee_id and s.effectiveDate = :effectiveDate";
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            ht.Add("effectiveDate", effectiveDate);
            // Returns the first record on exactly this effective date, or null; addSalaryIncrement
            // relies on it to detect duplicates.
            return dal.GetEntities(listSql, ht).FirstOrDefault();
        }

        public SalaryIncrement getSalaryInfoViaEmpDate(int employee_id, DateTime effectiveDate)
        {
            // Picks the latest increment effective on or before the date: with increments from 1
            // Jan and 1 Jul, a date of 10 Apr gives the 1 Jan record, and any date before 1 Jan
            // gives null.
            string listSql = " from SalaryIncrement s where s.employee.id = :employee_id and s.effectiveDate <= :effectiveDate order by s.effectiveDate desc"; ;
            Hashtable ht = new Hashtable();
            ht.Add("employee_id", employee_id);
            ht.Add("effectiveDate", effectiveDate);
            return dal.GetEntities(listSql, ht).FirstOrDefault();
        }

        private SalaryIncrement getSalaryByID(int id)
        {
            return dal.GetEntity(id);
        }

        public ErrorCode addSalaryIncrement(SalaryIncrement salaryIncrement)
        {
            // The employee id and effective date together form the uniqueness rule checked before
            // Create.
            SalaryIncrement oldSalaryIncrement = this.getSalaryByEmployeeAndDate(salaryIncrement.employee.id, salaryIncrement.effectiveDate);

            if (oldSalaryIncrement == null)
            {
                // A null from Create is reported as SYSTEM_UNKOWNERROR.
                object savedSalaryIncrement = dal.Create(salaryIncrement);
                if (savedSalaryIncrement != null)
                {
                    //添加变薪记录成功
                    return ErrorCode.SUCCESS;
                }
                else
                {
                    return ErrorCode.SYSTEM_UNKOWNERROR;
                }
            }
            else
            {
                //有重复变薪记录
                return ErrorCode.EMPLOYEE_SALARYINCREMENT_DATE_REPEAR_ERROR;
            }
        }

        public bool batchAddSalaryIncrement(List<Object> datas)
        {
            return dal.BatchAddEntity(datas);
        }

        public ErrorCode updateSalaryIncrement(SalaryIncrement salaryIncrement)
        {
            // The existence check reads by id, but the passed entity, not the stored one, is what
            // gets written.
            SalaryIncrement beforeUpdateEntity = this.getSalaryByID(salaryIncrement.id);
            if (beforeUpdateEntity != null)
            {
                if (dal.Update(salaryIncrement))
                {
                    //修改变薪记录成功
                    return ErrorCode.SUCCESS;
                }
                else
                {
                    return ErrorCode.SYSTEM_UNKOWNERROR;
                }
            }
            else
            {
                //没有该变薪记录
                return ErrorCode.EMPLOYEE_SALARYINCREMENT_NOTFOUND;
            }
        }

        public bool batchUpdateSalaryIncrement(List<Object> datas)
        {
            return dal.BatchUpdateEntity(datas);
        }

        public ErrorCode deleteSalaryIncrement(SalaryIncrement salaryIncrement)
        {
            // A missing id gives EMPLOYEE_SALARYINCREMENT_NOTFOUND before any delete is tried; a
            // false from Delete gives SYSTEM_UNKOWNERROR.
            SalaryIncrement beforeDelEntity = this.getSalaryByID(salaryIncrement.id);
            if (beforeDelEntity != null)
            {
                if (dal.Delete(salaryIncrement))
                {
                    //删除变薪记录成功
                    return ErrorCode.SUCCESS;
                }
                else
                {
                    return ErrorCode.SYSTEM_UNKOWNERROR;
                }
            }
            else
            {
                //没有该变薪记录
                return ErrorCode.EMPLOYEE_SALARYINCREMENT_NOTFOUND;
            }
        }

        public int batchDeleteSalaryIncrement(List<Object> datas)
        {
            return dal.BatchDeleteEntity(datas);
        }

        public DataTable getSalaryStructureTable(string sql)
        {
            // Runs the caller's SQL as given with no parameters, returning the first result table
            // or a new empty table when none comes back.
            DataSet resultDataSet = dal.ExecuteDataSet(sql, null);

            if (resultDataSet.Tables.Count > 0)
            {
                return resultDataSet.Tables[0];
            }
            return new DataTable();
        }
    }
}
