/*
 * Keeps one process-wide Company, which the static constructor loads once by taking the first
 * entry from the company list. The UpdateCompany property can read or replace it, and Get passes
 * its name to report code.
 */
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.DLL.Employee;
using BelviFen.DomainModel.Entities;
namespace BelviFen.UI.Utility
{
    public class CompanyLogo
    {
        static Company cmp;
        static CompanyLogo()
        {
            Companies cmpn = new Companies();
            IList<Company> companies = cmpn.GetCompanies();
            // With no companies, cmp stays null, so Get returns an empty name.
            if (companies.Count > 0)
            {
                cmp = companies.First();
            }
        }

        public static Company UpdateCompany
        {
            get { return cmp; }
            set { cmp = value; }
        }

        /// <summary>
        /// to pass the company name that is to be used in reports
        /// </summary>
        public static void Get(out string companyName)
        {
            companyName = string.Empty;
            try
            {
                if (cmp != null)
                {
                    companyName = cmp.cmp_name;
                }
            }
            catch { }
        }
    }
}
