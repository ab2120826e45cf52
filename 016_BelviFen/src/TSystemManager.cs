/*
 * Builds SQL text that changes or inspects a table's columns for several database kinds, and edits
 * an XML config file. GetSQL checks a DataBaeStrunct, then passes it to a builder for the chosen
 * database kind. Each builder gets its column type text from DBFiledPropertyDBType.GetValue, which
 * reads an attribute placed on a DataBaseFieldProperty enum member. ExistDataBaeStrunct decides at
 * each step whether enough fields are filled in. Every builder catches its own exceptions, logs
 * them and returns an empty string, so an empty result covers both bad input and failure.
 */
using System;
using System.IO;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using BelviFen.Global.Core;
using BelviFen.Log;

namespace BelviFen
{
    /// <summary>
    /// Stateless static helpers. GetSQL is the entry point. The per-dialect builders share the same
    /// pattern and return an empty string whenever they produce nothing.
    /// </summary>
    public class UpdateDataBaseStructureUtil
    {
        /// <summary>
        /// Returns one SQL statement for the given database kind and statement type, or an empty
        /// string. For example, kind MYSQL with type ExistTable and TableName "T" yields a count
        /// query on information_schema.TABLES for 'T'.
        /// </summary>
        public static string GetSQL(DatabaseKind dbKind, DataBaseSQLType sqlType, DataBaeStrunct param)
        {
            string sql = string.Empty;
            try
            {
                // Only TableName is required at this point. Each builder checks the further fields
                // its statement type needs.
                if (!ExistDataBaeStrunct(param, DataBaseStrunctType.TableName))
                {
                    return sql;
                }
                // A database kind with no case here leaves sql empty.
                switch (dbKind)
                {
                    // The ACCESS kind uses the builder named for MSSQL. GetValue makes the same
                    // ACCESS-to-MSSQL pairing when it reads the type attribute.
                    case DatabaseKind.ACCESS:
                        sql = GetMSSQL(sqlType, param);
                        break;
                    case DatabaseKind.MYSQL:
                        sql = GetMYSQL(sqlType, param);
                        break;
                    case DatabaseKind.ORACLE:
                        sql = GetORACLE(sqlType, param);
                        break;
                    case DatabaseKind.POSTGRESQL:
                        sql = GetPostgreSQL(sqlType, param);
                        break;
                    case DatabaseKind.SQLITE:
                        sql = GetSQLite(sqlType, param);
                        break;
                }

            }
            catch (Exception ex)
            {
                // Any exception from a builder or from validation turns into an empty result after
                // logging, so this method does not throw for bad input.
                sql = string.Empty;
                LogHelper.Error(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
            }

            return sql;
        }

        /// <summary>
        /// Reports whether param has non-blank values for every field up to the given level. Each
        /// check applies when type is at or above that enum member, so a higher level also demands
        /// all the lower-ranked fields. With type DataField, TableName, MainField and DataField
        /// must all be non-whitespace, while KeyWordName and Remark are ignored. A null param
        /// always fails.
        /// </summary>
        public static bool ExistDataBaeStrunct(DataBaeStrunct param, DataBaseStrunctType type)
        {
            if (param == null)
            {
                return false;
            }
            // IsNullOrWhiteSpace treats null, "" and "   " alike, so a name made only of spaces
            // counts as missing.
            if (type >= DataBaseStrunctType.TableName && string.IsNullOrWhiteSpace(param.TableName))
            {
                return false;
            }
            if (type >= DataBaseStrunctType.MainField && string.IsNullOrWhiteSpace(param.MainField))
            {
                return false;
            }
            if (type >= DataBaseStrunctType.DataField && string.IsNullOrWhiteSpace(param.DataField))
            {
                return false;
            }
            if (type >= DataBaseStrunctType.KeyWordName && string.IsNullOrWhiteSpace(param.KeyWordName))
            {
                return false;
            }
            if (type >= DataBaseStrunctType.Remark && string.IsNullOrWhiteSpace(param.Remark))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' string literal. For example,
        /// O'Neil becomes O''Neil. A null value is returned as null.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <param name="param">
        /// TableName 表名
        /// MainField   字段名称
        /// Field
        /// </param>
        private static string GetMSSQL(DataBaseSQLType sqlType, DataBaeStrunct param)
        {
            string sql = string.Empty;
            try
            {
                switch (sqlType)
                {
                    // Needs TableName, MainField and DataField. When GetValue finds no type text
                    // for DataField, the method returns an empty string and no ALTER is built.
                    case DataBaseSQLType.AddField:
                        if (ExistDataBaeStrunct(param, DataBaseStrunctType.DataField))
                        {
                            sql = DBFiledPropertyDBType.GetValue(param.DataField, DatabaseKind.ACCESS);
                            if (!string.IsNullOrWhiteSpace(sql))
                            {
                                // The type text is used as a format string. If it holds a {0}
                                // placeholder, a length of 50 turns something like "varchar({0})"
                                // into "varchar(50)". With a length of 0 or less, the text is used
                                // as is, placeholder included.
                                if (param.MainFieldLeng > 0)
                                {
                                    sql = string.Format(sql, param.MainFieldLeng);
                                }
                                // Continuing the example with TableName T and MainField F, this
                                // gives " ALTER TABLE T ADD F varchar(50);". The leading space is
                                // part of the result.
                                sql = string.Format(" ALTER TABLE {0} ADD {1} {2};", param.TableName, param.MainField, sql);
                            }
                        }
                        break;
                    // For this dialect the statement is the same as AddField. KeyWordName is not
                    // used, so the new column goes wherever the database places an added column.
                    case DataBaseSQLType.AddFieldInSpecifiedColumnAfter:
                        if (ExistDataBaeStrunct(param, DataBaseStrunctType.DataField))
                        {
                            sql = DBFiledPropertyDBType.GetValue(param.DataField, DatabaseKind.ACCESS);
                            if (!string.IsNullOrWhiteSpace(sql))
                            {
                                if (param.MainFieldLeng > 0)
                                {
                                    sql = string.Format(sql, param.MainFieldLeng);
                                }
                                sql = string.Format(" ALTER TABLE {0} ADD {1} {2};", param.TableName, param.MainField, sql);
                            }
                        }
                        break;
                    // Looks up user tables (type 'u') in sysobjects by name. The caller gets back
                    // the matching rows of ids, not a count.
                    case DataBaseSQLType.ExistTable:
                        sql = string.Format("select id from [sysobjects] where type='u' and name='{0}';", EscapeLiteral(param.TableName));
                        break;
                    case DataBaseSQLType.GetField:
                        // Counts the matching rows in information_schema.columns, so 0 means the
                        // column is absent. Both names go inside quoted literals, which is why
                        // they are escaped.
                        sql = string.Format(" select count(*) from information_schema.columns where table_name = '{0}' and column_name = '{1}';", EscapeLiteral(param.TableName), EscapeLiteral(param.MainField));
                        break;
                    // Only TableName and MainField are checked here. A blank DataField becomes the
                    // keyword Null, which sets the column to NULL. For example, T, F and K produce
                    // "UPDATE T SET F = Null Where K=K;". Any non-blank DataField is inserted as
                    // raw SQL text.
                    case DataBaseSQLType.UpdateFieldData:
                        if (ExistDataBaeStrunct(param, DataBaseStrunctType.MainField))
                        {
                            sql = string.Format("UPDATE {0} SET {1} = {2} Where {3}={3};", param.TableName, param.MainField, (string.IsNullOrWhiteSpace(param.DataField) ? "Null" : param.DataField), param.KeyWordName);
                        }
                        break;

                    // Needs TableName and MainField. Appending to the empty string gives the same
                    // result as assigning.
                    case DataBaseSQLType.DeleteField:
                        if (ExistDataBaeStrunct(param, DataBaseStrunctType.MainField))
                        {
                            sql += string.Format("ALTER TABLE {0} drop column {1};", param.TableName, param.MainField);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // A FormatException from a type text whose placeholders don't fit the single
                // length argument ends up here too, and the method returns an empty string.
                sql = string.Empty;
                LogHelper.Error(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
            }

            return sql;
        }
        /// <summary>
        /// Follows the same steps as the MSSQL builder, using the MYSQL type text from the
        /// attribute. The exception is AddFieldInSpecifiedColumnAfter, which positions the column.
        /// </summary>
        private static string GetMYSQL(DataBaseSQLType sqlType, DataBaeStrunct param)
        {
            string sql = string.Empty;
            try
            {
                switch (sqlType)
                {
                    case DataBaseSQLType.AddField:
                        if (ExistDataBaeStrunct(param, DataBaseStrunctType.DataField))
                        {
                            sql = DBFiledPropertyDBType.GetValue(param.DataField, DatabaseKind.MYSQL);
                            if (!string.IsNullOrWhiteSpace(sql))
                            {
                                if (param.MainFieldLeng > 0)
                                {
                                    sql = string.Format(sql, param.MainFieldLeng);
                                }
                                sql = string.Format(" ALTER TABLE {0} ADD {1} {2};", param.TableName, param.MainField, sql);
                            }
                        }
                        break;
                    case DataBaseSQLType.AddFieldInSpecifiedColumnAfter:
                        if (ExistDataBaeStrunct(param, DataBaseStrunctType.DataField))
                        {
                            sql = DBFiledPropertyDBType.GetValue(param.DataField, DatabaseKind.MYSQL);
                            if (!string.IsNullOrWhiteSpace(sql))
                            {
                                if (param.MainFieldLeng > 0)
                                {
                                    sql = string.Format(sql, param.MainFieldLeng);
                                }
                                // KeyWordName names the existing column that the new one is placed
                                // after. For example, " ALTER TABLE T ADD column F int  after K;".
                                sql = string.Format(" ALTER TABLE {0} ADD column {1} {2}  after {3};", param.TableName, param.MainField, sql, param.KeyWordName);
                            }
                        }
                        break;
                    case DataBaseSQLType.ExistTable:
                        // Counts tables of that name in information_schema.TABLES. The schema is
                        // not restricted, so a table of that name in any visible schema counts.
                        sql = string.Format("select count(*)  from information_schema.TABLES t where t.TABLE_NAME ='{0}';", EscapeLiteral(param.TableName));
                        break;
                    case DataBaseSQLType.GetField:
                        sql = string.Format(" select count(*) from information_schema.columns where table_name = '{0}' and column_name = '{1}';", EscapeLiteral(param.TableName), EscapeLiteral(param.MainField));
                        break;
                    case DataBaseSQLType.UpdateFieldData:
                        if (ExistDataBaeStrunct(param, DataBaseStrunctType.MainField))
                        {
                            sql = string.Format("UPDATE {0} SET {1} = {2} Where {3}={3};", param.TableName, param.MainField, (string.IsNullOrWhiteSpace(param.DataField) ? "Null" : param.DataField), param.KeyWordName);
                        }
                        break;

                    case DataBaseSQLType.DeleteField:
                        if (ExistDataBaeStrunct(param, DataBaseStrunctType.MainField))
                        {
                            sql += string.Format("ALTER TABLE {0} drop column {1};", param.TableName, param.MainField);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                sql = string.Empty;
                LogHelper.Error(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
            }

            return sql;
        }
        /// <summary>
        /// No case assigns sql, so every statement type, including AddField and any unlisted type,
        /// returns an empty string for ORACLE.
        /// </summary>
        private static string GetORACLE(DataBaseSQLType sqlType, DataBaeStrunct param)
        {
            string sql = string.Empty;
            try
            {
                switch (sqlType)
                {
                    case DataBaseSQLType.DeleteField:
                        break;
                    case DataBaseSQLType.UpdateField:
                        break;
                    case DataBaseSQLType.UpdateFieldData:
                        break;
                    case DataBaseSQLType.ExistTable:
                        break;
                    case DataBaseSQLType.GetOneTable:
                        break;
                    case DataBaseSQLType.GetTableAllFields:
                        break;
                    case DataBaseSQLType.GetField:
                        break;
                }
            }
            catch (Exception ex)
            {
                sql = string.Empty;
                LogHelper.Error(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
            }

            return sql;
        }
        /// <summary>
        /// Mirrors the MSSQL builder with the POSTGRESQL type text and ADD COLUMN syntax.
        /// AddFieldInSpecifiedColumnAfter builds the same statement as AddField, without any
        /// positioning.
        /// </summary>
        private static string GetPostgreSQL(DataBaseSQLType sqlType, DataBaeStrunct param)
        {
            string sql = string.Empty;
            try
            {
                switch (sqlType)
                {
                    case DataBaseSQLType.AddField:
                        if (ExistDataBaeStrunct(param, DataBaseStrunctType.DataField))
                        {
                            sql = DBFiledPropertyDBType.GetValue(param.DataField, DatabaseKind.POSTGRESQL);
                            if (!string.IsNullOrWhiteSpace(sql))
                            {
                                if (param.MainFieldLeng > 0)
                                {
                                    sql = string.Format(sql, param.MainFieldLeng);
                                }
                                sql = string.Format(" ALTER TABLE {0} ADD COLUMN {1} {2};", param.TableName, param.MainField, sql);
                            }
                        }
                        break;
                    case DataBaseSQLType.AddFieldInSpecifiedColumnAfter:
                        if (ExistDataBaeStrunct(param, DataBaseStrunctType.DataField))
                        {
                            sql = DBFiledPropertyDBType.GetValue(param.DataField, DatabaseKind.POSTGRESQL);
                            if (!string.IsNullOrWhiteSpace(sql))
                            {
                                if (param.MainFieldLeng > 0)
                                {
                                    sql = string.Format(sql, param.MainFieldLeng);
                                }
                                sql = string.Format(" ALTER TABLE {0} ADD COLUMN {1} {2};", param.TableName, param.MainField, sql);
                            }
                        }
                        break;
                    case DataBaseSQLType.ExistTable:
                        sql = string.Format("select count(*)  from information_schema.TABLES t where t.TABLE_NAME ='{0}';", EscapeLiteral(param.TableName));
                        break;
                    case DataBaseSQLType.GetField:
                        // Only MainField is lower-cased; TableName is compared as given.
                        // PostgreSQL stores unquoted identifiers in lower case, so "UserName" is
                        // looked up as "username". A null MainField throws here, and the catch
                        // turns that into an empty result, because GetSQL checks only TableName.
                        sql = string.Format(" select count(*) from information_schema.columns where table_name = '{0}' and column_name = '{1}';", EscapeLiteral(param.TableName), EscapeLiteral(param.MainField.ToLower()));
                        break;
                    case DataBaseSQLType.UpdateFieldData:
                        if (ExistDataBaeStrunct(param, DataBaseStrunctType.MainField))
                        {
                            sql = string.Format("UPDATE {0} SET {1} = {2} Where {3}={3};", param.TableName, param.MainField, (string.IsNullOrWhiteSpace(param.DataField) ? "Null" : param.DataField), param.KeyWordName);
                        }
                        break;

                    case DataBaseSQLType.DeleteField:
                        if (ExistDataBaeStrunct(param, DataBaseStrunctType.MainField))
                        {
                            sql += string.Format("ALTER TABLE {0} drop column {1};", param.TableName, param.MainField);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                sql = string.Empty;
                LogHelper.Error(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
            }

            return sql;
        }
        /// <summary>
        /// SQLite variant. Neither add-column case uses MainFieldLeng, so any placeholder in the
        /// type text stays in the output. GetField returns column rows instead of a count.
        /// </summary>
        private static string GetSQLite(DataBaseSQLType sqlType, DataBaeStrunct param)
        {
            string sql = string.Empty;
            try
            {
                switch (sqlType)
                {
                    case DataBaseSQLType.AddField:
                        if (ExistDataBaeStrunct(param, DataBaseStrunctType.DataField))
                        {
                            sql = DBFiledPropertyDBType.GetValue(param.DataField, DatabaseKind.SQLITE);
                            if (!string.IsNullOrWhiteSpace(sql))
                            {
                                // For example, TableName T, MainField F and type text "INTEGER"
                                // give "ALTER table T add F INTEGER ;".
                                sql = string.Format("ALTER table {0} add {1} {2} ;", param.TableName, param.MainField, sql);
                            }
                        }
                        break;

                    case DataBaseSQLType.AddFieldInSpecifiedColumnAfter:
                        // This case checks up to the KeyWordName level, so DataField and
                        // KeyWordName must both be non-blank before the "after" clause is built.
                        if (ExistDataBaeStrunct(param, DataBaseStrunctType.KeyWordName))
                        {
                            sql = DBFiledPropertyDBType.GetValue(param.DataField, DatabaseKind.SQLITE);
                            if (!string.IsNullOrWhiteSpace(sql))
                            {
                                sql = string.Format("ALTER table {0} add column {1} {2}  after {3};", param.TableName, param.MainField, sql, param.KeyWordName);
                            }
                        }
                        break;
                    case DataBaseSQLType.ExistTable:
                        sql = string.Format("select count(*) from sqlite_master where type='table' and name='{0}';", EscapeLiteral(param.TableName));
                        break;
                    case DataBaseSQLType.GetField:
                        sql = string.Format("PRAGMA table_info('{0}');", EscapeLiteral(param.TableName));
                        break;
                    case DataBaseSQLType.UpdateFieldData:
                        // Unlike the other dialects, this case requires KeyWordName and DataField
                        // to be non-blank and has no Null substitution. DataField is inserted
                        // directly as the assigned value.
                        if (ExistDataBaeStrunct(param, DataBaseStrunctType.KeyWordName))
                        {
                            sql = string.Format("UPDATE {0} SET {1} = {2} Where {3}={3};", param.TableName, param.MainField, param.DataField, param.KeyWordName);
                        }
                        break;
                    case DataBaseSQLType.DeleteField:
                        if (ExistDataBaeStrunct(param, DataBaseStrunctType.MainField))
                        {
                            sql += string.Format("ALTER table {0} drop column {1};", param.TableName, param.MainField);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                sql = string.Empty;
                LogHelper.Error(System.Reflection.MethodBase.GetCurrentMethod().Name, ex);
            }

            return sql;
        }
    }

    /// <summary>
    /// A plain carrier for the pieces a statement is built from. Each constructor sets a different
    /// subset of properties; the rest stay null, or 0 for MainFieldLeng. Which fields must be set
    /// depends on the statement type passed to GetSQL.
    /// </summary>
    public class DataBaeStrunct
    {

        /// <summary>
        /// Sets only the table and column names. That is enough for ExistTable, GetField and
        /// DeleteField.
        /// </summary>
        public DataBaeStrunct(string tableName, string mainField)
        {
            TableName = tableName;
            MainField = mainField;
        }
        public DataBaeStrunct(string tableName, string mainField, string dataFeild)
        {
            TableName = tableName;
            MainField = mainField;
            DataField = dataFeild;
        }
        /// <summary>
        /// The length goes into the type text's {0} placeholder in the MSSQL, MYSQL and POSTGRESQL
        /// add-column statements.
        /// </summary>
        public DataBaeStrunct(string tableName, string mainField, int mainFieldLeng, string dataFeild)
        {
            TableName = tableName;
            MainField = mainField;
            MainFieldLeng = mainFieldLeng;
            DataField = dataFeild;
        }
        public DataBaeStrunct(string tableName, string mainField, string dataFeild, string keyWord)
        {
            TableName = tableName;
            MainField = mainField;
            DataField = dataFeild;
            KeyWordName = keyWord;
        }
        public DataBaeStrunct(string tableName, string mainField, int mainFieldLeng, string dataFeild, string keyWord)
        {
            TableName = tableName;
            MainField = mainField;
            MainFieldLeng = mainFieldLeng;
            DataField = dataFeild;
            KeyWordName = keyWord;
        }
        public DataBaeStrunct(string tableName, string mainField, string dataFeild, string keyWord, string remark)
        {
            TableName = tableName;
            MainField = mainField;
            DataField = dataFeild;
            KeyWordName = keyWord;
            Remark = remark;
        }
        public DataBaeStrunct(string tableName, string mainField, int mainFieldLeng, string dataFeild, string keyWord, string remark)
        {
            TableName = tableName;
            MainField = mainField;
            MainFieldLeng = mainFieldLeng;
            DataField = dataFeild;
            KeyWordName = keyWord;
            Remark = remark;
        }

        /// <summary>
        /// 表名
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// 字段名称
        /// </summary>
        public string MainField { get; set; }
        /// <summary>
        /// 字段长度
        /// </summary>
        public int MainFieldLeng { get; set; }
        /// <summary>
        /// 字段数据类型
        /// </summary>
        public string DataField { get; set; }

        /// <summary>
        /// 备注放在那个字段后面
        /// </summary>
        public string KeyWordName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// Puts every property on one pipe-separated line. For example,
        /// "TableName=T|MainField=F|MainFieldLeng=0|DataField=|KeyWordName=|Remark=" when only the
        /// names are set, since null values format as empty.
        /// </summary>
        public override string ToString()
        {
            return string.Format("TableName={0}|MainField={1}|MainFieldLeng={2}|DataField={3}|KeyWordName={4}|Remark={5}", TableName, MainField, MainFieldLeng, DataField, KeyWordName, Remark);
        }
    }

    /// <summary>
    /// An attribute that holds one column-type text per database kind. GetValue reads it from
    /// DataBaseFieldProperty enum members.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class DBFiledPropertyDBType : Attribute
    {
        /// <summary>
        /// Per-dialect type text. An unset property stays null. The builders treat null or blank
        /// type text as no type and produce no statement.
        /// </summary>
        public string SQLite { get; set; }

        public string PostgreSQL { get; set; }

        public string MSSQL { get; set; }

        public string MYSQL { get; set; }

        public string ORACLE { get; set; }

        /// <summary>
        /// Turns a field-type key into its type text for dbKind. The key can be the enum value
        /// itself or a string with the same member name. Any missing step (null key, unknown name,
        /// no member, no attribute, unknown kind) gives an empty string; an unset dialect property
        /// gives null.
        /// </summary>
        public static string GetValue(object key, DatabaseKind dbKind)
        {
            if (key == null)
            {
                return string.Empty;
            }
            bool exists = false;
            // Matches by exact, case-sensitive name comparison against every member of
            // DataBaseFieldProperty. The loop does not stop at the first match.
            foreach (DataBaseFieldProperty item in Enum.GetValues(typeof(DataBaseFieldProperty)))
            {
                if (item.ToString() == key.ToString())
                {
                    exists = true;
                    // Swaps the string key for the enum value, so the reflection below runs on the
                    // enum type and not on System.String.
                    key = item;
                }
            }
            if (!exists)
            {
                return string.Empty;
            }
            // After a match, key is always a DataBaseFieldProperty value, so GetMember looks up
            // the enum field with that name.
            Type t = key.GetType();
            System.Reflection.MemberInfo[] Info = t.GetMember(key.ToString());
            if (Info == null || Info.Length < 1)
            {
                return string.Empty;
            }

            // Reads the attribute from the enum field. Without it the member has no type text for
            // any database.
            DBFiledPropertyDBType attr = Attribute.GetCustomAttribute(Info[0], typeof(DBFiledPropertyDBType)) as DBFiledPropertyDBType;
            if (attr == null)
            {
                return string.Empty;
            }

            switch (dbKind)
            {
                case DatabaseKind.SQLITE:
                    return attr.SQLite;
                case DatabaseKind.POSTGRESQL:
                    return attr.PostgreSQL;
                // ACCESS reads the MSSQL property, the same pairing GetSQL uses when it picks the
                // builder.
                case DatabaseKind.ACCESS:
                    return attr.MSSQL;
                case DatabaseKind.MYSQL:
                    return attr.MYSQL;
                case DatabaseKind.ORACLE:
                    return attr.ORACLE;
                default:
                    return string.Empty;
            }
        }
    }
    /// <summary>
    /// 配置工具类
    /// </summary>
    public class ConfigUtil
    {
        /// <summary>
        /// The config file is looked up by this fixed name in the process's current working
        /// directory, not in the executable's folder.
        /// </summary>
        private const string ConfigName = "BelviFen.exe.Config";
        private const string StandardEntities = "BelviFen.Entities"; // 标准版entities
        private const string PushEntities = "BelviFen.Entities.Push"; // PUSH版entities

        /// <summary>
        /// Returns result, which no path sets to true, so the method returns false.
        /// </summary>
        public static bool UpdateSpecifiedVersion()
        {
            bool result = false;
            try
            {
                string strVersion = "3.3.1.1";
                if (string.IsNullOrWhiteSpace(strVersion))
                {
                    return result;
                }
                return result;
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Makes sure each session-factory section of the config file has a mapping entry for
        /// PushEntities. Returns true once an entry has been added and false in every other case,
        /// including any exception, which is swallowed.
        /// </summary>
        private static bool CheckDBConfigurationForMapping()
        {
            bool result = false;
            try
            {
                // Environment.CurrentDirectory follows the process's working directory. If the app
                // starts from elsewhere, the file is not found and the method returns false.
                string strConfigPath = Environment.CurrentDirectory + "\\" + ConfigName;
                if (!File.Exists(strConfigPath))
                {
                    return result;
                }

                // Load throws on malformed XML. The empty catch below swallows that and returns
                // false.
                XmlDocument xml = new XmlDocument();
                xml.Load(strConfigPath);
                XmlNode nodeConfig = xml.SelectSingleNode("configuration");//根目录
                if (nodeConfig == null || nodeConfig.ChildNodes == null || nodeConfig.ChildNodes.Count < 1)
                {
                    return result;
                }

                XmlNodeList nodeConfigs = nodeConfig.ChildNodes;
                foreach (XmlNode nodeHibernateConfig in nodeConfigs)
                {
                    // Only hibernate-configuration elements are searched. Comment nodes and other
                    // sections are skipped.
                    if (nodeHibernateConfig.Name == "#comment" || nodeHibernateConfig.Name != "hibernate-configuration")
                    {
                        continue;
                    }

                    foreach (XmlNode hibernateSessionFactoryNode in nodeHibernateConfig.ChildNodes)
                    {
                        if (hibernateSessionFactoryNode.Name == "#comment" || hibernateSessionFactoryNode.Name != "session-factory")
                        {
                            continue;
                        }

                        XmlNodeList nodes = hibernateSessionFactoryNode.ChildNodes;
                        XmlNode node = null;
                        foreach (XmlNode item in nodes)
                        {
                            if (item.Name == "#comment" || item.Name != "mapping")
                            {
                                continue;
                            }

                            // A mapping element without an assembly attribute makes this indexer
                            // return null. The .Value access then throws, and the method exits
                            // through the catch without saving.
                            string assembly = item.Attributes["assembly"].Value;

                            // A Push mapping that is already present stops the whole method before
                            // Save, so nothing is written. This also discards edits made to an
                            // earlier session-factory in the same call.
                            if (assembly == PushEntities)//已经配置过不要配置
                            {
                                return result;
                            }

                            if (assembly == StandardEntities)
                            {
                                // Remembers the standard-entities mapping so the new entry can go
                                // directly before it. If there are several, the last one seen is
                                // used.
                                node = (XmlNode)item;
                            }
                        }

                        // The new element is created in this namespace URI so that, when the
                        // surrounding elements use the same default namespace, it is saved without
                        // an xmlns override.
                        string ns = "urn:nhibernate-configuration-2.2";

                        XmlElement element = xml.CreateElement("mapping", ns);
                        element.SetAttribute("assembly", PushEntities);
                        // When the standard mapping exists, the Push mapping goes just ahead of
                        // it. For example, mapping(Standard) becomes mapping(Push),
                        // mapping(Standard).
                        if (node != null)
                        {
                            hibernateSessionFactoryNode.InsertBefore(element, node);
                        }
                        else
                        {
                            // With no standard mapping, both are appended, Push first and then
                            // Standard. That gives the same Push-before-Standard order as the
                            // branch above.
                            hibernateSessionFactoryNode.AppendChild(element);
                            element = xml.CreateElement("mapping", ns);
                            element.SetAttribute("assembly", StandardEntities);
                            hibernateSessionFactoryNode.AppendChild(element);
                        }

                        // Set once for each session-factory that receives an entry. The method
                        // reports true if at least one was changed.
                        result = true;
                    }
                }
                // Writes the edited document back to the same path. If no matching sections were
                // found, the file is still rewritten, unchanged, and the method returns false.
                xml.Save(strConfigPath);
            }
            catch
            {
            }
            return result;
        }
    }
}
