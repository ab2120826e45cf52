/*
 * Business rules for salary settings, built on a data-access object that each instance creates for
 * itself. Update and delete look up the record by id first, so a missing record gives NotFound
 * instead of Failed. The query methods pass query strings to the data layer, with named parameters
 * in a Hashtable. Department settings are collected into a dictionary keyed by department code,
 * and GetInheritedSalarySetting uses that dictionary to find a setting for an employee or
 * department by climbing parent departments, falling back to the default.
 */
namespace BelviFen.BLL.Payroll
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.Linq;
	using BelviFen.Entities.Payroll;
	using BelviFen.Entities.HR;
	using BelviFen.DAL.Payroll;
	using BelviFen.BLL.Payroll;
	using BelviFen.Global.Core;
    using BelviFen.DAL.Base;

	
	/// <summary>
	/// Intent: Salary Setting 
	/// </summary>
	public class SalarySettingBLL
	{
		private SalarySettingDAL _DAL;

		public SalarySettingBLL()
		{
			_DAL = new SalarySettingDAL();
		}

		public SalarySetting GetSalarySetting(int id)
		{
			return _DAL.GetEntity(id);
		}

		public ErrorCode DeleteSalarySetting(SalarySetting obj)
		{
			// The extra read lets a missing id be reported as NotFound, separate from a data-layer
			// failure, which is reported as Failed.
			if (this.GetSalarySetting(obj.id) == null)
			{
				return ErrorCode.NotFound;
			}

			if (!_DAL.Delete(obj))
				return ErrorCode.Failed;
			return ErrorCode.NoErrors;
		}

		public bool BatchCreateSalarySetting(List<object> oList)
		{
			try
			{
				// Any exception from the batch insert is swallowed, so callers only get false and
				// cannot tell a thrown error from a rejected batch.
				return _DAL.BatchAddEntity(oList);
			}
			catch
			{
				return false;
			}
		}

		public ErrorCode CreateSalarySetting(SalarySetting salarySet)
		{
			try
			{
				object oId = _DAL.Create(salarySet);
				// Create returns the new key, and a null key counts as a failed insert.
				return (oId == null ? ErrorCode.Failed : ErrorCode.NoErrors);
			}
			catch (Exception)
			{
				return ErrorCode.Failed;
			}
		}

		public ErrorCode UpdateSalarySetting(SalarySetting salarySet)
		{
			if (this.GetSalarySetting(salarySet.id) == null)
			{
				return ErrorCode.NotFound;
			}

			if (!_DAL.Update(salarySet))
				return ErrorCode.Failed;
			return ErrorCode.NoErrors;
		}

		/// <summary>
		/// 获取所有的SalarySetting
		/// </summary>
		public List<SalarySetting> GetAllSalarySettings()
		{
			string strSql = " from SalarySetting s";
			return new List<SalarySetting>(_DAL.GetEntities(strSql, null));
		}
		/// <summary>
		/// 获取所有的部门薪资设定
		/// </summary>
		public List<SalarySetting> GetAllDepartmentSalarySettings()
		{
			string strSql = " from SalarySetting s where s.forDepartment=true";
			return new List<SalarySetting>(_DAL.GetEntities(strSql, null));

		}
		public List<SalarySetting> GetAllEmployeesSalarySettings()
		{
			string strSql = " from SalarySetting s where s.forDepartment=false";
			return new List<SalarySetting>(_DAL.GetEntities(strSql, null));
		}
		public List<SalarySetting> GetSalarySettingsByEmpPin(string pin)
		{
			Hashtable ht = new Hashtable();
			ht.Add("pin", pin);
			// The pin is bound through the :pin parameter rather than joined into the query text,
			// and only employee-level settings match.
			string strSql = " from SalarySetting s where s.forDepartment=false and s.ePin=:pin ";
			return new List<SalarySetting>(_DAL.GetEntities(strSql, ht));
		}
		/// <summary>
		/// 将所有的部门薪资放在一个字典里.如果departs为空则取所有的部门
		/// </summary>
		public Dictionary<int, SalarySetting> GetAllDepartmentSalarySettings(List<Department> departs)
		{
			Dictionary<int, SalarySetting> dicDepartSalarySettinss = new Dictionary<int, SalarySetting>();
			List<SalarySetting> salarySettings = this.GetAllDepartmentSalarySettings();
			// With a department list given, only those departments that have a setting go into the
			// result. Find takes the first setting whose dCode matches, and a repeated department
			// code keeps its first entry.
			if (departs != null && departs.Count > 0)
			{
				foreach (Department dep in departs)
				{
					SalarySetting tmp = salarySettings.Find(item => item.dCode == dep.dept_code);
					if (tmp != null && !dicDepartSalarySettinss.ContainsKey(dep.dept_code))
						dicDepartSalarySettinss.Add(dep.dept_code, tmp);
				}

			}
			else if (salarySettings != null)
			{
				// Without a list, every department setting with a positive dCode is added, and the
				// first setting seen for each code wins.
				salarySettings.ForEach(item =>
				{
					if (item.forDepartment
						&& item.dCode > 0
						&& !dicDepartSalarySettinss.ContainsKey(item.dCode))
						dicDepartSalarySettinss.Add(item.dCode, item);
				});
			}
			return dicDepartSalarySettinss;
		}
		/// <summary>
		/// 获取当前Object (部门或员工 )继承的薪资设定,如果没有找到则返回默认的薪资设定
		/// </summary>
		public List<SalarySetting> GetInheritedSalarySetting(Dictionary<int, SalarySetting> dSalarySettings, List<Department> departs, object obj)
		{
			List<SalarySetting> salarySettings = new List<SalarySetting>();
			// A null or empty dictionary, or a null object, skips the lookup and goes straight to
			// the default.
			if (dSalarySettings != null && dSalarySettings.Count > 0 && obj != null)
			{
				if (obj is Employee)
				{
					Employee emp = obj as Employee;
					// A department whose parent code equals its own code is treated as a root with
					// nothing to inherit; its own setting is still used.
					if (emp.department != null)
					{
						if (dSalarySettings.ContainsKey(emp.department.dept_code)
							&& dSalarySettings[emp.department.dept_code] != null)
						{
							salarySettings.Add(dSalarySettings[emp.department.dept_code]);
							return salarySettings;
						}
						else
						{
							// Example: an employee in department 12 has no setting, and 12's
							// parent is 3, so the search repeats with department 3. If 3 has a
							// setting, the result is a list holding only that setting.
							if (emp.department.dept_parentcode != emp.department.dept_code && emp.department.dept_parentcode != 0 && departs != null && departs.Count > 0)
							{
								// If the parent code is not in departs, Find returns null, and the
								// recursive call with a null object returns the default.
								Department parentDepartment = departs.Find(tmpItem => tmpItem.dept_code == emp.department.dept_parentcode);
								{
									return GetInheritedSalarySetting(dSalarySettings, departs, parentDepartment);
								}
							}
						}
					}
				}
				else if (obj is Department)
				{
					Department dep = obj as Department;
					if (dep != null)
					{
						if (dSalarySettings.ContainsKey(dep.dept_code)
							&& dSalarySettings[dep.dept_code] != null)
						{
							salarySettings.Add(dSalarySettings[dep.dept_code]);
							return salarySettings;
						}
						else
						if (dep.dept_parentcode != 0 && dep.dept_parentcode != dep.dept_code)
						{
							// Without a department list, the parent cannot be found, so control
							// falls through to the default.
							if (dep.dept_parentcode != 0 && departs != null && departs.Count > 0)
							{
								Department parentDepartment = departs.Find(tmpItem => tmpItem.dept_code == dep.dept_parentcode);
								{
									return GetInheritedSalarySetting(dSalarySettings, departs, parentDepartment);
								}
							}
						}
					}
				}
			}
			// Reached when no setting was found anywhere along the parent chain. The default is
			// marked as a department-level setting before it is returned.
			SalarySetting defSalarySetting = SalarySetting.DefaultSalarySetting;
			defSalarySetting.forDepartment = true;

			salarySettings.Add(defSalarySetting);
			return salarySettings;
		}



	}
}
