using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Data.Common;

using BelviFen.Entities.HR;
using BelviFen.BLL.HR;
using BelviFen.Entities.Terminals;
using BelviFen.BLL.Terminal;
using BelviFen.DAL.Push;
using BelviFen.Entities.Push;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;

using BelviFen.Log;
using BelviFen.Global.Utils;
using BelviFen.Entities.Report;
using BelviFen.Entities.Report.Dynamic;
using BelviFen.Language;
using BelviFen.BLL.Report;

namespace BelviFen
{
    /// <summary>
    /// 数据库修改工具类
    /// </summary>
    public class CheckDataBaseUtil
    {
        /// <summary>
        /// Resource source for report titles; it is null until CheckDataBaseMethod sets it, so
        /// AddReportFromVN must only run after that.
        /// </summary>
        ResourcesManagement crm;

        /// <summary>
        /// The steps run in a fixed order: employee repair first, then the column moves, then the
        /// version-gated block. Errors inside the first two are logged and do not stop the rest.
        /// </summary>
        public void CheckDataBaseMethod(ResourcesManagement _crm)
        {
            // Must be set before CheckReportFromVN, whose AddReportFromVN calls crm.GetString.
            crm = _crm;
            //临时处理：修正无效人员
            InitInvalidPerson();

            //修正设备命令表字段名
            CheckPushDeviceCmd();

            // Joins the two version constants with a dot; with the values the next check requires,
            // NewVersion is "3.3.0.0.0".
            String NewVersion = string.Format("{0}.{1}", BelviFen.Global.Core.BaseConstant.Soft_Version3.Trim(), BelviFen.Global.Core.BaseConstant.Soft_Version4.Trim());
            if (NewVersion != Global.Utilities.AppSettingHelper.GetSoftwareVersion() && BelviFen.Global.Core.BaseConstant.Soft_Version3.Trim() == "3.3.0.0" && BelviFen.Global.Core.BaseConstant.Soft_Version4.Trim() == "0")
            {
                //3.3版本  新增 内置报表 - 基本考勤信息汇总表、详细考勤信息报表、全勤奖报表
                CheckReportFromVN();

                //400查询统计项
                BelviFen.BLL.System.SystemInitialization.CheckAndInitlizeStatisticsItem(true);

                // Saved after both steps. CheckReportFromVN logs its own errors, so a failure
                // there does not stop the save. If CheckAndInitlizeStatisticsItem throws, the
                // version is not saved and the block runs again on the next start.
                BelviFen.Global.Utilities.AppSettingHelper.SetSoftwareVersion(NewVersion);
            }
        }

