using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BelviFen.DAL.Base;
using BelviFen.DAL.System;
using BelviFen.Entities.Attendance;
using BelviFen.Entities.HR;
using BelviFen.Entities.Report;
using BelviFen.Entities.System;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;

namespace BelviFen.BLL.System
{
    /// <summary>
    /// The rows the program needs before its first login, written when the database has no role,
    /// and the checks that add what a database from an older version lacks. Each check writes
    /// only what is missing, so running it again writes nothing twice.
    /// </summary>
    public class SystemInitialization
    {
        public delegate void IncrementEvent(string message);

        /// <summary>
        /// Raised after each step of SaveDefaultData.
        /// </summary>
        public static event IncrementEvent onIncrement;

        /// <summary>
        /// The number of steps of SaveDefaultData.
        /// </summary>
        public const int SaveDefaultDataCount = 11;

        /// <summary>
        /// The names of the report templates built into the program; one quick card each.
        /// </summary>
        public static List<string> EmbeddedReportTemplates = new List<string>();

        /// <summary>
        /// The first start: menus and their rights, the default role holding every right and its
        /// data filter, the first company, root department, default position, zone, timetable,
        /// break and shift, work states and pay codes.
        /// </summary>
        public static void SaveDefaultData()
        {
            UpdateMenuList();
            Step("Menu");
            Role role = new Role() { role_name = "Administrator", remark = string.Empty, roleType = RoleType.Admin, defaultRole = 1 };
            role.role_rightsList = new List<Privilege>(new PrivilegeDAL().FindAll());
            new RoleBLL().CreateRole(role);
            Step("Role");
            new DatafilterBLL().SaveDefaultFilter(role);
            Step("Datafilter");
            Company company = new Company() { cmp_code = "1", cmp_name = "Company", cmp_dateformat = GlobaVaribles.DateFormatStr, cmp_timeformat = GlobaVaribles.TimeFormatStr };
            Payclass payclass = Payclass.InitDefaultPayclass();
            payclass.company = company;
            AttendanceRule rule = AttendanceRule.InitDefaultAttendanceRule();
            rule.company = company;
            company.payclassList = new List<Payclass>() { payclass };
            company.attendanceRuleList = new List<AttendanceRule>() { rule };
            Dal<Company>().Create(company);
            Step("Company");
            CheckDepartment();
            Step("Department");
            CheckPosition();
            Step("Position");
            CheckZone();
            Step("Zone");
            Timetable timetable = Timetable.InitDefaultTimetable("Default", true);
            Dal<Timetable>().Create(timetable);
            Dal<Break>().Create(Break.InitDefaultBreak());
            Step("Timetable");
            Dal<Shift>().Create(DefaultShift(timetable));
            Step("Shift");
            CheckWorkstate();
            Step("Workstate");
            CheckPaycode();
            Step("Paycode");
        }

        private static void Step(string message)
        {
            if (onIncrement != null)
            {
                onIncrement(message);
            }
        }

        private static BaseDAL<T> Dal<T>() where T : class
        {
            return new BaseDAL<T>();
        }

        /// <summary>
        /// A weekly shift from Sunday: the timetable Monday to Friday, weekend on Saturday and Sunday.
        /// </summary>
        private static Shift DefaultShift(Timetable timetable)
        {
            DateTime sunday = new DateTime(2017, 1, 1);
            Shift shift = new Shift() { shift_name = "Default", cycle_available = true, cycle_type = 1, cycle_parameter = 1, start_date = sunday, defaultShift = true };
            shift.shift_detailsList = new List<ShiftDetails>();
            for (int i = 0; i < 7; i++)
            {
                bool weekend = i == 0 || i == 6;
                shift.shift_detailsList.Add(new ShiftDetails()
                {
                    shift = shift,
                    shift_date = sunday.AddDays(i),
                    dayTypeCode = (int)(weekend ? DayTypeEnum.Weekend : DayTypeEnum.NormalWork),
                    timetable = weekend ? null : timetable
                });
            }
            return shift;
        }

