/*
 * Wraps TemplateDAL for reading and writing employee templates. Queries build HQL strings with
 * named parameters in a Hashtable and copy the DAL's results into a new List. Every create, update
 * and delete, single or batch, first calls the DAL and then passes the same objects, an EnumCRUD
 * value, needpush and the DAL outcome to a new TemplatePushqueue through SaveData. Single creates
 * first reject duplicates by employee, flag and index. Single updates and deletes first confirm
 * the id exists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.HR;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;
using BelviFen.DAL;
using BelviFen.Log;
using BelviFen.BLL.WDMS;
using BelviFen.DAL.Base;

namespace BelviFen.BLL.HR
{
    /// <summary>
    /// 模版BLL层，类HR_Template的代理
    /// </summary>
    public class TemplateBLL
    {
        /// <summary>
        /// 模版DAL层对象
        /// </summary>
        TemplateDAL templateDAL;

        /// <summary>
        /// 模版BLL层构造函数
        /// </summary>
        public TemplateBLL()
        {
            // One DAL instance is created per BLL object and is shared by every query and write in
            // this class.
            templateDAL = new TemplateDAL();
        }

        /// <summary>
        /// 获取指定员工的模版信息
        /// </summary>
        /// <param name="employee_id">员工ID</param>        
        /// <returns>指定员工的模版信息</returns>
        public List<Template> GetEmployeeTemplate(int employee_id)
        {
            // The query filters through the employee association's id, and employee_id is bound as
            // a named parameter rather than joined into the query text.
            String hql = " from Template t where t.employee.id=:employee_id ";
            Hashtable parameters = new Hashtable();
            parameters.Add("employee_id", employee_id);
            // The DAL result is copied into a fresh list, so an employee with no templates yields
            // an empty list.
            return new List<Template>(templateDAL.GetEntities(hql, parameters));
        }

        /// <summary>
        /// 新增模版记录
        /// </summary>
        /// <param name="template">需要插入的模版记录</param>
        /// <returns>操作结果代码</returns>
        public ErrorCode CreateNewTemplate(Template template, bool needpush = true)
        {
            // The employee id, flag and template_index together must be unique. This check runs
            // outside the try block, so a null template or employee throws to the caller instead
            // of returning Fail.
            if (IsTempateExist(template.employee.id, template.flag, template.template_index))
            {
                return ErrorCode.Duplicate;
            }
            try
            {
                // Create returning null counts as failure.
                bool result = templateDAL.Create(template) != null;

                var tempPush = new TemplatePushqueue();
                // The push step runs whether or not the insert succeeded; the outcome and needpush
                // are handed over for SaveData to act on.
                tempPush.SaveData(template, EnumCRUD.Create, needpush, result);

                return result ? ErrorCode.Success : ErrorCode.Fail;
            }
            catch
            {
                // An exception from either Create or SaveData ends here. A row that was stored but
                // whose push threw is still reported as Fail.
                return ErrorCode.Fail;
            }

        }

        /// <summary>
        /// 新增多个模版，模版信息参数中必须含有biodata的值
        /// </summary>
        public bool BatchCreateTemplate(List<object> templateList, bool needpush = true)
        {
            try
            {
                // The items are plain objects; per the summary, each must carry biodata.
                bool result = templateDAL.BatchAddEntity(templateList);

                var tempPush = new TemplatePushqueue();
                tempPush.SaveData(templateList, EnumCRUD.Create, needpush, result);

                return result;
            }
            catch (Exception e)
            {
                // Only the exception message is logged, and the caller just sees false.
                LogHelper.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 批量修改模板
        /// </summary>
        public bool BatchUpdateTemplate(List<object> templateList, bool needpush = true)
        {
            try
            {
                bool result = templateDAL.BatchUpdateEntity(templateList);

                var tempPush = new TemplatePushqueue();
                // SaveData receives the same list and the batch outcome; it gets no per-item
                // outcome.
                tempPush.SaveData(templateList, EnumCRUD.Update, needpush, result);

                return result;
            }
            catch
            {
                // Exceptions are swallowed without logging, unlike in BatchCreateTemplate.
                return false;
            }
        }

        /// <summary>
        /// 批量删除模板
        /// </summary>
        public int BatchDeleteTemplate(List<object> templateList, bool needpush = true)
        {
            try
            {
                int count = templateDAL.BatchDeleteEntity(templateList);

                var tempPush = new TemplatePushqueue();
                // Any positive count is passed as success. For example, if 2 of 3 rows are
                // deleted, SaveData is still told the batch succeeded.
                tempPush.SaveData(templateList, EnumCRUD.Delete, needpush, count > 0);

                return count;
            }
            catch
            {
                // An exception returns 0, the same value as when nothing was deleted.
                return 0;
            }
        }

        /// <summary>
        /// 修改模版信息
        /// </summary>
        /// <param name="template">需要修改的模版记录</param>
        /// <returns>操作结果代码</returns>
        public ErrorCode UpdateTemplate(Template template, bool needpush = true)
        {
            // The stored copy is loaded only to prove the id exists; the caller's object is what
            // gets written.
            Template _template = GetTemplateByID(template.id);
            if (_template == null) return ErrorCode.NotExist;
            // No try block here, so DAL and push exceptions propagate to the caller.
            bool result = templateDAL.Update(template);

            var tempPush = new TemplatePushqueue();
            tempPush.SaveData(template, EnumCRUD.Update, needpush, result);

            return result ? ErrorCode.Success : ErrorCode.Fail;
        }

        /// <summary>
        /// 删除模版记录
        /// </summary>
        /// <param name="template">需要删除的模版</param>
        /// <returns>操作结果代码</returns>
        public ErrorCode DeleteTemplate(Template template, bool needpush = true)
        {
            Template _template = GetTemplateByID(template.id);
            if (_template == null) return ErrorCode.NotExist;
            // The existence check above turns a missing id into NotExist before any delete is
            // attempted.
            bool result = templateDAL.Delete(template);

            var tempPush = new TemplatePushqueue();
            tempPush.SaveData(template, EnumCRUD.Delete, needpush, result);

            return result ? ErrorCode.Success : ErrorCode.Fail;
        }

        /// <summary>
        /// 是否存在同样值同样index的模版
        /// </summary>
        /// <param name="employee_id">员工ID</param>
        /// <param name="flag">模版标志</param>
        /// <param name="template_index">对应的Index</param>
        /// <returns>返回true代表存在,false代表不存在</returns>
        public bool IsTempateExist(int employee_id, int flag, int template_index)
        {
            // Existence means at least one row matches the employee, flag and index triple.
            return GetTemplateByIndex(employee_id, flag, template_index) != null;
        }

        /// <summary>
        /// 某种模版是否存在
        /// </summary>
        /// <param name="emp_id">员工ID</param>
        /// <param name="flag">模版标志</param>
        /// <returns>返回true代表存在,false代表不存在</returns>
        public bool IsFlagExist(int emp_id, int flag)
        {
            // Loads the whole list for the flag just to test whether it is empty.
            return GetTemplateByFlag(emp_id, flag).Count > 0;

        }

        /// <summary>
        /// 根据特定模版信息获取该模板信息
        /// </summary>
        /// <param name="employee_id">员工ID</param>
        /// <param name="flag">模版标志</param>
        /// <param name="template_index">对应的Index</param>
        public Template GetTemplateByIndex(int employee_id, int flag, int template_index)
        {
            String hql = " from Template t where t.employee.id=:employee_id and t.template_index=:template_index and t.flag=:flag ";
            Hashtable parameters = new Hashtable();
            parameters.Add("employee_id", employee_id);
            parameters.Add("template_index", template_index);
            parameters.Add("flag", flag);
            // FirstOrDefault gives null when nothing matches. If several rows share the triple,
            // the first one the DAL returns is used.
            return new List<Template>(templateDAL.GetEntities(hql, parameters)).FirstOrDefault();
        }

        /// <summary>
        /// 根据模版标志获取该员工的模板信息
        /// </summary>
        /// <param name="emp_id">员工ID</param>
        /// <param name="flag">模版标志</param>
        public List<Template> GetTemplateByFlag(int emp_id, int flag)
        {
            String hql = " from Template t where t.employee.id=:emp_id and t.flag=:flag";
            Hashtable parameters = new Hashtable();
            parameters.Add("emp_id", emp_id);
            parameters.Add("flag", flag);
            return new List<Template>(templateDAL.GetEntities(hql, parameters));
        }

        /// <summary>
        /// 根据特定模版Id获取该模板信息
        /// </summary>
        /// <param name="id">模版Id</param>
        public Template GetTemplateByID(int id)
        {
            // Callers such as UpdateTemplate treat a null result as meaning the id does not exist.
            return templateDAL.GetEntity(id);
        }

        /// <summary>
        /// 获取所有模版信息
        /// </summary>
        [Obsolete("改为一体化模版表")]
        public List<Template> GetAllTemplate()
        {
            // The Obsolete attribute makes the compiler warn at every call site.
            return new List<Template>(templateDAL.FindAll());
        }

        /// <summary>
        /// 检验CardNo重复,仅限于RFCard
        /// </summary>
        public bool IsCardNoExist(string cardNo, int empID)
        {
            // Matches flag 3 templates whose template_str equals the card number and excludes the
            // given employee, so re-saving an employee's own card is not a duplicate. For example,
            // empID 5 checking its own card gets false unless another employee holds it.
            string strSql = @"from Template a where a.flag=3 and a.template_str=:cardNo and a.employee.id!=:empID";
            Hashtable htPlaceholder = new Hashtable();
            htPlaceholder.Add("cardNo", cardNo);
            htPlaceholder.Add("empID", empID);
            List<Template> temList = new List<Template>(templateDAL.GetEntities(strSql, htPlaceholder));
            // Any single match from another employee counts as a duplicate.
            if (temList.Count > 0)
                return true;
            else
                return false;
        }
        /// <summary>
        /// 根据员工id获取相应的模板
        /// </summary>
        public List<Template> GetTempByEmp(int empID)
        {
            string strSql = @"from Template a where a.employee.id=:empID";
            Hashtable htPlaceholder = new Hashtable();
            htPlaceholder.Add("empID", empID);
            return new List<Template>(templateDAL.GetEntities(strSql, htPlaceholder));
        }

        /// <summary>
        /// 根据员工列表获取相应的模板
        /// </summary>
        public List<Template> GetTempByEmplst(List<Employee> emplst)
        {
            // The filtering over the employee list happens entirely inside the DAL.
            return new List<Template>(templateDAL.GetEmployeesTemplate(emplst));
        }

        /// <summary>
        /// 根据员工中间ID获取相应的模板
        /// </summary>
        /// <param name="middlewareID">员工中间ID</param>
        public List<Template> GetTempByEmpMiddlewareID(long middlewareID)
        {
            // Matches on the employee's middleware_id, a long, rather than on the primary id.
            string strSql = @"from Template a where a.employee.middleware_id=:middlewareID";
            Hashtable htPlaceholder = new Hashtable();
            htPlaceholder.Add("middlewareID", middlewareID);
            return new List<Template>(templateDAL.GetEntities(strSql, htPlaceholder));
        }

    }
}
