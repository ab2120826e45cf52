using System;
using System.Collections.Generic;
using System.Linq;
using BelviFen.BLL.HR;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;

namespace BelviFen.BLL.Terminal
{
    /// <summary>
    /// Moves employees and templates between the database and the records of a terminal's U-disk
    /// files and merged face blocks (UserInfo, TemplateInfo, FaceInfo).
    /// </summary>
    public static class TerminalData
    {
        /// <summary>
        /// The 2576-byte face records of a buffer (see UDisk); a shorter rest is left out.
        /// </summary>
        public static List<FaceInfo> getFaceInfoFromBuffer(byte[] buffer)
        {
            List<FaceInfo> faces = new List<FaceInfo>();
            for (int i = 0; i + UDisk.FaceRecordSize <= buffer.Length; i += UDisk.FaceRecordSize)
            {
                int size = Math.Min((int)BitConverter.ToUInt16(buffer, i), UDisk.FaceRecordSize - UDisk.FaceHeaderSize);
                faces.Add(new FaceInfo()
                {
                    Size = size,
                    user = new UserInfo() { pin = BitConverter.ToUInt16(buffer, i + 2) },
                    FaceID = buffer[i + 4],
                    Valid = buffer[i + 5],
                    Reserve = BitConverter.ToUInt16(buffer, i + 6),
                    ActiveTime = BitConverter.ToInt32(buffer, i + 8),
                    VfCount = BitConverter.ToInt32(buffer, i + 12),
                    Face = Convert.ToBase64String(buffer, i + UDisk.FaceHeaderSize, size)
                });
            }
            return faces;
        }

        /// <summary>
        /// The faces as the employee's face templates of the given major version ("7" gives "7.0").
        /// </summary>
        public static List<BioTemplate> ConvertToBioTemplateFace(List<FaceInfo> faces, string version, Employee employee)
        {
            return faces.ConvertAll(f => new BioTemplate()
            {
                employee = employee,
                bio_type = (int)BiometricTypes.Face,
                version = version + ".0",
                data_format = (int)DataFormat.DataNormal,
                template_no = f.FaceID,
                template_no_index = 0,
                valid_flag = f.Valid,
                size = f.Size,
                template_data = f.Face
            });
        }

        /// <summary>
        /// Face templates as face records, each under its employee's numeric PIN.
        /// </summary>
        public static List<FaceInfo> Convert2uDiskFace(List<BioTemplate> faces)
        {
            return faces.ConvertAll(t => Face(t, new UserInfo() { userNo = t.employee.emp_pin, pin = (ushort)Number(t.employee.emp_pin) }));
        }

        /// <summary>
        /// Face templates as face records of the U-disk users; faces of other employees are left out.
        /// </summary>
        public static List<FaceInfo> Convert2uDiskFace(List<BioTemplate> faces, List<UserInfo> users)
        {
            return faces.Select(t => Face(t, users.Find(u => u.userNo == t.employee.emp_pin))).Where(f => f.user != null).ToList();
        }

        /// <summary>
        /// Employees as U-disk users; the users are numbered 1, 2, ... in the list's order.
        /// </summary>
        public static List<UserInfo> Convert2uDiskUser(List<Employee> employees)
        {
            List<UserInfo> users = new List<UserInfo>();
            foreach (Employee emp in employees)
            {
                uint card;
                uint.TryParse(emp.emp_cardNumber, out card);
                users.Add(new UserInfo()
                {
                    pin = (ushort)(users.Count + 1),
                    userNo = emp.emp_pin,
                    privilege = Number(emp.emp_privilege),
                    userPwd = emp.emp_pwd ?? string.Empty,
                    Name = emp.emp_Name == null ? string.Empty : emp.emp_Name.Fullname,
                    cardNo = card,
                    Group = 1
                });
            }
            return users;
        }

        /// <summary>
        /// Fingerprints as U-disk templates of the given algorithm version, each under its U-disk user;
        /// fingerprints of other employees are left out.
        /// </summary>
        public static List<TemplateInfo> Convert2uDiskTemplate(List<BioTemplate> fingerprints, string version, List<UserInfo> users)
        {
            List<TemplateInfo> list = new List<TemplateInfo>();
            foreach (BioTemplate t in fingerprints)
            {
                UserInfo user = users.Find(u => u.userNo == t.employee.emp_pin);
                if (user != null)
                {
                    list.Add(new TemplateInfo() { user = user, Size = t.size, fingerID = t.template_no, Valid = t.valid_flag, TemplateStr = t.template_data, Version = version });
                }
            }
            return list;
        }