        /// <summary>
        /// Stores plain user names and passwords (from an older version) encrypted.
        /// </summary>
        public static void UpdateUserList()
        {
            UserBLL userBLL = new UserBLL();
            foreach (BelviFen.Entities.System.User user in userBLL.GetAllUser())
            {
                string name = user.username, pwd = user.user_pwd;
                UserBLL.Encrypt(user);
                if (name != user.username || pwd != user.user_pwd)
                {
                    userBLL.UpdateUser(user);
                }
            }
        }

        /// <summary>
        /// Stores the second-level menus of Menus.xml that the database lacks, and the privileges
        /// a stored menu lacks; the default role gets each new privilege. Stored menus take the
        /// screen and panels the file names.
        /// </summary>
        public static void UpdateMenuList()
        {
            MenuDAL menuDal = new MenuDAL();
            List<Menu> stored = new List<Menu>(MenuBLL.GetMenuPrivilegeDetail());
            List<Privilege> added = new List<Privilege>();
            foreach (Menu fileMenu in MenuBLL.SystemMenuList.SelectMany(m => m.childMenuList))
            {
                Menu menu = stored.Find(m => m.MenuFlag == fileMenu.MenuFlag);
                if (menu == null)
                {
                    menu = new Menu() { privilegeList = new List<Privilege>() };
                }
                bool changed = menu.id == 0 || menu.MenuNo != fileMenu.MenuNo || menu.ParentNo != fileMenu.ParentNo
                    || menu.ModelName != fileMenu.ModelName || menu.AllowOperator != fileMenu.AllowOperator
                    || menu.GridListVisiable != fileMenu.GridListVisiable || menu.FunctionBtnVisiable != fileMenu.FunctionBtnVisiable
                    || menu.GLCheckBoxVisiable != fileMenu.GLCheckBoxVisiable || menu.DefaultFirstSecondMenu != fileMenu.DefaultFirstSecondMenu;
                menu.MenuNo = fileMenu.MenuNo;
                menu.ParentNo = fileMenu.ParentNo;
                menu.MenuFlag = fileMenu.MenuFlag;
                menu.ModelName = fileMenu.ModelName;
                menu.AllowOperator = fileMenu.AllowOperator;
                menu.GridListVisiable = fileMenu.GridListVisiable;
                menu.FunctionBtnVisiable = fileMenu.FunctionBtnVisiable;
                menu.GLCheckBoxVisiable = fileMenu.GLCheckBoxVisiable;
                menu.DefaultFirstSecondMenu = fileMenu.DefaultFirstSecondMenu;
                foreach (Privilege p in fileMenu.privilegeList)
                {
                    if (!menu.privilegeList.Any(q => q.privilege_name == p.privilege_name))
                    {
                        Privilege privilege = new Privilege() { privilege_name = p.privilege_name, menu = menu };
                        menu.privilegeList.Add(privilege);
                        added.Add(privilege);
                        changed = true;
                    }
                }
                if (menu.id == 0)
                {
                    menuDal.Create(menu);
                }
                else if (changed)
                {
                    menuDal.Update(menu);
                }
            }
            Role role = new RoleBLL().GetDefaultRolePrivilege();
            if (role != null && added.Count > 0)
            {
                foreach (Privilege privilege in added)
                {
                    role.role_rightsList.Add(privilege);
                }
                new RoleBLL().UpdateRole(role);
            }
        }

        /// <summary>
        /// One day type per DayTypeEnum member (its name is the text's language key).
        /// </summary>
        public static void CheckAndInitlizeDaytype()
        {
            List<DayType> stored = new List<DayType>(Dal<DayType>().FindAll());
            List<object> missing = new List<object>();
            foreach (DayTypeEnum type in Enum.GetValues(typeof(DayTypeEnum)))
            {
                if (type != DayTypeEnum.UnknownType && !stored.Any(d => d.dt_code == (int)type))
                {
                    missing.Add(new DayType() { dt_code = (int)type, dt_desc = type.ToString() });
                }
            }
            BatchAdd(missing);
        }

