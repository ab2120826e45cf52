/*
 * Business logic for biometric templates, reading them through a generic data-access object with
 * HQL queries and named parameters and writing them one at a time or in batches. Each write method
 * first calls the data layer, then passes the entity or list, the CRUD kind, the needpush flag and
 * the data-layer outcome to the push queue's SaveData. Before writing, single create checks that
 * no template shares the five-part key, and single update and delete check that the id is stored.
 * Create and the batch methods turn exceptions into error codes, zero or false; single update and
 * delete let them propagate.
 */
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.Base;
using BelviFen.DAL.HR;
using BelviFen.Entities.HR;
using BelviFen.Global.Core;
using BelviFen.BLL.WDMS;
using System;
using System.Collections;
using BelviFen.Log;

namespace BelviFen.BLL.HR
{
    public class BioTemplateBLL
    {
        private BaseDAL<BioTemplate> templateDAL;
        /// <summary>
        /// One queue instance is shared by every write method in this object, and each write
        /// reports its outcome to it.
        /// </summary>
        private BioTemplatePushqueue pushQueue = new BioTemplatePushqueue();

        public BioTemplateBLL()
        {
            templateDAL = new BaseDAL<BioTemplate>();
        }

        /// <summary>
        /// 获取一个员工的指纹信息。
        /// </summary>
        /// <param name="employee_id">员工ID</param>
        /// <returns>返回符合条件的指纹集合</returns>
        public List<BioTemplate> GetEmployeeTemplate(int employee_id)
        {
            string hql = " from BioTemplate t where t.employee.id=:employee_id ";
            Hashtable condition = new Hashtable();
            condition.Add("employee_id", employee_id);
            return new List<BioTemplate>(templateDAL.GetEntities(hql, condition));
        }

        /// <summary>
        /// The templates of the employee with this pin that also meet an HQL condition on t (the
        /// push command task's "t.bio_type='1' and ...").
        /// </summary>
        public List<BioTemplate> GetEmployeeTemplate(string where, string pin)
        {
            // The where text is appended as-is after "and", so it must be a non-empty HQL
            // condition using the alias t; only the pin is bound as a parameter.
            string hql = " from BioTemplate t where t.employee.emp_pin=:pin and " + where;
            Hashtable condition = new Hashtable();
            condition.Add("pin", pin);
            return new List<BioTemplate>(templateDAL.GetEntities(hql, condition));
        }

        /// <summary>
        /// 创建一个员工的指纹信息
        /// </summary>
        /// <param name="template">包含有之前员工指纹信息的对象</param>
        /// <returns>保存成功或失败的信息</returns>
        public ErrorCode CreateNewTemplate(BioTemplate template, bool needpush = true)
        {

            // This check runs outside the try block, so a template with a null employee throws
            // here instead of returning an error code.
            if (IsTempateExist(template.employee.id, template.bio_type, template.version, template.template_no, template.template_no_index))
            {
                return ErrorCode.BioTemplateExist;
            }
            try
            {
                // The data layer's Create signals success by returning a non-null value.
                bool result = templateDAL.Create(template) != null;
                // The queue is called even when the insert failed, and it receives false in that
                // case.
                pushQueue.SaveData(template, EnumCRUD.Add, needpush, result);
                return result ? ErrorCode.NoError : ErrorCode.DBOptionFailed;
            }
            catch
            {
                // Any exception from Create or from the queue ends up here.
                return ErrorCode.DBOptionFailed;
            }
        }

