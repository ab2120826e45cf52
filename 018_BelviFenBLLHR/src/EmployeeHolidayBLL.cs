/*
 * Manages employee holiday records, each tying an employee to a paycode, by passing single and
 * batch create, update, delete and lookup requests to one data-access object built with the
 * instance. Single create and update turn outcomes into ErrorCode values and log exceptions, and
 * update first checks that the record exists. New employees get one record for each qualifying
 * paycode they lack.
 */
using System;
using System.Collections.Generic;
using BelviFen.DAL.HR;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;
using BelviFen.Log;

namespace BelviFen.BLL.HR
{
    public class EmployeeHolidayBLL
    {
        private EmployeeHolidayDAL EmployeeHolidayDal;
        public EmployeeHolidayBLL()
        {
            EmployeeHolidayDal = new EmployeeHolidayDAL();
        }

        /// <summary>
        /// Returns NOT_EXIST when no stored record has the given Id; a null argument throws inside
        /// the try and yields FAIL.
        /// </summary>
        public ErrorCode UpdateEmployeeHoliday(EmployeeHoliday employeeHoliday)
        {
            try
            {
                if (GetEmployeeHolidayModel(employeeHoliday.Id) == null)
                {
                    return ErrorCode.NOT_EXIST;
                }
                if (EmployeeHolidayDal.Update(employeeHoliday))
                {
                    return ErrorCode.SUCCESS;
                }
                else
                {
                    return ErrorCode.FAIL;
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return ErrorCode.FAIL;
            }
        }

        /// <summary>
        /// Deletes every holiday row for the paycode id by running a raw SQL statement, not through
        /// entity mapping.
        /// </summary>
        public void DeleteEmployeeHolidayBypayCode(int pID)
        {
            string sql = string.Empty;
            sql = string.Format(" delete from hr_employeeholiday  where paycode_id={0}", pID);
            EmployeeHolidayDal.CreateSQLQuery(sql);
        }

        /// <summary>
        /// Catches and logs errors, returning false instead of throwing.
        /// </summary>
        public bool BatchUpdateEmployeeHoliday(List<object> employeeHolidayList)
        {
            try
            {
                return this.EmployeeHolidayDal.BatchUpdateEntity(employeeHolidayList);
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Unlike the other write methods, this has no try/catch, so exceptions reach the caller.
        /// </summary>
        public bool BatchCreateEmployeeHoliday(List<EmployeeHoliday> employeeHolidays)
        {
            List<object> objList = new List<object>();
            employeeHolidays.ForEach(t => { objList.Add(t); });
            return this.EmployeeHolidayDal.BatchAddEntity(objList);
        }

        public ErrorCode CreateEmployeeHoliday(EmployeeHoliday employeeHoliday)
        {
            try
            {
                if (EmployeeHolidayDal.Create(employeeHoliday) != null)
                {
                    return ErrorCode.SUCCESS;
                }
                else
                {
                    return ErrorCode.FAIL;
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e.Message);
                return ErrorCode.FAIL;
            }
        }

        public EmployeeHoliday GetEmployeeHolidayModel(int holiday_id)
        {
            return EmployeeHolidayDal.GetEntity(holiday_id);
        }

        /// <summary>
        /// With no paycode, returns all records for the employee; otherwise narrows to that
        /// paycode.
        /// </summary>
        public List<EmployeeHoliday> GetAllEmployeeHoliday(int employeeid, string paycodeid = "")
        {
            string wherestring = string.Empty;
            if (string.IsNullOrEmpty(paycodeid))
            {
                wherestring = string.Format("from EmployeeHoliday H where H.Employee.id={0}", employeeid);
            }
            else
            {
                int paycode;
                // Input is trimmed before parsing, so " 12 " queries paycode 12; a non-numeric
                // value such as "abc" returns an empty list without querying.
                if (!int.TryParse(paycodeid.Trim(), out paycode))
                {
                    return new List<EmployeeHoliday>();
                }
                wherestring = string.Format("from EmployeeHoliday H where H.Employee.id={0} and H.Paycode.id={1}", employeeid, paycode);
            }
            return new List<EmployeeHoliday>(EmployeeHolidayDal.GetEntities(wherestring));
        }

        public List<EmployeeHoliday> GetAll()
        {
            return new List<EmployeeHoliday>(EmployeeHolidayDal.FindAll());
        }


        /// <summary>
        /// Only paycodes with pc_code above 10 qualify: 11 is included, 10 is not.
        /// </summary>
        public void AddEmpHDayWhenNewEmp(Employee emp)
        {
            var paycodelist = new PaycodeBLL().GetAllPaycode().FindAll(p => p.pc_code > 10);

            List<object> ids = new List<object>();

            // Collects the employee's existing paycode ids so that repeated calls create no
            // duplicates.
            var temlist = GetAllEmployeeHoliday(emp.id);
            foreach (var v in temlist)
            {
                ids.Add(v.Paycode.id);
            }

            if (paycodelist.Count > 0)
            {
                foreach (var p in paycodelist)
                {
                    if (!ids.Contains(p.id))
                    {
                        var model = new EmployeeHoliday()
                        {
                            Employee = emp,
                            Paycode = p
                        };
                        // The result is not checked, so one failed create does not stop the rest.
                        CreateEmployeeHoliday(model);
                    }
                }
            }
        }

    }
}
