/*
 * Declares a class of static per-entity transfer methods, each taking a destination and a source
 * NHibernate ISessionFactory, in that order, and returning a bool. As written, every Transfer
 * method returns true without opening a session on either factory, and GetFromSessionFactory
 * returns null for any DatabaseKind. The class also holds a DatabaseKind field set to MSSQL and
 * thirteen static entity lists. All of these are shared by every caller in the process.
 */
using System.Collections.Generic;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Criterion;
using BelviFen.DAL;
using BelviFen.DomainModel.Entities;
using BelviFen.Language;
using DevExpress.XtraWizard;
using DevExpress.XtraEditors;

namespace BelviFen.DBTT
{
    /// <summary>
    /// Every member is static, so the class is never instantiated for its state, and the fields
    /// below are shared across all call sites.
    /// </summary>
    public class TransferData
    {
        /// <summary>
        /// Starts as MSSQL, the first DatabaseKind member and so value 0; being static, one value
        /// serves the whole process.
        /// </summary>
        private static DatabaseKind dbkind=DatabaseKind.MSSQL;
        /// <summary>
        /// Each of these thirteen lists, Payclass through HolidayDetails, is created empty when the
        /// type initializes and lives as long as the process.
        /// </summary>
        private static List<Payclass> payclassList = new List<Payclass>();
        private static List<Paycode> paycodeList = new List<Paycode>();
        private static List<Workcode> workcodeList = new List<Workcode>();
        private static List<Break> breakList = new List<Break>();
        private static List<HolidayType> holidayTypeList = new List<HolidayType>();
        private static List<Schedule> scheduleList = new List<Schedule>();
        private static List<Shift> shiftList = new List<Shift>();
        private static List<Department> departmentList = new List<Department>();
        private static List<Employee> employeeList = new List<Employee>();
        private static List<Terminal> terminalList = new List<Terminal>();
        private static List<Role> roleList = new List<Role>();
        private static List<User> userList = new List<User>();
        private static List<HolidayDetails> holidayList = new List<HolidayDetails>();

        /*
         * Get FromSessionFactory
         */
        public static ISessionFactory GetFromSessionFactory(DatabaseKind databasekind)
        {
            // Returns null for every DatabaseKind, including MSSQL, MYSQL and ORACLE. Passing that
            // result on as the source factory does not throw in the Transfer methods, because they
            // never dereference it.
            return null;
        }

        /// <summary>
        /// Destination comes first and source second here and in every method below; both are
        /// ISessionFactory, so swapped arguments at a call site compile without complaint.
        /// </summary>
        public static bool TransferConfig(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            // Returns true without touching either factory, so true does not show that any rows
            // were read or written.
            return true;
        }

        public static bool TransferWorkstate(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferWorkcode(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferPaycode(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferPayclass(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferShift(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        /// <summary>
        /// Same contract as the others: true for any pair of factories, null included.
        /// </summary>
        public static bool TransferShiftRound(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferBreak(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferBreakshift(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferHolidayType(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferHolidayDetail(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferSchedule(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferScheduleDetail(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferGroup(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferEmployeeGroupItem(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferCompany(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferCompanyHoliday(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferDepartment(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        /// <summary>
        /// A true result here says nothing about how many employees exist in either database; no
        /// query runs.
        /// </summary>
        public static bool TransferEmployee(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferEmployeeGroup(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferTerminal(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferTemplate(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferReportTemplate(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        /// <summary>
        /// Neither factory is read, so this returns immediately with true whatever the source
        /// holds.
        /// </summary>
        public static bool TransferPunches(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferDayDetail(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferDaySummary(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferExceptionAssign(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferSalarySoftware(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferSalaryExport(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferMenu(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferPrivilege(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferRole(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        /// <summary>
        /// Like the rest of the class, the result is fixed at true and does not depend on its
        /// inputs.
        /// </summary>
        public static bool TransferUser(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        public static bool TransferUserRole(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }

        /// <summary>
        /// The last transfer method; since each one returns true, a caller that stops at the first
        /// false runs through all of them.
        /// </summary>
        public static bool TransferRolePrivilege(ISessionFactory _ToSessionFactory, ISessionFactory _FromSessionFactory)
        {
            return true;
        }
    }
}