        /// <summary>
        /// 批量创建一个员工的指纹信息
        /// </summary>
        /// <param name="templateList">包含有之前员工指纹信息的对象集</param>
        /// <returns>保存成功或失败的信息</returns>
        public int BatchCreateTemplate(List<object> templateList, bool needpush = true)
        {
            try
            {
                if (templateList == null)
                {
                    return 0;
                }
                //判断模板对象集中的所有对象的员工信息是不是下载到设备之后，在设备上由用户新增的员工模板。
                List<object> tempList = templateList.FindAll(item =>
                {
                    if (item is BioTemplate)
                    {
                        BioTemplate temp = (BioTemplate)item;
                        return (temp.employee != null && temp.employee.id > 0);
                    }
                    return false;
                });
                // If nothing passes the filter, neither the data layer nor the queue is called.
                if (tempList == null || tempList.Count == 0)
                {
                    return 0;
                }
                bool result = templateDAL.BatchAddEntity(tempList);
                // The queue receives only the filtered items that were sent to the data layer.
                pushQueue.SaveData(tempList, EnumCRUD.Add, needpush, result);
                // The count is taken from the filtered list, not from the input, so callers can
                // see how many items were dropped.
                return result ? tempList.Count : 0;
            }
            catch (Exception ex)
            {
                // After logging, a result of 0 can mean null input, no eligible items, a failed
                // batch or an exception.
                LogHelper.Error(ex.Message + ex.StackTrace, null);
                return 0;
            }
        }