        /// <summary>
        /// Rows an older database lacks: the default zone, the work states and the pay codes.
        /// </summary>
        public static void UpdateData()
        {
            CheckZone();
            CheckWorkstate();
            CheckPaycode();
        }

        /// <summary>
        /// The system statistic items, one per StatisticItemEnum member below the country items;
        /// item_desc is the language key of the item's name (pc_ + key).
        /// </summary>
        public static void CheckAndInitlizeStatisticsItem()
        {
            List<StatisticItem> stored = new List<StatisticItem>(Dal<StatisticItem>().FindAll());
            List<object> missing = new List<object>();
            foreach (StatisticItemEnum item in Enum.GetValues(typeof(StatisticItemEnum)))
            {
                if ((int)item < 84000 && !stored.Any(s => s.item_code == (int)item))
                {
                    missing.Add(new StatisticItem() { item_code = (int)item, item_desc = ItemKey(item.ToString()), item_type = 0 });
                }
            }
            BatchAdd(missing);
        }

        /// <summary>
        /// The language key of an item: the enum name in lower camel case ("LateCome" gives
        /// "lateCome"; the person leave is "personalLeave").
        /// </summary>
        private static string ItemKey(string name)
        {
            if (name == "PersonLeave")
            {
                return "personalLeave";
            }
            if (name.StartsWith("OverTime"))
            {
                return "overtime" + name.Substring(8);
            }
            return char.ToLowerInvariant(name[0]) + name.Substring(1);
        }

        /// <summary>
        /// One report quick card per built-in report template that has none.
        /// </summary>
        public static void CheckAndInitlizeReportQuickCard()
        {
            List<CardEntity> stored = new List<CardEntity>(Dal<CardEntity>().FindAll());
            List<object> missing = new List<object>();
            foreach (string template in EmbeddedReportTemplates)
            {
                if (!stored.Any(c => c.FName == template))
                {
                    missing.Add(new CardEntity() { Title = template, FName = template, NormalImgFile = "$ReportPic1", ActiveImgFile = "$ReportPic1_b", DataSourceType = ReportDataSource.EmptyData, DType = (BelviFen.Entities.Report.Dynamic.DateType)(-1), DateFrom = DateTime.Now, DateTo = DateTime.Now, TemplateMode = TemplateMode.FixedTemplate });
                }
            }
            BatchAdd(missing);
        }

        /// <summary>
        /// The default position (defaultPosition = 1, "Staff") when there is none; in an empty
        /// table under a first position "Manager" (the employee screen lists positions only when
        /// there are two, and preselects the second).
        /// </summary>
        public static void CheckPosition()
        {
            if (Dal<Position>().GetEntities(" from Position p where p.defaultPosition = 1 ").Count == 0)
            {
                int code = Dal<Position>().CreateQuery(" select max(p.posi_code) from Position p ");
                Company company = FirstCompany();
                int parent = 0;
                if (code == 0)
                {
                    Dal<Position>().Create(new Position() { posi_code = ++code, posi_name = "Manager", company = company });
                    parent = code;
                }
                Dal<Position>().Create(new Position() { posi_code = code + 1, posi_name = "Staff", posi_parentcode = parent, defaultPosition = 1, company = company });
            }
        }

        /// <summary>
        /// The root department (defaultDepartment = 1) when there is none.
        /// </summary>
        public static void CheckDepartment()
        {
            if (Dal<Department>().GetEntities(" from Department d where d.defaultDepartment = 1 ").Count == 0)
            {
                Dal<Department>().Create(new Department() { dept_code = 1, dept_name = "Department", dept_parentcode = 0, defaultDepartment = 1, company = FirstCompany() });
            }
        }

