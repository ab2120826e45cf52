/*
 * Saves, changes and looks up employee templates such as keypad passwords, cards and fingerprints.
 * Each write runs the DalManager or batch helper call first. Only when that succeeds and needpush
 * is true does it queue the affected templates through PushqueueDAL as "add", "updata" or
 * "delete". Lookups filter by employee, flag and optionally template index; the existence checks
 * are built on those lookups.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using BelviFen.DAL;
using BelviFen.DomainModel.Entities;
using BelviFen.Utils;
using BelviFen.DAL.DLL.system;


namespace BelviFen.DAL.DLL.Employee
{
    public class Template : DalManager<BelviFen.DomainModel.Entities.Template>
    {
        #region 批量新增
        /// <summary>
        /// 批量新增
        /// </summary>
        /// <param name="list_templates"></param>
        /// <returns></returns>
        public bool AddBatchEntities(List<Object> list_templates,bool needpush=true)
        {
            // Save first; only a successful save with needpush set leads to casting and queuing.
            bool result = NHibernateDaoHelper.AddBatchEntity(list_templates);
            if (needpush)
            {
                if (result)
                {
                    PushqueueDAL pushDal = new PushqueueDAL();
                    List<BelviFen.DomainModel.Entities.Template> templist = new List<BelviFen.DomainModel.Entities.Template>();
                    // Every element must be a Template; any other type throws InvalidCastException
                    // during this cast.
                    list_templates.ForEach(i =>
                    {
                        templist.Add((BelviFen.DomainModel.Entities.Template)i);
                    });
                    pushDal.pushentity(templist, "add");
                }
            }
            return result;
        }

        #endregion

         public bool Create(BelviFen.DomainModel.Entities.Template template,bool needpush=true)
        {
            // The template is queued as "add" only when the base create succeeds and needpush is
            // true.
            bool result = base.Create(template);
            if (needpush)
            {
                if (result)
                {
                    //将数据导入推送队列
                    PushqueueDAL pushdata = new PushqueueDAL();
                    pushdata.pushentity(new List<BelviFen.DomainModel.Entities.Template>() { template }, "add");
                }
            }
            return result;
         }
         public bool Delete(BelviFen.DomainModel.Entities.Template template,bool needpush=true)
        {
            // The template is queued as "delete" only when the base delete succeeds and needpush
            // is true.
            bool result = base.Delete(template);
            if (needpush)
            {
                if (result)
                {
                    //将数据导入推送队列
                    PushqueueDAL pushdata = new PushqueueDAL();
                    pushdata.pushentity(new List<BelviFen.DomainModel.Entities.Template>() { template }, "delete");
                }
            }
            return result;
        }

         #region 批量修改

         public bool BatchUpdate(List<Object> listObj, bool needpush = true)
         {
             // The update runs first, and the objects are cast to Template and queued only on
             // success.
             bool result=NHibernateDaoHelper.BatchUpdateEntity(listObj);
             if (needpush)
             {
                 if (result)
                 {
                     //将数据导入推送队列
                     PushqueueDAL pushdata = new PushqueueDAL(); 
                     List<BelviFen.DomainModel.Entities.Template> lsttmp=new List<BelviFen.DomainModel.Entities.Template>();
                     listObj.ForEach(i =>
                     {
                         lsttmp.Add((BelviFen.DomainModel.Entities.Template)i);
                     });
                     pushdata.pushentity(lsttmp, "updata");
                 }
             }

             return result;
         }
         #endregion


         /// <summary>
         /// 修改
         /// </summary>
         /// <param name="template"></param>
         /// <returns></returns>
         public bool Update(BelviFen.DomainModel.Entities.Template template,bool needpush=true)
         {
             // Unlike Employee.Update, this method queues the template only after base.Update
             // reports success.
             bool result = base.Update(template);
             if (needpush)
             {
                 if (result)
                 {
                     //将数据导入推送队列
                     PushqueueDAL pushdata = new PushqueueDAL();
                     pushdata.pushentity(new List<BelviFen.DomainModel.Entities.Template>() { template }, "updata");
                 }
             }
             return result;

         }
        /// <summary>
        /// 根据员工的编号、指定标识（密码-0.卡号-1.指纹-2.脸纹-3)取得模板，如果计数器不为-1则取得固定计数器的模版
        /// </summary>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.Template> GetTemp(int emp_id, int flag, int index)
        {
            string hql = "";
            Hashtable hashtable = new Hashtable();
            // index -1 means any index. Example: GetTemp(5, 2, -1) returns all flag-2 templates of
            // employee 5, while GetTemp(5, 2, 0) returns only the one with template_index 0.
            if (index != -1)
            {
                hql = "from Template a left join fetch a.employee e where e.id=:emp_id and a.flag=:flag and a.template_index=:index";
                hashtable.Add("emp_id", emp_id);
                hashtable.Add("flag", flag);
                hashtable.Add("index", index);
            }
            else
            {
                hql = "from Template a left join fetch a.employee e where e.id=:emp_id and a.flag=:flag";
                hashtable.Add("emp_id", emp_id);
                hashtable.Add("flag", flag);

            }
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Template>(hql, hashtable);
        }


        /// <summary>
        /// 获取所有指纹数据
        /// </summary>
        /// <returns></returns>
        public IList<BelviFen.DomainModel.Entities.Template> GetFingerPrint()
        {
            // Returns flag-2 templates for all employees, without fetching the employee.
            string hql = "from Template a where a.flag=2";
            Hashtable hashtable = new Hashtable();
            return NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Template>(hql, hashtable);
        }

        /// <summary>
        /// 判断员工是否已经存在模板
        /// </summary>
        /// <param name="emp_id"></param>
        /// <param name="flag"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool IsExist(int emp_id, int flag, int index)
        {
            // Uses the same -1 rule as GetTemp, so index -1 asks whether the employee has any
            // template with that flag.
            if (GetTemp(emp_id, flag, index).Count > 0)
                return true;
            else
                return false;
        }

        public bool IsCardNoIsExist(string CardNo, BelviFen.DomainModel.Entities.Employee emp)
        {
            // Looks for templates with flag 3 whose template_str equals CardNo.
            string hql = "from Template a where a.flag=3 and a.template_str=:CardNo";
            //if修改时    与自身不能重复
            if (emp.id != 0)
                hql += " and a.employee.id!=" + emp.id;
            // An emp.id of 0 checks every owner; otherwise the employee's own templates are
            // excluded. A null emp throws. Example: if "1001" belongs only to employee 12, the
            // result is false for emp.id 12 and true for emp.id 0.
            Hashtable hashtable = new Hashtable();
            hashtable.Add("CardNo", CardNo);
            IList<BelviFen.DomainModel.Entities.Template> List = NHibernateDaoHelper.GetEntities<BelviFen.DomainModel.Entities.Template>(hql, hashtable);
            if (List.Count > 0)
                return true;
            else
                return false;


        }
    }
}
