/*
 * Reads Template rows, either those that belong to a list of employees or pages and counts split
 * by template_type, where the value 99 forms one set and every other value the other. The employee
 * lookup logs and rethrows NHibernate failures. The paging and counting methods swallow every
 * exception and return an empty list or zero instead. Every method disposes its session before
 * returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.Base;
using BelviFen.Entities.HR;

namespace BelviFen.DAL.HR
{
    /// <summary>
    /// 定义模板的数据操作
    /// </summary>
    public class TemplateDAL : BaseDAL<Template>
    {
        /// <summary>
        /// 根据员工列表查询模版
        /// </summary>
        /// <param name="emplst">员工列表</param>
        public IList<Template> GetEmployeesTemplate(List<Employee> emplst)
        {
            NHibernate.ISession session = SessionManager.GetSession();
            try
            {
                IList<Template> tp;
                // A null list becomes empty and, unlike the shift lookups, still goes through the
                // IN restriction instead of being treated as no filter.
                emplst = emplst ?? new List<Employee>();
                if (emplst.Count < 950)
                {
                    // This path applies no ordering, while the in-memory path below returns
                    // templates ordered by id.
                    tp = session.QueryOver<Template>().WhereRestrictionOn(p => p.employee).IsInG(emplst).List();
                }
                else
                {
                    List<Template> tempList = new List<Template>();
                    List<Template> allTemplates = session.QueryOver<Template>().OrderBy(e => e.id).Asc.List().ToList<Template>();
                    allTemplates.ForEach(t =>
                    {
                        // A template is kept when its employee id appears in emplst, found by a
                        // linear scan for each template.
                        var item = emplst.Find(a => a.id == t.employee.id);
                        if (item != null)
                        {
                            tempList.Add(t);
                        }
                    });
                    tp = tempList;
                }
                
                return tp;
            }
            catch (NHibernate.HibernateException e)
            {
                Log.LogHelper.Error(e.Message, e);
                throw e;
            }
            finally
            {
                if (session != null)
                    session.Dispose();
            }    
        }
        /// <summary>
        /// 分页取的人脸模板信息
        /// </summary>
        public List<Template> GetFaceByPage(int page, int pageSize)
        {
            List<Template> IList = new List<Template>();
            using (var ss = SessionManager.GetSession())
            {
                try
                {
                    // Pages are 1-based: page 3 with pageSize 20 skips 40 rows and returns rows 41
                    // to 60 in id order.
                    int begin = (page - 1) * pageSize;
                    IList = ss.QueryOver<Template>().Where(p => p.template_type == 99).OrderBy(p => p.id).Asc.Skip(begin).Take(pageSize).List().ToList();
                }
                catch
                {

                } 
                // Returns an empty list both on failure and for a page past the last row.
                return IList;
            }
        }
        /// <summary>
        /// 分页取的指纹信息
        /// </summary>
        public List<Template> GetTemplateByPage(int page,int pageSize)
        {
            List<Template> IList = new List<Template>();
            using (var ss = SessionManager.GetSession())
            {
                try
                {
                    int begin = (page - 1) * pageSize;
                    // Same paging as the face query, over the rows whose template_type is not 99.
                    IList = ss.QueryOver<Template>().Where(p => p.template_type != 99).OrderBy(p=>p.id).Asc.Skip(begin).Take(pageSize).List().ToList();
                }
                catch
                {

                }
                return IList;
            }
          
        }
        /// <summary>
        /// 取的人脸总数
        /// </summary>
        public int GetFaceCount()
        {
            int count = 0;
            using (var ss = SessionManager.GetSession())
            {
                try
                {
                    // Counts the same rows that GetFaceByPage pages through; 45 rows with pageSize
                    // 20 make three pages, and the last holds 5.
                    count = ss.QueryOver<Template>().Where(p => p.template_type == 99).RowCount();
                }
                catch
                {

                }               
                return count;
            }
        }

        /// <summary>
        /// 取的指纹记录总数
        /// </summary>
        public int GetTemplateCount()
        {
            int count = 0;
            using (var ss = SessionManager.GetSession())
            {
                try
                {
                    // Counts the rows that GetTemplateByPage pages through; a failure reports 0.
                    count = ss.QueryOver<Template>().Where(p => p.template_type != 99).RowCount();
                }
                catch
                {

                }                
                return count;
            }

        }
    }
}
