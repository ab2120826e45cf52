/*
 * Business-layer access to salary structures, which are either employee-level (forDepartment
 * false, matched by ePin) or department-level (forDepartment true, matched by dCode). Most readers
 * first load every SalaryStructure_Formula link with both ends join-fetched, then query structures
 * and attach to each one the links whose structure Id matches. Department structures can be
 * grouped by department code, and that dictionary plus a department lookup feeds
 * GetInheritedSalaryStructure, which climbs parent codes to the nearest ancestor that has
 * structures. Writes go through the DAL and report results as ErrorCode values or a bool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.Global.Core;
using BelviFen.Entities.Payroll;
using BelviFen.DAL.Payroll;
using System.Collections;
using BelviFen.Entities.HR;

namespace BelviFen.BLL.Payroll
{
    public class SalaryStructureBLL
    {
        /// <summary>
        /// One DAL per BLL instance; it serves every SalaryStructure query and write here, while
        /// link rows are read through a separate BaseDAL.
        /// </summary>
        private SalaryStructureDAL _dal;

        public SalaryStructureBLL()
        {
            _dal = new BelviFen.DAL.Payroll.SalaryStructureDAL();
        }
        public List<SalaryStructure> GetMainFields()
        {
            // Returns structures without attaching their formula links, unlike
            // GetAllSalaryStructure.
            string hql = "select distinct s from SalaryStructure s order by s.Id ";
            return new List<SalaryStructure>(_dal.GetEntities(hql, null));
        }
        public List<SalaryStructure> GetAllSalaryStructure()
        {
            // All link rows in the database are read in one query; the left join fetch loads each
            // link's structure and formula with it, so the Id matching below runs in memory.
            List<SalaryStructure_Formula> ssfs = new BelviFen.DAL.Base.BaseDAL<SalaryStructure_Formula>().GetEntities("select ssf from SalaryStructure_Formula ssf left join fetch ssf.salaryStructure left join fetch ssf.formula ", null).ToListExt();
            //salarystructure_Formulas
            string hql = "select distinct s from SalaryStructure s order by s.Id ";
            List<SalaryStructure> rt = new List<SalaryStructure>(_dal.GetEntities(hql, null)).ToListExt();
            // Each structure keeps only links that point to its own Id and have both ends set,
            // e.g. structure 5 with links (5,f1), (7,f2), (5,no formula) gets only (5,f1).
            rt.ForEach(item =>
                {
                    List<SalaryStructure_Formula> links = ssfs.FindAll(delegate(SalaryStructure_Formula ssf)
                    {

                        return ssf != null && ssf.salaryStructure != null && ssf.formula != null && item.Id == ssf.salaryStructure.Id;

                    });
                    // FindAll returns an empty list when nothing matches, so every structure is
                    // assigned a list, possibly empty, replacing whatever collection it held
                    // before.
                    if(links!=null)
                    {
                        List<SalaryStructure_Formula> sfList = new List<SalaryStructure_Formula>();
                        links.ForEach(t =>
                            {
                                sfList.Add(t);                               
                            });
                        item.salarystructure_Formulas = sfList;
                    }
                });
            return rt;

        }
        /// <summary>
        /// A null result from Create and any thrown exception both map to SYSTEMERROR.
        /// </summary>
        public ErrorCode CreateSalaryStructure(SalaryStructure oSalary)
        {
            try
            {
                object rtn = _dal.Create(oSalary);
                return rtn != null ? ErrorCode.SUCCESS : ErrorCode.SYSTEMERROR;//error
            }
            catch (Exception)
            {                
                return ErrorCode.SYSTEMERROR;
            }
        }

        public ErrorCode UpdateSalaryStructure(SalaryStructure oSalary)
        {
            // Existence is checked by Id first so a missing row yields OBJECTNOTFUND instead of an
            // update attempt; exceptions from the DAL are not caught here.
            if (GetSalaryStructure(oSalary.Id) == null)
            {
                return ErrorCode.OBJECTNOTFUND;
            }
            if (!_dal.Update(oSalary))
            {
                return ErrorCode.SYSTEMERROR;//system error
            }
            return ErrorCode.SUCCESS;
        }

        public SalaryStructure GetSalaryStructure(int id)
        {
            return _dal.GetEntity(id);
        }
        /// <summary>
        /// Same loading as GetAllSalaryStructure but for one Id; note it still reads every link
        /// row, not just this structure's.
        /// </summary>
        public SalaryStructure GetSalaryStructureWithFormulas(int id)
        {
            List<SalaryStructure_Formula> ssfs = new BelviFen.DAL.Base.BaseDAL<SalaryStructure_Formula>().GetEntities("select ssf from SalaryStructure_Formula ssf left join fetch ssf.salaryStructure left join fetch ssf.formula ", null).ToListExt();
            //salarystructure_Formulas
            string hql = "select distinct s from SalaryStructure s where s.Id=" + id;
            List<SalaryStructure> rt = new List<SalaryStructure>(_dal.GetEntities(hql, null)).ToListExt();
            rt.ForEach(item =>
            {
                List<SalaryStructure_Formula> links = ssfs.FindAll(delegate(SalaryStructure_Formula ssf)
                {

                    return ssf != null && ssf.salaryStructure != null && ssf.formula != null && item.Id == ssf.salaryStructure.Id;

                });
                if (links != null)
                {
                    List<SalaryStructure_Formula> sfList = new List<SalaryStructure_Formula>();
                    links.ForEach(t =>
                    {
                        sfList.Add(t);
                    });
                    item.salarystructure_Formulas = sfList;
                }
            });
            // At most one structure can match the Id; the first is returned, or null when none
            // exists.
            if (rt != null && rt.Count > 0)
            {
                return rt[0];
            }
            return null;
        }

        public ErrorCode DeleteSalaryStructure(SalaryStructure oSalary)
        {
            // Missing rows give OBJECTNOTFUND before the delete is tried.
            if (GetSalaryStructure(oSalary.Id) == null)
            {
                return ErrorCode.OBJECTNOTFUND;
            }
            oSalary.salarystructure_Formulas = oSalary.salarystructure_Formulas.ToListExt();
            if (!_dal.Delete(oSalary))
            {
                return ErrorCode.SYSTEMERROR;//system error
            }           
            return ErrorCode.SUCCESS;
        }
        public List<SalaryStructure> GetAllDepartmentSalaryStructure()
        {
            List<SalaryStructure_Formula> ssfs = new BelviFen.DAL.Base.BaseDAL<SalaryStructure_Formula>().GetEntities("select ssf from SalaryStructure_Formula ssf left join fetch ssf.salaryStructure left join fetch ssf.formula ", null).ToListExt();
            // Only department-level structures; no order by, so list order is whatever the
            // database returns.
            string hql = "select distinct s from SalaryStructure s where s.forDepartment=true";
            List<SalaryStructure> rt = new List<SalaryStructure>(_dal.GetEntities(hql, null)).ToListExt();
            rt.ForEach(item =>
            {
                List<SalaryStructure_Formula> links = ssfs.FindAll(delegate(SalaryStructure_Formula ssf)
                {
                    return ssf != null && ssf.salaryStructure != null && ssf.formula != null && item.Id == ssf.salaryStructure.Id;

                });
                if (links != null)
                {
                    List<SalaryStructure_Formula> sfList = new List<SalaryStructure_Formula>();
                    links.ForEach(t =>
                    {
                        sfList.Add(t);
                    });
                    item.salarystructure_Formulas = sfList;
                }
            });
            return rt;
        }
        /// <summary>
        /// Builds a department code to structures map. Example without a department list: A(dCode
        /// 3), B(dCode 3), C(dCode 8) gives {3:[A,B], 8:[C]}.
        /// </summary>
        public Dictionary<int, List<SalaryStructure>> GetAllDepartmentSalaryStructure(List<Department> departs)
        {
            Dictionary<int, List<SalaryStructure>> dicDSalaryStructure = new Dictionary<int, List<SalaryStructure>>();
            List<SalaryStructure> dSalarys = GetAllDepartmentSalaryStructure();
            // With departments given, only those departments that own at least one structure get a
            // key; a department code repeated in the list is added once.
            if (departs != null && departs.Count > 0)
            {
                foreach (var dep in departs)
                {
                    List<SalaryStructure> ds = dSalarys.FindAll(item => item.forDepartment == true && item.dCode == dep.dept_code);
                    if (ds!=null && ds.Count>0 && !dicDSalaryStructure.ContainsKey(dep.dept_code))
                    {
                        dicDSalaryStructure.Add(dep.dept_code, ds);
                    }
                }
            }
            else
            {
                // With no departments given, every department-level structure is grouped by its
                // own dCode.
                if (dSalarys!=null)
                {
                    dSalarys.ForEach(itemSalary =>
                        {
                            if (itemSalary.forDepartment)
                            {
                                if (!dicDSalaryStructure.ContainsKey(itemSalary.dCode))
                                {
                                    dicDSalaryStructure.Add(itemSalary.dCode, new List<SalaryStructure>(new SalaryStructure[] { itemSalary }));
                                }
                                else
                                {
                                    dicDSalaryStructure[itemSalary.dCode].Add(itemSalary);
                                }
                            }
                        });
                }
            }
            return dicDSalaryStructure;
        }
        /// <summary>
        /// Employee-level structures with their formula links attached, loaded the same way as the
        /// department ones.
        /// </summary>
        public List<SalaryStructure> GetAllEmpSalaryStructures()
        {
            List<SalaryStructure_Formula> ssfs = new BelviFen.DAL.Base.BaseDAL<SalaryStructure_Formula>().GetEntities("select ssf from SalaryStructure_Formula ssf left join fetch ssf.salaryStructure left join fetch ssf.formula ", null).ToListExt();
            string hql = "select distinct s from SalaryStructure s where s.forDepartment=false";
            List<SalaryStructure> rt= new List<SalaryStructure>(_dal.GetEntities(hql, null)).ToListExt();
            rt.ForEach(item =>
            {
                List<SalaryStructure_Formula> links = ssfs.FindAll(delegate(SalaryStructure_Formula ssf)
                {
                    return ssf != null && ssf.salaryStructure != null && ssf.formula != null && item.Id == ssf.salaryStructure.Id;

                });
                if (links != null)
                {
                    List<SalaryStructure_Formula> sfList = new List<SalaryStructure_Formula>();
                    links.ForEach(t =>
                    {
                        sfList.Add(t);
                    });
                    item.salarystructure_Formulas = sfList;
                }
            });
            return rt;
        }       

        public List<SalaryStructure> GetSalaryStructuresByEmpPin(string pin)
        {
            List<SalaryStructure_Formula> ssfs = new BelviFen.DAL.Base.BaseDAL<SalaryStructure_Formula>().GetEntities("select ssf from SalaryStructure_Formula ssf left join fetch ssf.salaryStructure left join fetch ssf.formula ", null).ToListExt();
            // The pin is bound as a named parameter through the Hashtable rather than spliced into
            // the query.
            string hql = "select distinct s from SalaryStructure s where s.forDepartment=false and s.ePin=:pin ";
            Hashtable ht = new Hashtable();
            ht.Add("pin", pin);
            List<SalaryStructure> rt = new List<SalaryStructure>(_dal.GetEntities(hql, ht)).ToListExt();
            rt.ForEach(item =>
            {
                List<SalaryStructure_Formula> links = ssfs.FindAll(delegate(SalaryStructure_Formula ssf)
                {
                    return ssf != null && ssf.salaryStructure != null && ssf.formula != null && item.Id == ssf.salaryStructure.Id;

                });
                if (links != null)
                {
                    List<SalaryStructure_Formula> sfList = new List<SalaryStructure_Formula>();
                    links.ForEach(t =>
                    {
                        sfList.Add(t);
                    });
                    item.salarystructure_Formulas = sfList;
                }
            });
            return rt;
        }
        /// <summary>
        /// Finds the structures a department or employee inherits. A department never uses its own
        /// entry; the search starts at its parent. Example: dept 12 has parent 4, 4 has parent 1, 1
        /// has parent 0, and only 1 has structures; 4 is not a key, so the call recurses on dept 4,
        /// whose parent 1 is a key, and returns 1's list.
        /// </summary>
        public List<SalaryStructure> GetInheritedSalaryStructure(Dictionary<int, List<SalaryStructure>> dicDSalaryStructure, Dictionary<int, Department> dicDepartments, dynamic obj)
        {
            if (obj is Department)
            {
                Department department = obj as Department;
                // Parent code 0 or a department that is its own parent marks a root, which
                // inherits nothing.
                if (department.dept_parentcode == 0 || department.dept_code == department.dept_parentcode)
                {
                    return new List<SalaryStructure>();
                }
                if (dicDSalaryStructure.ContainsKey(department.dept_parentcode))
                {
                    // The dictionary's own list is returned, not a copy, so changes by the caller
                    // alter the map.
                    return dicDSalaryStructure[department.dept_parentcode];
                }
                // The parent must be in dicDepartments to keep climbing; an unknown parent ends
                // the search with an empty list.
                if (dicDepartments.ContainsKey(department.dept_parentcode))
                {
                    return GetInheritedSalaryStructure(dicDSalaryStructure, dicDepartments, dicDepartments[department.dept_parentcode]);
                }
                
                return new List<SalaryStructure>();
            }
            if (obj is Employee)
            {
                Employee e = obj as Employee;
                // An employee checks its own department first, then that department's ancestors;
                // e.department must be set.
                if (dicDSalaryStructure.ContainsKey(e.department.dept_code))
                {
                    return dicDSalaryStructure[e.department.dept_code];
                }
                return this.GetInheritedSalaryStructure(dicDSalaryStructure, dicDepartments, e.department);
            }
            // Any object that is neither a Department nor an Employee inherits nothing.
            return new List<SalaryStructure>();
        }
        public List<SalaryStructure> GetInheritedSalaryStructure(Dictionary<int, List<SalaryStructure>> dicDSalaryStructure,List<Department> departs, dynamic obj)
        {
            // Builds the code lookup the recursive overload needs, skipping null entries; for a
            // duplicated code the first department is kept.
            Dictionary<int, Department> dicDepartments = new Dictionary<int, Department>();
            if (departs != null && departs.Count > 0)
            {
                foreach (var dep in departs)
                {
                    if (dep != null && !dicDepartments.ContainsKey(dep.dept_code))
                    {
                        dicDepartments.Add(dep.dept_code,dep);
                    }
                }
            }

            return GetInheritedSalaryStructure(dicDSalaryStructure, dicDepartments, obj);
          
        }       

        /// <summary>
        /// Any exception during the batch insert is swallowed and reported as false.
        /// </summary>
        public bool BatchAddEntities(List<object> oList)
        {
            try
            {
                return this._dal.BatchAddEntity(oList);
            }
            catch
            {
                return false;
            }
        }
    }
}
