/*
 * Reads, batch-creates and batch-updates payroll item settings through a BaseDAL for PayrollItems;
 * the batch methods pass the DAL's result, or any exception it throws, straight through to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.Base;
using BelviFen.Entities.Salary;

namespace BelviFen.BLL.Salary
{
    public class SalarySettingsBLL
    {
        BaseDAL<PayrollItems> DAL;
        public SalarySettingsBLL()
        {
            this.DAL = new BaseDAL<PayrollItems>();
        }

        public List<PayrollItems> GetAllItems()
        {
            return this.DAL.FindAll().ToList<PayrollItems>();
        }

        public bool batchCreateItems(List<Object> items)
        {
            return DAL.BatchAddEntity(items);
        }

        public bool batchUpdateItems(List<Object> items)
        {
            return DAL.BatchUpdateEntity(items);
        }
    }
}