        private static Company FirstCompany()
        {
            return Dal<Company>().GetEntities(" from Company c order by c.id ", 1).FirstOrDefault();
        }

        private static void CheckZone()
        {
            if (Dal<Zone>().GetEntities(" from Zone z where z.defaultZone = 1 ").Count == 0)
            {
                Dal<Zone>().Create(new Zone() { zone_code = 1, zoneName = "Default", defaultZone = 1 });
            }
        }

        /// <summary>
        /// Work states 0 to 5 with the aliases CheckStatus1 to CheckStatus6 (language keys).
        /// </summary>
        private static void CheckWorkstate()
        {
            List<Workstate> stored = new List<Workstate>(Dal<Workstate>().FindAll());
            List<object> missing = new List<object>();
            for (int code = 0; code < 6; code++)
            {
                if (!stored.Any(w => w.ws_code == code))
                {
                    missing.Add(new Workstate() { ws_code = code, ws_alias = "CheckStatus" + (code + 1) });
                }
            }
            BatchAdd(missing);
        }

        /// <summary>
        /// One pay code per PaycodeEnum member, named by its language key.
        /// </summary>
        private static void CheckPaycode()
        {
            List<Paycode> stored = new List<Paycode>(Dal<Paycode>().FindAll());
            List<object> missing = new List<object>();
            foreach (PaycodeEnum code in Enum.GetValues(typeof(PaycodeEnum)))
            {
                if (!stored.Any(p => p.pc_code == (int)code))
                {
                    missing.Add(new Paycode() { pc_code = (int)code, pc_desc = ItemKey(code.ToString()), pc_type = 0 });
                }
            }
            BatchAdd(missing);
            // The older screens (005's schedule, pay codes, calculation) read the older model's
            // pay codes, the same ones.
            BelviFen.DAL.DLL.Setups.PayCode older = new BelviFen.DAL.DLL.Setups.PayCode();
            if (older.FindAll().Count == 0)
            {
                foreach (PaycodeEnum code in Enum.GetValues(typeof(PaycodeEnum)))
                {
                    older.Create(new BelviFen.DomainModel.Entities.Paycode() { pc_code = (int)code, pc_desc = ItemKey(code.ToString()) });
                }
            }
        }

        private static void BatchAdd(List<object> entities)
        {
            if (entities.Count > 0)
            {
                NHibernateDaoHelper.BatchAddEntity(entities);
            }
        }

        /// <summary>
        /// Drops the employee's old single-zone column, which SQL Server keeps after the schema
        /// update (zones are now linked through att_employee_zone).
        /// </summary>
        public static void DeleteEmloyeeZoneIDColumn()
        {
            new UserDAL().CreateSQLQuery("if exists (select * from information_schema.columns where table_name = 'hr_employee' and column_name = 'zone_id') alter table hr_employee drop column zone_id", null);
        }

        /// <summary>
        /// Copies each fingerprint of the older template table (flag 2) into the biometric
        /// template table, where the fingerprint (bio_type 1) of that finger is not there yet.
        /// </summary>
        public static void ConvertTemplateToBioTemplate()
        {
            List<BioTemplate> stored = new List<BioTemplate>(Dal<BioTemplate>().FindAll());
            List<object> missing = new List<object>();
            foreach (Template t in Dal<Template>().GetEntities(" from Template t where t.flag = 2 "))
            {
                if (t.employee != null && !stored.Any(b => b.bio_type == (int)BiometricTypes.Fingerprint && b.template_no == t.template_index && b.employee != null && b.employee.id == t.employee.id))
                {
                    missing.Add(new BioTemplate() { employee = t.employee, template_no = t.template_index, template_no_index = 0, template_data = t.template_str, bio_type = (int)BiometricTypes.Fingerprint, version = t.template_type + ".0", valid_flag = t.effective, is_duress = 0, data_format = (int)DataFormat.DataNormal });
                }
            }
            BatchAdd(missing);
        }
    }
}