        /// <summary>
        /// U-disk users as employees: the user number is the PIN (else the user's place on the
        /// terminal), privileges 2, 6 and 14 become 1, 2 and 3.
        /// </summary>
        public static List<Employee> ConvertToEmployee(List<UserInfo> users)
        {
            return users.ConvertAll(u =>
            {
                string pin = string.IsNullOrEmpty(u.userNo) || u.userNo == "0" ? u.pin.ToString() : u.userNo;
                return new Employee()
                {
                    emp_pin = pin,
                    emp_Name = new EmployeeName() { emp_firstname = string.IsNullOrEmpty(u.Name) ? pin : u.Name, emp_lastname = string.Empty },
                    emp_pwd = u.userPwd,
                    emp_cardNumber = u.cardNo == 0 ? string.Empty : u.cardNo.ToString(),
                    emp_privilege = (u.privilege == 14 ? 3 : u.privilege == 6 ? 2 : u.privilege == 2 ? 1 : 0).ToString(),
                    emp_active = 1
                };
            });
        }

        /// <summary>
        /// Saves employees by PIN: new ones with the default department, position and zone; with
        /// overwrite, the name, card, password and privilege of known ones too. Nothing is saved
        /// (isOver) when the new ones would pass the licence's user limit.
        /// </summary>
        public static bool SaveEmployees(List<Employee> employees, bool overwrite, out bool isOver)
        {
            EmployeeBLL employeeBll = new EmployeeBLL();
            Dictionary<string, Employee> known = employeeBll.GetEmployeeByPins(employees.Select(e => e.emp_pin).ToList());
            List<Employee> added = employees.Where(e => !known.ContainsKey(e.emp_pin)).GroupBy(e => e.emp_pin).Select(g => g.First()).ToList();
            isOver = employeeBll.GetEmployeeCount() + added.Count > VelleRo.GalneLix.limitUsers;
            if (isOver)
            {
                return false;
            }
            Department department = new DepartmentBLL().GetDefaultDepartment();
            Position position = new PositionBLL().GetDefaultStaff();
            Zone zone = new ZoneBLL().GetDefaultZone();
            foreach (Employee emp in added)
            {
                emp.department = department;
                emp.position = position;
                emp.zoneList = zone == null ? new List<Zone>() : new List<Zone>() { zone };
                emp.emp_hiredate = DateTime.Now.Date;
                emp.emp_operationmode = (int)OperationMode.Punch;
            }
            bool ok = added.Count == 0 || employeeBll.BatchCreateEmployee(added.Cast<object>().ToList());
            if (ok && overwrite)
            {
                List<object> updated = new List<object>();
                foreach (Employee emp in employees.Where(e => known.ContainsKey(e.emp_pin)))
                {
                    Employee old = known[emp.emp_pin];
                    old.emp_Name = emp.emp_Name;
                    old.emp_cardNumber = emp.emp_cardNumber;
                    old.emp_pwd = emp.emp_pwd;
                    old.emp_privilege = emp.emp_privilege;
                    emp.id = old.id;
                    updated.Add(old);
                }
                ok = updated.Count == 0 || employeeBll.BatchUpdateEmployee(updated);
            }
            return ok;
        }

        /// <summary>
        /// Saves templates under the employees of their PINs (templates of unknown PINs are left
        /// out); a template the employee has already (same type, version, number and index) is
        /// replaced only with overwrite.
        /// </summary>
        public static bool SaveBioTemplates(List<BioTemplate> templates, bool overwrite)
        {
            BioTemplateBLL templateBll = new BioTemplateBLL();
            Dictionary<string, Employee> employees = new EmployeeBLL().GetEmployeeByPins(templates.Select(t => t.employee.emp_pin).Distinct().ToList());
            List<object> added = new List<object>();
            List<object> updated = new List<object>();
            foreach (BioTemplate t in templates.Where(t => employees.ContainsKey(t.employee.emp_pin)))
            {
                t.employee = employees[t.employee.emp_pin];
                BioTemplate old = templateBll.GetTemplateByIndex(t.employee.id, t.bio_type, t.version, t.template_no, t.template_no_index);
                if (old == null)
                {
                    added.Add(t);
                }
                else if (overwrite)
                {
                    t.id = old.id;
                    updated.Add(t);
                }
            }
            bool ok = added.Count == 0 || templateBll.BatchCreateTemplate(added) > 0;
            return (updated.Count == 0 || templateBll.BatchUpdateTemplate(updated)) && ok;
        }

        private static FaceInfo Face(BioTemplate t, UserInfo user)
        {
            return new FaceInfo() { user = user, FaceID = t.template_no, Valid = t.valid_flag, Size = t.size, Face = t.template_data };
        }

        private static int Number(string text)
        {
            int n;
            int.TryParse(text, out n);
            return n;
        }
    }
}
