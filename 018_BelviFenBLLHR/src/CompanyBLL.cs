/*
 * Business logic for companies over CompanyDAL: it reads, creates and updates companies, and loads
 * a company's holiday, pay-class and attendance-rule collections through fetch joins.
 * GetMainFields returns lightweight Company objects whose names are translated through the
 * language resources loaded in the constructor. A successful UpdateCompany also replaces the
 * company cached by CompanyLogo, so the name and logo it serves follow the edit.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.HR;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;
using BelviFen.Language;
using BelviFen.Entities.Attendance;
using BelviFen.BLL.WDMS;

namespace BelviFen.BLL.HR
{
    public class CompanyBLL
    {
        private CompanyDAL companyDAL;
        /// <summary>
        /// The language resources are loaded once per instance and used only by GetMainFields to
        /// translate company names.
        /// </summary>
        protected ResourcesManagement crm;

        public CompanyBLL()
        {
            companyDAL = new CompanyDAL();
            crm = Language.Language.GetLanguageRes();
        }

        /// <summary>
        /// 获取公司基本信息
        /// </summary>
        public List<Company> GetMainFields()
        {
            // Only the first three columns are read back: index 0 is the id, 1 the code and 2 the
            // name.
            string sql = " select c.id,c.cmp_code,c.cmp_name,c.cmp_logo,c.cmp_email,c.cmp_website from Company c";
            List<object[]> lists = new List<object[]>(companyDAL.GetMainFields(sql, null));
            List<Company> resultList = new List<Company>();
            string tempString = string.Empty;
            string realLang = string.Empty;
            foreach (object[] objs in lists)
            {
                tempString = (string)objs[2];
                // The stored name is used as a resource key, and when there is no translation the
                // stored name itself is kept; for example, a name with no entry in the resources
                // is shown unchanged.
                realLang = crm.GetString(tempString, "");
                if (string.IsNullOrEmpty(realLang))
                {
                    realLang = tempString;
                }
                Company cmp = new Company();
                cmp.cmp_name = realLang;
                // This is an unboxing cast, so the id column must come back as an int.
                cmp.id = (int)objs[0];
                cmp.cmp_code = (string)objs[1];
                resultList.Add(cmp);
            }
            lists.Clear();
            return resultList;
        }

        /// <summary>
        ///  获取公司列表
        /// </summary>
        public List<Company> GetAllCompany()
        {
            return new List<Company>(companyDAL.FindAll());
        }

        /// <summary>
        /// 获取第一个公司
        /// </summary>
        public Company GetFirstCompany()
        {
            // Only holidayList is fetched eagerly; the other two joins are not fetched, and
            // distinct collapses the duplicate rows the joins produce into one Company each.
            // Without ORDER BY, which company counts as first is up to the database.
            string hql = "select distinct c from Company c left join fetch c.holidayList hoList"
                       + "  left join c.payclassList pcList "
                       + " left join c.attendanceRuleList attRuleList ";
            global::System.Collections.Generic.IList<Company> list = companyDAL.GetEntities(hql, null);
            if (list != null)
            {
                return list.ToList().FirstOrDefault();
            }
            return null;
        }

        /// <summary>
        /// The pay period of a month given as "MM/yyyy": its first day to its last second (the
        /// company keeps no pay cycle of its own).
        /// </summary>
        public void GetPayPeriod(string month, out global::System.DateTime start, out global::System.DateTime end)
        {
            // ParseExact with the invariant culture throws a FormatException for any other format;
            // end is one second before the next month starts, for example the 31st at 23:59:59 in
            // a 31-day month.
            start = global::System.DateTime.ParseExact(month, "MM/yyyy", global::System.Globalization.CultureInfo.InvariantCulture);
            end = start.AddMonths(1).AddSeconds(-1);
        }

        /// <summary>
        /// 获取默认公司
        /// </summary>
        public Company GetDefaultCompany()
        {
            // This uses FindAll, a different query from GetFirstCompany, so the two may not return
            // the same company.
            return GetAllCompany().FirstOrDefault();
        }

        /// <summary>
        /// 根据ID获取公司
        /// </summary>
        /// <param name="cmp_id">公司ID</param>
        public Company GetCompanyByID(int cmp_id)
        {
            return companyDAL.GetEntity(cmp_id);
        }

        /// <summary>
        /// 修改公司信息
        /// </summary>
        public ErrorCode UpdateCompany(Company company)
        {
            try
            {
                // Exceptions from this lookup or from the update both become DBOptionFailed.
                if (GetCompanyByID(company.id) == null)
                {
                    return ErrorCode.CompanyNotExist;
                }
                bool result = companyDAL.Update(company);
                if (result)
                {
                    // Only a successful update refreshes the static company that CompanyLogo
                    // serves.
                    CompanyLogo.UpdateCompany = company;
                }
                return result ? ErrorCode.NoError : ErrorCode.DBOptionFailed;
            }
            catch
            {
                return ErrorCode.DBOptionFailed;
            }
        }

        /// <summary>
        /// 创建公司信息
        /// </summary>
        public ErrorCode CreateCompany(Company company)
        {
            try
            {
                return companyDAL.Create(company) != null ? ErrorCode.NoError : ErrorCode.DBOptionFailed;
            }
            catch
            {
                return ErrorCode.DBOptionFailed;
            }
        }

        public int GetMaxCode()
        {
            // The maximum is taken over the codes cast to integers, so "10" ranks above "9",
            // whereas a string maximum would pick "9".
            return companyDAL.CreateQuery(" select max(cast(c.cmp_code as int)) from Company c ", 1);
        }

        public Company GetCompanyByCode(string code)
        {
            string hql = " from Company c where c.cmp_code=:code ";
            Hashtable condition = new Hashtable();
            condition.Add("code", code);
            // When more than one company has the code, the first row returned is used.
            return companyDAL.GetEntities(hql, condition).FirstOrDefault();
        }

        /// <summary>
        /// 获取公司的假期规则
        /// </summary>
        /// <param name="company_id">公司ID</param>
        public List<HolidayDetails> GetCompanyHolidayByCompanyID(int company_id)
        {
            // The fetch join loads the holiday collection together with the company in one query.
            string hql = " from Company c left join fetch c.holidayList hc where c.id=:company_id ";
            Hashtable condition = new Hashtable();
            condition.Add("company_id", company_id);
            Company company = companyDAL.GetEntities(hql, condition).FirstOrDefault();
            if (company == null)
            {
                // An unknown company id gives an empty list, not null; the two methods below
                // behave the same way.
                return new List<HolidayDetails>();
            }
            return new List<HolidayDetails>(company.holidayList);
        }

        /// <summary>
        /// 获取公司的OT设定
        /// </summary>
        /// <param name="company_id">公司ID</param>
        public List<Payclass> GetCompanyOTSetting(int company_id)
        {
            // This works like the holiday lookup, but fetches the pay-class collection.
            string hql = " from Company c left join fetch c.payclassList hc where c.id=:company_id ";
            Hashtable condition = new Hashtable();
            condition.Add("company_id", company_id);
            Company company = companyDAL.GetEntities(hql, condition).FirstOrDefault();
            if (company == null)
            {
                return new List<Payclass>();
            }
            return new List<Payclass>(company.payclassList);
        }

        /// <summary>
        /// 获取公司的考勤规则
        /// </summary>
        /// <param name="company_id">公司ID</param>
        public List<AttendanceRule> GetCompanyAttendanceRule(int company_id)
        {
            // This works like the holiday lookup, but fetches the attendance-rule collection.
            string hql = " from Company c left join fetch c.attendanceRuleList hc where c.id=:company_id ";
            Hashtable condition = new Hashtable();
            condition.Add("company_id", company_id);
            Company company = companyDAL.GetEntities(hql, condition).FirstOrDefault();
            if (company == null)
            {
                return new List<AttendanceRule>();
            }
            return new List<AttendanceRule>(company.attendanceRuleList);
        }
    }
}