        /// <summary>
        /// 初始化错误部门数据
        /// </summary>
        public void InitInvalidDepartment()
        {
            // Any exception is logged under the method name. Batches already saved before the
            // failure stay saved.
            try
            {
                DepartmentBLL bll = new DepartmentBLL();
                List<Department> sourceList = bll.GetAllDepartmentWithourFilter();
                // No departments means there is nothing to check.
                if (sourceList == null || sourceList.Count < 1) { return; }

                // Departments that need a new code, keyed by id. Codes are handed out only in the
                // final renumbering pass, so adding to this list just marks a department.
                Dictionary<int, Department> updateList = new Dictionary<int, Department>();//需更新部门列表：id->部门信息

                // Groups departments by parent code so the cycle check can walk from a parent code
                // down to its children.
                Dictionary<int, Dictionary<int, Department>> depParentCode_depIdAndInfoList = new Dictionary<int, Dictionary<int, Department>>();//当前部门：上级部门编码->【部门ID->部门信息】
                // Holds the first department seen for each code; it is used to spot duplicates and
                // to find parent codes that no department owns.
                Dictionary<int, Department> dep_codeToInfo = new Dictionary<int, Department>(); //当前部门：部门编码->部门信息
                foreach (Department dept_or in sourceList)
                {
                    Department model = dept_or;

                    // With isAdd false, this call only creates the default department when the id
                    // is 0 or negative; nothing is queued.
                    AddUpadteDepartment(ref model, ref updateList, bll, false);
                    // Departments with a code below 1 are left out of every index below, so they
                    // are neither grouped nor checked for cycles.
                    if (model.dept_code >= 1)
                    {
                        if (!dep_codeToInfo.ContainsKey(model.dept_code))
                        {
                            #region 部门：部门编码
                            dep_codeToInfo.Add(model.dept_code, model);
                            #endregion
                        }
                        else
                        {
                            #region 部门：如果同一部门编码存在多个，只对其编码重设
                            // On a duplicate code, the department seen first keeps it. For
                            // example, if ids 5 and 9 both have code 3 and id 5 comes first, id 9
                            // gets code 0 and is queued for a free code.
                            Department model_tmp = dep_codeToInfo[model.dept_code];
                            // Equal ids mean the same department was listed twice, which is not a
                            // duplicate.
                            if (model_tmp.id != model.id)
                            {
                                model.dept_code = 0;

                                AddUpadteDepartment(ref model, ref updateList, bll, true);
                            }
                            #endregion
                        }

                        #region 检查：上级部门不能是本部门或下级
                        if (model.dept_parentcode < 0)//-1是默认部门的编码，上级部门不能是-1，默认为0
                        {
                            // A negative parent code becomes 0 on the object only; it reaches the
                            // database only if this department is saved later in one of the
                            // batches.
                            model.dept_parentcode = 0;
                        }
                        else if (model.dept_code == model.dept_parentcode)
                        {
                            // A department that names itself as parent is queued; renumbering then
                            // gives it a new code while its parent code stays, which breaks the
                            // self-link.
                            AddUpadteDepartment(ref model, ref updateList, bll, true);
                        }
                        #endregion

                        #region 当前部门：上级部门编码->【部门ID->部门信息】
                        Dictionary<int, Department> row_o = new Dictionary<int, Department>();
                        // isAdd is false here, so a department with a code of at least 1 is not
                        // queued. The renumbering pass only reassigns codes for the faulty ones.
                        AddUpadteDepartment(ref model, ref updateList, bll, false);
                        // The first child seen for a parent code creates the group; later children
                        // join the existing group once per id.
                        if (!depParentCode_depIdAndInfoList.ContainsKey(model.dept_parentcode))
                        {                            
                            row_o.Add(model.id, model);
                            depParentCode_depIdAndInfoList.Add(model.dept_parentcode, row_o);
                        }
                        else
                        {
                            row_o = depParentCode_depIdAndInfoList[model.dept_parentcode];

                            if (row_o == null) { row_o = new Dictionary<int, Department>(); }

                            if (!row_o.ContainsKey(model.id))
                            {
                                row_o.Add(model.id, model);
                            }
                        }
                        #endregion
                    }
                }

                #region 添加父节点为0值

                if (dep_codeToInfo.ContainsKey(0))
                {
                    dep_codeToInfo.Add(0, new Department());
                }

                #endregion

                #region 【深度异常检查】检查死锁和修改孤立部门的上级部门为默认值0

                //检查死锁和修改上级部门为默认值0
                Dictionary<int, bool> temp;
                // Holds orphan departments whose parent is reset to 0 and that are not already
                // queued for renumbering; they are saved in one batch after this loop.
                Dictionary<int, object> tmpUpdate = new Dictionary<int, object>();
                if (depParentCode_depIdAndInfoList != null && depParentCode_depIdAndInfoList.Count > 0)
                {
                    foreach (var codeIdAndInfo in depParentCode_depIdAndInfoList)
                    {
                        // Empty groups have no children to check.
                        if (codeIdAndInfo.Value == null || codeIdAndInfo.Value.Count < 1) { continue; }

                        // A parent code that no department owns makes every child in the group an
                        // orphan.
                        if (!dep_codeToInfo.ContainsKey(codeIdAndInfo.Key))//孤立部门，即父部门编码没有实际部门
                        {
                            foreach (var codeIdAndInfo_One in codeIdAndInfo.Value.Values)
                            {
                                if (!tmpUpdate.ContainsKey(codeIdAndInfo_One.id))
                                {
                                    //修改孤立部门的上级部门为默认值0
                                    if (updateList.ContainsKey(codeIdAndInfo_One.id))
                                    {
                                        // An orphan that is already queued has its parent changed
                                        // on the queued object, so the renumbering save writes it;
                                        // it is not saved twice.
                                        updateList[codeIdAndInfo_One.id].dept_parentcode = 0;
                                    }
                                    else
                                    {
                                        codeIdAndInfo_One.dept_parentcode = 0;
                                        tmpUpdate.Add(codeIdAndInfo_One.id, codeIdAndInfo_One);
                                    }
                                }
                            }
                            // Orphan groups skip the cycle walk because their parent link has just
                            // been cut.
                            continue;
                        }

                        //检查死锁
                        temp = new Dictionary<int, bool>();
                        // The walk starts with the group's parent code already marked, so a
                        // descendant carrying that code is caught as a loop back to the start.
                        temp.Add(codeIdAndInfo.Key, true);
                        // Any department found in a loop gets code 0 and is added to updateList
                        // for renumbering.
                        CheckDeadlockDepartment(codeIdAndInfo.Value, depParentCode_depIdAndInfoList, ref temp, ref updateList);
                    }

                    //save
                    SaveUpdateDepartment(tmpUpdate.Values.ToList(), bll);
                }

                #endregion

                #region 检查部门编码是否都已设置，并与子级别部门编码不能重复

                // max_Code ends one above the highest code seen, and codes after that are handed
                // out from there once the free codes run out.
                int max_Code = 0;//重设临时变量的初值
                Dictionary<int, bool> flag = new Dictionary<int, bool>();//未使用的部门编码
                for (int i = 0; i < dep_codeToInfo.Count; i++)
                {
                    // Codes are visited in the dictionary's enumeration order, which is not
                    // guaranteed to be sorted. Every code at or above the running max_Code first marks
                    // the gap below it as free, and later codes remove themselves from that free
                    // set.
                    int code = dep_codeToInfo.Keys.ElementAt(i);//按键序号取出对应的部门编码

                    // Worked example: keys visited in the order 3, 1, 5. Code 3 marks 0, 1 and 2
                    // free and sets max_Code to 4. Code 1 removes itself. Code 5 marks 4 free and
                    // sets max_Code to 6. The result is free {0, 2, 4} and max_Code 6.
                    if (code >= max_Code)
                    {                            
                        for (int j = max_Code; j < code; j++)
                        {
                            flag.Add(j, false);//记录未使用的部门编码
                        }
                        max_Code = code + 1;//更新最大值
                    }

                    // Removes a code that was marked free by a larger code visited earlier.
                    if (flag.ContainsKey(code))//部门编码已使用
                    {
                        flag.Remove(code);//存在则移除
                    }
                }

                //为需更新的部门重设部门编码
                tmpUpdate = new Dictionary<int, object>();
                // Every queued department gets a new code: a free one while any remain, then
                // max_Code and upward.
                if (updateList != null && updateList.Count > 0)
                {
                    foreach (Department dep_o in updateList.Values)
                    {
                        if (flag != null && flag.Count > 0)
                        {
                            // Which free code comes first depends on the dictionary's enumeration
                            // order; the code is removed so no two departments get the same one.
                            dep_o.dept_code = flag.Keys.FirstOrDefault();
                            flag.Remove(dep_o.dept_code);
                        }
                        else
                        {
                            // Continuing the example, once the free codes are used up the next
                            // departments get 6, 7 and so on.
                            dep_o.dept_code = max_Code;
                            max_Code++;
                        }
                        // Keeps each id only once in the batch passed to SaveUpdateDepartment.
                        if (!tmpUpdate.ContainsKey(dep_o.id))
                        {
                            tmpUpdate.Add(dep_o.id, dep_o);
                        }
                    }

                    //save
                    SaveUpdateDepartment(tmpUpdate.Values.ToList(), bll);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Logged under the method name; no exception leaves the method.
                LogHelper.Error("InitInvalidDepartment", ex);
            }
        }

        /// <summary>
        ///  增加修改部门列表：id->部门信息
        /// </summary>
        /// <param name="model">部门信息</param>
        /// <param name="depUpdateList">部门列表</param>
        /// <param name="bll">部门BLL</param>
        /// <param name="isAdd">是否加入批量修改列表，false为不修改</param>
        private void AddUpadteDepartment(ref Department model, ref Dictionary<int, Department> depUpdateList, DepartmentBLL bll, bool isAdd = true)
        {
            //创建默认部门
            if (model.id < 0 || model.id == 0)
            {                
                // The parameter is a local copy, so a BLL created here is used for this call only.
                if (bll == null) { bll = new DepartmentBLL(); }

                // A negative id is set to 0 before the default department is created from this
                // model.
                model.id = 0;
                //插入且更新默认部门
                bll.CreateDepartment(model, true);
            }

            //批量更新默认部门
            if (model.id < 1 || !isAdd) { return; }

            // Reached only for ids of 1 or more when isAdd is true; a negative code is set to 0
            // before the department is queued.
            if (model.dept_code < 1)
            {                
                model.dept_code = 0;
            }

            // The first object queued for an id stays in the list; a later call for the same id
            // has no effect.
            if (!depUpdateList.ContainsKey(model.id))
            {
                depUpdateList.Add(model.id, model);
            }
        }

        /// <summary>
        /// 保存需更新部门列表：id->部门信息
        /// </summary>
        /// <param name="list"></param>
        /// <param name="bll"></param>
        private void SaveUpdateDepartment(List<object> list, DepartmentBLL bll)
        {
            
            if (list == null || list.Count < 0) { return; }
            // A null BLL is replaced for this save only.
            if (bll == null) { bll = new DepartmentBLL(); }

            //批量更新
            bll.BatchUpdateDepartment(list, true);
        }

        /// <summary>
        /// 递归检查死锁
        /// </summary>
        /// <param name="depList"></param>
        /// <param name="parentCode_depIdAndInfoList"></param>
        /// <param name="tempList"></param>
        /// <param name="depUpdateList"></param>
        private void CheckDeadlockDepartment(Dictionary<int, Department> depList, Dictionary<int, Dictionary<int, Department>> parentCode_depIdAndInfoList, ref Dictionary<int, bool> tempList, ref Dictionary<int, Department> depUpdateList)
        {
            // Walks depth-first from one parent code's children. tempList gathers every code
            // visited since the walk began and is never pruned, so reaching any code a second time
            // counts as a loop.
            foreach (Department dep in depList.Values)
            {
                // Worked example: A has code 1 and parent 2, and B has code 2 and parent 1.
                // Starting from the group under parent 2, tempList is {2}. A adds 1 and the walk
                // goes to the group under parent 1. B's code 2 is already in tempList, so B gets
                // code 0 and is queued.
                if (tempList.ContainsKey(dep.dept_code))
                {
                    // The department is not followed further, which also stops the recursion on
                    // loops.
                    dep.dept_code = 0;
                    // A department reached from several starting groups is queued only once.
                    if (!depUpdateList.ContainsKey(dep.id))
                    {
                        depUpdateList.Add(dep.id, dep);
                    }
                    continue;
                }

                //else not tempList.ContainsKey(dep.dept_code)
                {
                    // The code is marked before descending, so any child that points back to it is
                    // caught.
                    tempList.Add(dep.dept_code, true);

                    // Only codes that have children go deeper; recursion depth equals the depth of
                    // the department tree.
                    if (parentCode_depIdAndInfoList.ContainsKey(dep.dept_code))
                    {
                        //递归检查
                        CheckDeadlockDepartment(parentCode_depIdAndInfoList[dep.dept_code], parentCode_depIdAndInfoList, ref tempList, ref depUpdateList);
                    } 
                }
            }
        }

        /// <summary>
        /// 修正无效人员的部门和考勤区域为默认值
        /// </summary>
        private void InitInvalidPerson()
        {
            // Errors are logged and swallowed, so CheckDataBaseMethod goes on to the column moves.
            try
            {
                EmployeeBLL personBLL = new EmployeeBLL();
                // Employees the BLL returns as invalid; an empty result ends the method without
                // any lookups.
                List<Employee> list = personBLL.GetInvalidEmployee(false);
                if (list == null || list.Count < 1) { return; }
                List<object> initObjectList = new List<object>();

                //获得默认区域
                Zone defaultZone = (new ZoneBLL()).GetDefaultZone();
                //获得默认部门
                Department defaultDep = (new DepartmentBLL()).GetDefaultDepartment();
                
                bool isChange = false, isZoneChange = false;
                // A default counts only if it exists with an id of 1 or more.
                bool existDefaultDep = null != defaultDep && defaultDep.id > 0;
                bool existDefaultZone = null != defaultZone && defaultZone.id > 0; 
                List<Zone> tmpZoneList = null;
                foreach (Employee emp in list)
                {
                    // Both flags are reset for each employee, so one employee's change never marks
                    // the next one.
                    isChange = false;

                    // Without a usable default department, departments are left untouched.
                    if (existDefaultDep)
                    {
                        //部门信息为空的，全部设置为默认部门
                        if (null == emp.department || emp.department.id < 1)
                        {
                            isChange = true;
                            emp.department = defaultDep;
                        }
                    }

                    //考勤区域信息：默认区域
                    isZoneChange = false;
                    // A null tmpZoneList means the zones stay as they are.
                    tmpZoneList = null;
                    if (null != emp.zoneList && emp.zoneList.Count > 0)
                    {
                        tmpZoneList = new List<Zone>();
                        // Keeps copies of valid zones and drops null entries or ids below 1. For
                        // example, zones with ids 3 and 0 leave a copy of zone 3 and mark a
                        // change.
                        foreach (Zone t in emp.zoneList)
                        {
                            if (null == t || t.id < 1)
                            {
                                isZoneChange = true;
                            }
                            else
                            {
                                tmpZoneList.Add(t.Copy());
                            }
                        }
                        // When every zone was invalid, the list becomes only the default zone.
                        if (null == tmpZoneList || tmpZoneList.Count < 1)
                        {
                            tmpZoneList = isZoneChange ? new List<Zone> { defaultZone } : null;
                        }
                        else if (!isZoneChange)
                        {
                            tmpZoneList = null;
                        }
                    }
                    else
                    {
                        // An employee with no zone list, or an empty one, gets the default zone
                        // when one exists.
                        isZoneChange = true;
                        //考勤区域信息：为空的，全部设置为默认区域
                        tmpZoneList = existDefaultZone ? new List<Zone> { defaultZone } : null;
                    }

                    // Only a non-empty replacement marks the employee as changed.
                    if (null != tmpZoneList && tmpZoneList.Count > 0)
                    {
                        isChange = true;
                        emp.zoneList = tmpZoneList;
                    }

                    if (isChange)
                    {
                        initObjectList.Add(emp);
                    }
                }
                if (null != initObjectList && initObjectList.Count > 0)
                {
                    // All changed employees are written in one batch call.
                    personBLL.BatchUpdateEmployee(initObjectList, true);//初始化人员
                }
            }
            catch (Exception ex)
            {
                // Logged under a name that differs from the method's own name.
                LogHelper.Error("InitInvalidPersonFromDepartment", ex);
            }
        }

        /// <summary>
        /// 修正设备命令表字段名
        /// </summary>
        private void CheckPushDeviceCmd()
        {
            // Each call moves one column of att_pushdevicecmd through ChangeFieldName. The calls
            // are independent, so a logged failure in one does not stop the next.
            ChangeFieldName(new DataBaeStrunct("att_pushdevicecmd", "CmdContent", 2048, "Content", "ID", "StateValue"));
            ChangeFieldName(new DataBaeStrunct("att_pushdevicecmd", "ReturnValue", 64, "Return", "ID", "ReturnCode"));
            ChangeFieldName(new DataBaeStrunct("att_pushdevicecmd", "StateType", 64, "State", "ID", "PriorityLevel"));
        }

        private void ChangeFieldName(DataBaeStrunct dbParam)
        {
            try
            {
                // The descriptor is checked by UpdateDataBaseStructureUtil with the Remark kind;
                // if the check fails, it is logged and the schema is left alone.
                if (!UpdateDataBaseStructureUtil.ExistDataBaeStrunct(dbParam, DataBaseStrunctType.Remark))
                {
                    LogHelper.Error("ChangeFieldName-->Data  is Error", null);
                    return; 
                }

                // The configured database type is cast to DatabaseKind and decides which SQL
                // GetSQL builds.
                DatabaseKind dbKind = (DatabaseKind)BelviFen.Global.Utilities.DBConfig.DBType();

                // Oracle databases are skipped without any change.
                if (DatabaseKind.Oracle == dbKind)
                {
                    return; 
                }

                PushDeviceCmdDAL pushDeviceCmdDAL = new PushDeviceCmdDAL();

                // Without the table there is nothing to move, and the failure is logged.
                bool isExistTable = ExistTable(pushDeviceCmdDAL, dbKind, new DataBaeStrunct(dbParam.TableName, dbParam.MainField));
                if (!isExistTable)
                {
                    LogHelper.Error(string.Format("ExistTable:Table({0}) not found!", dbParam.TableName), null);

                    return;
                }

                // If the new column is missing, it is added as a string column of MainFieldLeng.
                isExistTable = ExistField(pushDeviceCmdDAL, dbKind, new DataBaeStrunct(dbParam.TableName, dbParam.MainField));
                if (!isExistTable)
                {
                    LogHelper.Error(string.Format("ExistField:{0} -- {1} not found!", dbParam.TableName, dbParam.MainField), null);

                    //添加新字段
                    isExistTable = AddFiledLast(pushDeviceCmdDAL, dbKind, new DataBaeStrunct(dbParam.TableName, dbParam.MainField, dbParam.MainFieldLeng, DataBaseFieldProperty.String.ToString(), dbParam.Remark));

                    //再次检查新字段
                    isExistTable = ExistField(pushDeviceCmdDAL, dbKind, new DataBaeStrunct(dbParam.TableName, dbParam.MainField));
                    // The result of AddFiledLast is not relied on; the second ExistField check
                    // decides whether to go on.
                    if (!isExistTable)
                    {
                        LogHelper.Error(string.Format("AddFiledLast And ExistField:{0} -- {1} not found!", dbParam.TableName, dbParam.MainField), null);
                        return;
                    }
                }

                // If the old column is already gone, the move counts as done. This is what makes
                // later starts stop here without touching data.
                isExistTable = ExistField(pushDeviceCmdDAL, dbKind, new DataBaeStrunct(dbParam.TableName, dbParam.DataField));
                if (!isExistTable) { return; }

                //将原始字段数据更新到新字段
                isExistTable = UpdateFiledData(pushDeviceCmdDAL, dbKind, new DataBaeStrunct(dbParam.TableName, dbParam.MainField, dbParam.DataField, dbParam.KeyWordName));
                // The old column is dropped only after the copy into the new column succeeds, so
                // its data is not lost.
                if (!isExistTable)
                {
                    LogHelper.Error(string.Format("UpdateFiledData:Update Table({0}) Filed({1}) Data  And  {2}!", dbParam.TableName, dbParam.MainField, dbParam.DataField), null);
                    return;
                }

                //删除原始字段
                DeleteFiled(pushDeviceCmdDAL, dbKind, new DataBaeStrunct(dbParam.TableName, dbParam.DataField, "", "ID"));

            }
            catch (Exception ex)
            {
                // Any exception is logged under the method name, and later calls in
                // CheckPushDeviceCmd still run.
                LogHelper.Error(MethodBase.GetCurrentMethod().Name, ex);
            }
        }

        /// <summary>
        /// 表是否存在
        /// </summary>
        /// <param name="pushDeviceCmdDAL"></param>
        /// <param name="dbKind"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        private bool ExistTable(PushDeviceCmdDAL pushDeviceCmdDAL, DatabaseKind dbKind, DataBaeStrunct param)
        {
            try
            {
                // Blank SQL from GetSQL counts as table not found.
                string sql = UpdateDataBaseStructureUtil.GetSQL(dbKind, DataBaseSQLType.ExistTable, param);
                if (string.IsNullOrWhiteSpace(sql)) { return false; }

                int result = 0;
                result = pushDeviceCmdDAL.CreateResultSQLQuery(sql, null);

                // The table counts as present only when the query result is greater than 0.
                return result > 0;
            }
            catch (Exception ex)
            {
                LogHelper.Error(MethodBase.GetCurrentMethod().Name, ex);
                return false;
            }
        }

        /// <summary>
        /// 字段是否存在
        /// </summary>
        /// <param name="pushDeviceCmdDAL"></param>
        /// <param name="dbKind"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        private bool ExistField(PushDeviceCmdDAL pushDeviceCmdDAL, DatabaseKind dbKind, DataBaeStrunct param)
        {
            try
            {
                string sql = UpdateDataBaseStructureUtil.GetSQL(dbKind, DataBaseSQLType.GetField, param);
                if (string.IsNullOrWhiteSpace(sql)) { return false; }

                // For SQLite, the GetField query returns one row per column with a name column,
                // and the wanted field is looked up by name.
                if (DatabaseKind.SQLite == dbKind)
                {
                    DataTable table = pushDeviceCmdDAL.ExecuteDataTable(sql, null);
                    if (null == table || table.Rows.Count < 1)
                    {
                        return false; 
                    }

                    DataRow[] rows = table.Select(" name = '" + param.MainField + "'");
                    return (rows != null && rows.Length >= 1);
                }
                else
                {
                    // Other databases report existence through a result greater than 0.
                    int count = pushDeviceCmdDAL.CreateResultSQLQuery(sql, null);

                    return count > 0;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(MethodBase.GetCurrentMethod().Name, ex);
                return false;
            }
        }

        /// <summary>
        /// 添加字段(在数据表末尾追加字段)
        /// </summary>
        /// <param name="pushDeviceCmdDAL"></param>
        /// <param name="dbKind"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        private bool AddFiled(PushDeviceCmdDAL pushDeviceCmdDAL, DatabaseKind dbKind, DataBaeStrunct param)
        {
            try
            {
                // Builds the add-column SQL and treats a result greater than 0 as success; blank
                // SQL returns false.
                string sql = UpdateDataBaseStructureUtil.GetSQL(dbKind, DataBaseSQLType.AddField, param);
                if (string.IsNullOrWhiteSpace(sql)) { return false; }

                int result = 0;
                result = pushDeviceCmdDAL.CreateResultSQLQuery(sql, null);

                return result > 0;
            }
            catch (Exception ex)
            {
                LogHelper.Error(MethodBase.GetCurrentMethod().Name, ex);
                return false;
            }
        }

        /// <summary>
        /// 添加字段(在指定字段之后添加)
        /// </summary>
        /// <param name="pushDeviceCmdDAL"></param>
        /// <param name="dbKind"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        private bool AddFiledLast(PushDeviceCmdDAL pushDeviceCmdDAL, DatabaseKind dbKind, DataBaeStrunct param)
        {
            try
            {
                // Uses the insert-after-column form of the add SQL; blank SQL returns false.
                string sql = UpdateDataBaseStructureUtil.GetSQL(dbKind, DataBaseSQLType.AddFieldInSpecifiedColumnAfter, param);
                if (string.IsNullOrWhiteSpace(sql)) { return false; }

                int result = 0;
                // Runs through CreateSQLQuery, unlike the existence checks, and only a result
                // greater than 0 counts as success.
                result = pushDeviceCmdDAL.CreateSQLQuery(sql, null);

                return result > 0;
            }
            catch (Exception ex)
            {
                LogHelper.Error(MethodBase.GetCurrentMethod().Name, ex);
                return false;
            }
        }

        /// <summary>
        /// 更新字段数据
        /// </summary>
        /// <param name="pushDeviceCmdDAL"></param>
        /// <param name="dbKind"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        private bool UpdateFiledData(PushDeviceCmdDAL pushDeviceCmdDAL, DatabaseKind dbKind, DataBaeStrunct param)
        {            
            try
            {
                // Copies data between the two columns named in param. There is no blank-SQL check
                // here.
                string sql = UpdateDataBaseStructureUtil.GetSQL(dbKind, DataBaseSQLType.UpdateFieldData, param);

                // Any non-negative result counts as success, so an empty table still lets the move
                // go on to the delete step.
                return pushDeviceCmdDAL.CreateSQLQuery(sql, null) >= 0;
            }
            catch (Exception ex)
            {
                LogHelper.Error(MethodBase.GetCurrentMethod().Name, ex);
                return false;
            }
        }

        /// <summary>
        /// 删除字段（只针对外键的情况:MainField）
        /// </summary>
        /// <param name="pushDeviceCmdDAL"></param>
        /// <param name="dbKind"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        private bool DeleteFiled(PushDeviceCmdDAL pushDeviceCmdDAL, DatabaseKind dbKind, DataBaeStrunct param)
        {
            try
            {
                // param must pass the MainField check; its MainField is the column to remove.
                if (!UpdateDataBaseStructureUtil.ExistDataBaeStrunct(param, DataBaseStrunctType.MainField))
                {
                    LogHelper.Error("DeleteFiled-->ExistDataBaeStrunct: Data  is Error", null);
                    return false; 
                }

                bool result;
                string sql = "";
                
                //临时新建表main表
                if (DatabaseKind.SQLite == dbKind)
                {
                    // For SQLite, the column list is read the same way as in ExistField and the
                    // table is rebuilt without the dropped column.
                    sql = UpdateDataBaseStructureUtil.GetSQL(dbKind, DataBaseSQLType.GetField, param);
                    DataTable table = pushDeviceCmdDAL.ExecuteDataTable(sql, null);
                    if (null == table || table.Rows.Count < 1)
                    {
                        LogHelper.Error("DeleteFiled-->ExistDataBaeStrunct: Not Found", null);
                        return false;
                    }

                    string tmpTableName = param.TableName + "_Tmp";
                    // Worked example: for columns ID, A and B, dropping B gives "create table
                    // att_pushdevicecmd_Tmp as select ID,A from att_pushdevicecmd where 1 = 1; ".
                    sql = "create table " + tmpTableName + " as select {0} from " + param.TableName + " where 1 = 1; ";

                    List<string> tmpList = new List<string>();
                    foreach (DataRow dr in table.Rows)
                    {
                        // The name match ignores case, so the dropped column is left out however
                        // its name is cased.
                        if (dr["name"].ToString().ToLower() == param.MainField.ToLower()) { continue; }

                        tmpList.Add(dr["name"].ToString());
                    }
                    // If the dropped column was the only one, no table is built.
                    if (null == tmpList || tmpList.Count < 1)
                    {
                        LogHelper.Error("DeleteFiled-->ExistDataBaeStrunct: Not Found Field", null);
                        return false; 
                    }

                    sql = string.Format(sql, string.Join(",", tmpList));

                    // The copy is made before the original is dropped, so the rows still exist
                    // when the drop runs.
                    result = pushDeviceCmdDAL.CreateSQLQuery(sql, null) >= 0;
                    if (!result) 
                    {
                        LogHelper.Error("DeleteFiled-->Create New Tmp Table Fail!", null);
                        return false; 
                    }

                    //删除源表
                    sql = "drop table if exists " + param.TableName + " ;";
                    // After this succeeds, the data lives only in the _Tmp table until the rename.
                    result = pushDeviceCmdDAL.CreateSQLQuery(sql, null) >= 0;
                    if (!result)
                    {
                        LogHelper.Error("DeleteFiled-->Delete Old Table Fail!", null);
                        return false; 
                    }
                    //表转移
                    sql = "alter table " + tmpTableName + " rename to " + param.TableName + " ;";
                    // The rename brings the original table name back with the reduced column set.
                    result = pushDeviceCmdDAL.CreateSQLQuery(sql, null) >= 0;

                    if (!result)
                    {
                        LogHelper.Error("DeleteFiled-->rename new Tmp Table Fail!", null);
                        return false; 
                    }

                    return true;
                }

                // Other databases first run the UpdateFieldData SQL for this param, logged as a
                // clear step, before the column is dropped.
                sql = UpdateDataBaseStructureUtil.GetSQL(dbKind, DataBaseSQLType.UpdateFieldData, param);
                result = pushDeviceCmdDAL.CreateSQLQuery(sql, null) >= 0;
                if (!result)
                {
                    LogHelper.Error("DeleteFiled-->Clear Data Error!", null);
                    return false; 
                }
                
                sql = UpdateDataBaseStructureUtil.GetSQL(dbKind, DataBaseSQLType.DeleteField, param);

                // The drop counts as successful only when the result is greater than 0;
                // ChangeFieldName ignores this return value.
                return pushDeviceCmdDAL.CreateResultSQLQuery(sql, null) > 0;
            }
            catch (Exception ex)
            {
                LogHelper.Error(MethodBase.GetCurrentMethod().Name, ex);
                return false;
            }
        }

        /// <summary>
        /// 检查3.3的报表（基本考勤信息汇总表、详细考勤信息报表、全勤奖报表）
        /// </summary>
        /// <returns></returns>
        private void CheckReportFromVN()
        {
            try
            {
                CardEntityBLL bll = new CardEntityBLL();
                // If any card already has a source type between 84000 and 84999, the reports are
                // taken as present and nothing is added, so this stays a one-time insert.
                List<CardEntity> cList = bll.GetListBySourceType(84000, 84999);

                if (null != cList && cList.Count > 0)
                {
                    return;
                }

                // Exactly three cards are built, one per report type, and saved in one BatchCreate
                // call.
                List<Object> tmpObject = new List<Object>();
                ReportDataSource reportType = ReportDataSource.RepBasicAttendanceInfoSummary;
                tmpObject.Add(AddReportFromVN(reportType));
                reportType = ReportDataSource.RepDetailAttendanceInfo;
                tmpObject.Add(AddReportFromVN(reportType));
                reportType = ReportDataSource.RepRewardAttendanceInfo;
                tmpObject.Add(AddReportFromVN(reportType));

                if (null != tmpObject && tmpObject.Count > 0)
                {
                    bll.BatchCreate(tmpObject);
                }
            }
            catch (Exception ex)
            {
                // Logged with the exception message; the caller still saves the new software
                // version.
                LogHelper.Error(MethodBase.GetCurrentMethod().Name + ":" + ex.Message, ex);
            }
        }

        /// <summary>
        /// 添加3.3的报表（基本考勤信息汇总表、详细考勤信息报表、全勤奖报表）
        /// </summary>
        /// <param name="reportType"></param>
        /// <returns></returns>
        private CardEntity AddReportFromVN(ReportDataSource reportType)
        {
            // Builds a new card with ID 0 for one report type; it needs crm set by
            // CheckDataBaseMethod.
            CardEntity model = new CardEntity() 
            { 
                ID = 0, 
                Title = crm.GetString(string.Format("RepDS_{0}", reportType), reportType.ToString()), 
                NormalImgFile = string.Format("$ReportPic1"), 
                ActiveImgFile = string.Format("$ReportPic1_b"), 
                DataSourceType = reportType, 
                DateFrom = DateTime.Now, 
                DateTo = DateTime.Now, 
                DType = (DateType)(-1), 
                FName = string.Format("$ReportTemplate_{0}_01", (int)reportType), 
                RTemplateId = 0, 
                REntityId = 0, 
                TemplateMode = TemplateMode.Table 
            };
            return model;
        }
    }

    /// <summary>
    /// Tells GetSQL which statement to build. Values run from 0 for AddField to 8 for GetField, so
    /// reordering the members changes their numbers.
    /// </summary>
    public enum DataBaseSQLType
    {
        /// <summary>
        /// The explicit 0 anchors the count; each later member is one higher.
        /// </summary>
        AddField = 0,
        AddFieldInSpecifiedColumnAfter,
        DeleteField,
        UpdateField,
        UpdateFieldData,
        ExistTable,
        GetOneTable,
        GetTableAllFields,
        GetField,
    }

    /// <summary>
    /// Names a part of a DataBaeStrunct for ExistDataBaeStrunct; this enum starts at 1, not 0.
    /// </summary>
    public enum DataBaseStrunctType
    {
        /// <summary>
        /// Numbering starts here, so MainField is 2 and Remark is 6.
        /// </summary>
        TableName = 1,
        MainField,
        MainFieldLeng,
        DataField,
        KeyWordName,
        /// <summary>
        /// ChangeFieldName checks with this kind, and DeleteFiled checks with MainField.
        /// </summary>
        Remark,
    }

    /// <summary>
    /// 数据库,字段属性
    /// </summary>
    public enum DataBaseFieldProperty
    {
        /// <summary>
        /// 字符
        /// </summary>
        [DBFiledPropertyDBType(SQLite="TEXT", PostgreSQL="varchar({0})", MSSQL="nvarchar({0})", MYSQL="varchar({0})", ORACLE="")]
        String = 0,
        /// <summary>
        /// integer/INT
        /// </summary>
        [DBFiledPropertyDBType(SQLite = "INT", PostgreSQL = "int4", MSSQL = "int", MYSQL = "int", ORACLE = "")]
        Int = 1,
        /// <summary>
        /// bool/bit
        /// </summary>
        [DBFiledPropertyDBType(SQLite = "BOOL", PostgreSQL = "bool", MSSQL = "bit", MYSQL = "tinyint", ORACLE = "")]
        Boolean = 2,
        /// <summary>
        /// datetime
        /// </summary>
        [DBFiledPropertyDBType(SQLite = "DATETIME", PostgreSQL = "timestamp", MSSQL = "datetime", MYSQL = "datetime", ORACLE = "")]
        DateTime = 3,
        /// <summary>
        /// Numeric
        /// </summary>
        [DBFiledPropertyDBType(SQLite = "NUMERIC", PostgreSQL = "numeric", MSSQL = "decimal", MYSQL = "decimal", ORACLE = "")]
        Decimal = 4,
    }
}
