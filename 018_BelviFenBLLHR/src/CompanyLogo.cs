/*
 * Keeps one company in a static field and serves its display name and report logo from it. The
 * static constructor fills the field with the first company CompanyBLL lists, which runs a
 * database read the first time the class is used, and UpdateCompany replaces it later. With no
 * companies the field stays null, and Get returns an empty name, no logo, false and null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.BLL.HR;
using BelviFen.Entities.HR;
using BelviFen.Global.Utilities;
using System.Drawing;
using BelviFen.Log;
using System.Reflection;

namespace BelviFen.BLL.HR
{
    public class CompanyLogo
    {
        private static Company cmp;
        static CompanyLogo()
        {
            CompanyBLL companyBLL = new CompanyBLL();
            IList<Company> comlist = companyBLL.GetAllCompany();
            if (comlist.Count > 0)
            {
                cmp = comlist.First();
            }
        }

        public static Company UpdateCompany
        {
            get
            {
                return cmp;
            }
            set
            {
                cmp = value;
            }
        }

        public static Company Get(out string companyName, out Image cmpLogo, out bool showLogo)
        {
            cmpLogo = null;
            showLogo = false;
            companyName = string.Empty;
            try
            {
                if (cmp != null)
                {
                    //主页中公司显示的是全称
                    companyName = cmp.cmp_name;
                    showLogo = cmp.cmp_showlogoInreport;
                    if (cmp.cmp_showlogoInreport)
                    {
                        // Logo bytes are converted only when the report flag is set; if conversion
                        // throws, the error is logged and the logo stays null while the name and
                        // flag already set are kept.
                        cmpLogo = ImageConvertor.FromBytes(cmp.cmp_logo);
                    }
                    else
                    {
                        cmpLogo = null;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(MethodBase.GetCurrentMethod().Name + ":" + ex.Message, ex);
            }
            return cmp;
        }
    }
}
