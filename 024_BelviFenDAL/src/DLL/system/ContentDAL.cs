/*
 * Keeps one Content record holding the license limits and expiry, creating it when none exists and
 * updating it otherwise.
 */
using System;
using System.Collections.Generic;
using BelviFen.DomainModel.Entities;

namespace BelviFen.DAL.DLL.system
{
    public class ContentDAL : DalManager<BelviFen.DomainModel.Entities.Content>
    {
        /// <summary>
        /// 更新LicenseNo表
        /// </summary>
        /// <param name="users"></param>
        /// <param name="devices"></param>
        /// <param name="days"></param>
        /// <param name="date"></param>
        /// <param name="licenseType"></param>
        /// <returns></returns>
        public bool UpdateContent(int users, int devices, int days, DateTime date, int licenseType)
        {
            // Only the first stored Content is written; any further rows are left as they are.
            List<Content> li = new List<Content>(FindAll());
            if (li.Count == 0)
            {
                BelviFen.DomainModel.Entities.Cont cont = new Cont();
                cont.devicelimit = devices;
                cont.emplimit = users;
                // Expiry is date plus days, keeping the time of day; days = 30 gives the moment 30
                // days after date, and a negative value moves it earlier.
                cont.expireddate = date.AddDays(days);
                cont.licensetype = licenseType;

                Content c = new Content();
                c.content = cont;
                return Create(c);
            }
            else
            {
                Content c = li[0];
                // The existing Cont object is changed in place and assigned back, then Update
                // saves the whole Content.
                Cont cont = c.content;
                cont.devicelimit = devices;
                cont.emplimit = users;
                cont.expireddate = date.AddDays(days);
                cont.licensetype = licenseType;
                c.content = cont;

                return Update(c);
            }
        }
    }
}