        /// <summary>
        /// 批量修改一个员工的指纹信息
        /// </summary>
        /// <param name="templateList">包含有之前员工指纹信息的对象集</param>
        /// <returns>保存成功或失败的信息</returns>
        public bool BatchUpdateTemplate(List<object> templateList, bool needpush = true)
        {
            try
            {
                // Unlike batch create, the list is not filtered and nothing is checked for
                // existence before the update.
                bool result = templateDAL.BatchUpdateEntity(templateList);
                pushQueue.SaveData(templateList, EnumCRUD.Update, needpush, result);
                return result;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 批量删除一个员工的指纹信息
        /// </summary>
        /// <param name="templateList">包含有之前员工指纹信息的对象集</param>
        /// <returns>保存成功或失败的信息</returns>
        public int BatchDeleteTemplate(List<object> templateList, bool needpush = true)
        {
            try
            {
                int result = templateDAL.BatchDeleteEntity(templateList);
                // The delete counts as successful for the queue when at least one row was removed.
                pushQueue.SaveData(templateList, EnumCRUD.Delete, needpush, result > 0);
                return result;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 更新一个员工的指纹信息
        /// </summary>
        /// <param name="template">包含有之前员工指纹信息的对象</param>
        /// <returns>保存成功或失败的信息</returns>
        public ErrorCode UpdateTemplate(BioTemplate template, bool needpush = true)
        {
            // The existence check reloads the template by id, so template.id must refer to a
            // stored row.
            if (GetTemplateByID(template.id) == null)
            {
                return ErrorCode.NoSuchBioTemplate;
            }
            // There is no try block here, so exceptions from Update or the queue reach the caller.
            bool result = templateDAL.Update(template);
            pushQueue.SaveData(template, EnumCRUD.Update, needpush, result);
            return result ? ErrorCode.NoError : ErrorCode.DBOptionFailed;
        }

        /// <summary>
        /// 删除一个员工的指纹信息
        /// </summary>
        /// <param name="template">包含有之前员工指纹信息的对象</param>
        /// <returns>保存成功或失败的信息</returns>
        public ErrorCode DeleteTemplate(BioTemplate template, bool needpush = true)
        {
            if (GetTemplateByID(template.id) == null)
            {
                return ErrorCode.NoSuchBioTemplate;
            }
            bool result = templateDAL.Delete(template);
            pushQueue.SaveData(template, EnumCRUD.Delete, needpush, result);
            return result ? ErrorCode.NoError : ErrorCode.DBOptionFailed;
        }

        /// <summary>
        /// 判断一个指纹是否已经存在
        /// </summary>
        /// <param name="employee_id">员工ID</param>
        /// <param name="bio_type">生物识别类型；指纹为1</param>
        /// <param name="version">版本号，仅当bio_type的值为1的时候有效。值可以为op,10或是null，为null和10时他们的含义相同。</param>
        /// <param name="template_no">在支持指纹手掌的时候指定是几号,指纹一般填写为0</param>
        /// <param name="template_no_index">在支持指纹手掌的时候指定是那一个手指或手掌,0-9/10-12表示常规指纹，13-14为紧急指纹，15为常规掌纹，16为紧急掌纹,指纹一般填写为0</param>
        /// <returns>True存在，False不存在</returns>
        public bool IsTempateExist(int employee_id, int bio_type, string version, int template_no, int template_no_index)
        {
            // For how a null version is matched, see GetTemplateByIndex.
            return GetTemplateByIndex(employee_id, bio_type, version, template_no, template_no_index) != null;
        }

        /// <summary>
        /// Whether the employee already has this template; a stored one lends its id, so the caller
        /// can update it.
        /// </summary>
        public bool IsTempateExist(BioTemplate template)
        {
            BioTemplate stored = GetTemplateByIndex(template.employee.id, template.bio_type, template.version, template.template_no, template.template_no_index);
            if (stored != null)
            {
                // The stored id is copied into the caller's object as a side effect, so that a
                // later UpdateTemplate on it passes the existence check.
                template.id = stored.id;
            }
            return stored != null;
        }

        /// <summary>
        /// 根据指纹的各个属性值，获取一个指纹
        /// </summary>
        /// <param name="employee_id">员工ID</param>
        /// <param name="bio_type">生物识别类型；指纹为1</param>
        /// <param name="version">版本号，仅当bio_type的值为1的时候有效。值可以为op,10或是null，为null和10时他们的含义相同。</param>
        /// <param name="template_no">在支持指纹手掌的时候指定是几号,指纹一般填写为0</param>
        /// <param name="template_no_index">在支持指纹手掌的时候指定是那一个手指或手掌,0-9/10-12表示常规指纹，13-14为紧急指纹，15为常规掌纹，16为紧急掌纹,指纹一般填写为0</param>
        /// <returns>符合条件的指纹</returns>
        public BioTemplate GetTemplateByIndex(int employee_id, int bio_type, string version, int template_no, int template_no_index)
        {
            // Version is compared with equality, and a null version is matched with "is null";
            // a template stored with "10" is not matched by null here.
            string versionClause = version == null ? "t.version is null" : "t.version=:version";
            string hql = " from BioTemplate t where t.employee.id=:employee_id and t.bio_type=:bio_type  and " + versionClause + " and t.template_no=:template_no and t.template_no_index=:template_no_index ";
            Hashtable condition = new Hashtable();
            condition.Add("employee_id", employee_id);
            condition.Add("bio_type", bio_type);
            // The version parameter is bound only when the clause above contains its :version
            // placeholder.
            if (version != null)
            {
                condition.Add("version", version);
            }
            condition.Add("template_no", template_no);
            condition.Add("template_no_index", template_no_index);
            // There is no ORDER BY, so if several rows share the key, which one comes back first
            // depends on the database.
            return templateDAL.GetEntities(hql, condition).FirstOrDefault();
        }

        /// <summary>
        /// 根据指纹的ID,获取一个指纹
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>符合条件的指纹</returns>
        public BioTemplate GetTemplateByID(int id)
        {
            // Update and Delete treat a null result from this lookup as meaning no such template.
            return templateDAL.GetEntity(id);
        }

        /// <summary>
        /// 获取所有的指纹信息
        /// </summary>
        /// <returns>指纹信息集合</returns>
        public List<BioTemplate> GetAllBioTemplate(int bType = -1)
        {
            string hql = " from BioTemplate t ";
            Hashtable condition = null;
            // Only a positive type filters the query; the default of -1, and 0, return templates
            // of every type with a null condition table.
            if (bType > 0)//filter by biotype
            {
                hql = hql + " where t.bio_type=:bType ";
                condition = new Hashtable();
                condition.Add("bType", bType);
            }
            return new List<BioTemplate>(templateDAL.GetEntities(hql, condition));
        }

        /// <summary>
        /// 根据emplst获取指纹信息
        /// </summary>
        public List<BioTemplate> GetTempByEmplst(List<Employee> emplst)
        {
            // All templates are loaded and then filtered in memory against the list, which costs
            // templates × employees comparisons; for example, 1,000 templates and 50 employees
            // make up to 50,000 checks. Every template needs a non-null employee.
            return new List<BioTemplate>(GetAllBioTemplate().FindAll(t => { return emplst.Find(e => { return e.id == t.employee.id; }) != null; }));
        }
    }
}
