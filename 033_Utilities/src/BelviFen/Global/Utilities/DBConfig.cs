/*
 * Reads and writes the NHibernate connection settings of the application. ConnectionString reads
 * them from an NHibernate Configuration, loading the default one when none is passed. DBType and
 * Save open the executable's own config file as raw XML and walk configuration,
 * hibernate-configuration and session-factory, picking child elements by substrings of their outer
 * XML. Save writes the driver, dialect and connection string back, with the password run through
 * ConnectionStringWithEncryptedPassword. ConnectionStringWithDecryptedPassword turns that back
 * into plain text, and GetPassword returns the stored value as it stands; all three find the
 * password at the first "Password=" (else "Pwd=") up to the next semicolon.
 */
using NHibernate.Bytecode;
using NHibernate.Cfg;
using NHibernate.Driver;
using NHibernate.Metadata;
using BelviFen.Global.Core;
using System;
using System.Xml;
using Newtonsoft.Json;

namespace BelviFen.Global.Utilities
{
    /// <summary>
    /// 数据库连接信息类
    /// </summary>   
    public static class DBConfig
    {
        /// <summary>
        /// Returns the raw connection_string property, or an empty string when the driver_class or
        /// connection_string property is absent; the password in it is not decrypted here.
        /// </summary>
        public static string ConnectionString(Configuration cfg = null)
        {
            if (cfg == null)
            {
                // Configure() with no arguments loads the default NHibernate configuration; a
                // Configuration passed by the caller is used as it is.
                cfg = new Configuration();
                cfg.Configure();
            }
            string connectionStr="";
            if (cfg.Properties.ContainsKey("connection.driver_class"))
            {
                // For SQLite, a relative file name is taken from the current directory, and
                // the configuration is rewritten to point there. The returned
                // string is still the one read before that change.
                if (cfg.Properties["connection.driver_class"] == "NHibernate.Driver.SQLite20Driver") 
                {
                    //增加修改连接串中的数据库路径位当前目录
                    if (cfg.Properties.ContainsKey("connection.connection_string"))
                    {
                        connectionStr = cfg.Properties["connection.connection_string"];
                        string dbName = "BelviFen.db";
                        // The database name is everything after the first '=', so "Data
                        // Source=app.db" gives "app.db" and any keys after the file name stay part
                        // of it; with no '=' past position 0 the default name is kept.
                        int index = connectionStr.IndexOf("=");
                        if (index > 0)
                        {
                            dbName = connectionStr.Substring(index + 1);
                        }

                        if (!System.IO.Path.IsPathRooted(dbName))
                        {
                            // Only a relative name is rewritten, joined to the process's current
                            // directory at call time, so the resulting path depends on where the
                            // process was started.
                            cfg.Properties["connection.connection_string"] = "Data Source=" + System.IO.Path.Combine(System.Environment.CurrentDirectory, dbName);
                        }
                    }
                }
                else
                {
                    if (cfg.Properties.ContainsKey("connection.connection_string"))
                    {
                        connectionStr = cfg.Properties["connection.connection_string"];
                    }
                }
            }
            return connectionStr;
        }

        /// <summary>
        /// Reports the database named by the text of the driver_class property in the application
        /// config file; a driver other than the three listed, or no such property, gives Other.
        /// </summary>
        public static DatabaseKind DBType()
        {
            DatabaseKind kind = DatabaseKind.Other;
            XmlDocument doc = new System.Xml.XmlDocument();
            // A null XmlResolver keeps Load from fetching external DTDs or entities named in the
            // file.
            doc.XmlResolver = null;
            string path = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).FilePath;
            doc.Load(path);
            XmlNode mainNode = doc.SelectSingleNode("configuration");
            if (mainNode != null)
            {
                foreach (XmlNode node in mainNode.ChildNodes)
                {
                    if (node.Name == "#comment") continue;

                    if (node.Name == "hibernate-configuration")
                    {
                        foreach (XmlNode child in node.ChildNodes)
                        {
                            if (child.Name == "#comment") continue;

                            if (child.Name == "session-factory")
                            {
                                foreach (XmlNode child2 in child.ChildNodes)
                                {
                                    if (child2.Name == "#comment") continue;

                                    // The match is on the whole element's XML, so the first
                                    // session-factory child whose attributes or text contain
                                    // "connection.driver_class" decides; break ends only this
                                    // innermost loop, so a later session-factory in the file would
                                    // be checked too and could change the result.
                                    if (child2.OuterXml.IndexOf("connection.driver_class") >= 0)
                                    {

                                        if (child2.InnerText == "NHibernate.Driver.NpgsqlDriver")
                                        {
                                            kind = DatabaseKind.PGSQL;
                                            break;
                                        }
                                        else if (child2.InnerText == "NHibernate.Driver.SqlClientDriver")
                                        {
                                            kind = DatabaseKind.SQLSERVER;
                                            break;
                                        }
                                        else if (child2.InnerText == "NHibernate.Driver.MySqlDataDriver")
                                        {
                                            kind = DatabaseKind.MYSQL;
                                            break;
                                        }
                                        else
                                        {
                                            kind = DatabaseKind.Other;
                                            break;
                                        }
                                    }
                                }

                            }
                        }
                    }
                }
            }
            return kind;
        }

        /// <summary>
        /// Copies the driver_class, connection_string and dialect properties of cfg into the config
        /// file and saves it in place; with a null cfg the file is loaded and written back with no
        /// element changed.
        /// </summary>
        public static void Save(Configuration cfg, string newPassword)
        {
            XmlDocument doc = new System.Xml.XmlDocument();
            doc.XmlResolver = null;
            string path = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None).FilePath;
            doc.Load(path);  
            XmlNode mainNode = doc.SelectSingleNode("configuration");
            if (mainNode != null)
            {
                foreach (XmlNode node in mainNode.ChildNodes)
                {
                    if (node.Name == "#comment") continue;

                    //加密保存数据库连接字符串中的密码信息
                    if (node.Name == "hibernate-configuration")
                    {
                        foreach (XmlNode child in node.ChildNodes)
                        {
                            if (child.Name == "#comment") continue;

                            if (child.Name == "session-factory")
                            {
                                foreach (XmlNode child2 in child.ChildNodes)
                                {
                                    if (child2.Name == "#comment") continue;

                                    if (cfg != null)
                                    {
                                        // The tests run in order, driver_class, then
                                        // connection_string, then dialect, and only the first
                                        // substring found in an element's outer XML picks which
                                        // property is copied into it.
                                        if (child2.OuterXml.IndexOf("connection.driver_class") >= 0)
                                        {
                                            child2.InnerText = cfg.Properties["connection.driver_class"].ToString();
                                        }
                                        else if (child2.OuterXml.IndexOf("connection.connection_string") >= 0)
                                        {
                                            // The connection string taken from cfg is encrypted
                                            // here before it is written, so it must hold the
                                            // password in plain text.
                                            child2.InnerText = ConnectionStringWithEncryptedPassword(cfg.Properties["connection.connection_string"].ToString(), newPassword);
                                        }
                                        else if (child2.OuterXml.IndexOf("dialect") >= 0)
                                        {
                                            child2.InnerText = cfg.Properties["dialect"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The file is saved to the same path it was loaded from, the executable's config file.
            doc.Save(path);
        }

        /// <summary>
        /// 连接字符串中的密码加密信息转换   过程是：先解密后加密   用于修改连接字符串中的密码
        /// </summary>
        /// <param name="connectionStr"></param>
        /// <returns></returns>
        public static string ConnectionStringWithEncryptedPassword(string connectionStr, string newPassword)
        {
            // The key match is case-sensitive and "Pwd=" is searched for only when "Password=" is
            // absent; 9 and 4 are the lengths of those keys, so pwd starts at the value.
            int index = connectionStr.IndexOf("Password=");
            string pwd = string.Empty;
            if (index >= 0)
            {
                pwd = connectionStr.Substring(index + 9);
            }
            else
            {
                index = connectionStr.IndexOf("Pwd=");
                if (index >= 0)
                {
                    pwd = connectionStr.Substring(index + 4);
                }
            }
            if (index >= 0)
            {
                int pidx_ = pwd.IndexOf(";");
                string existPwd = pidx_ >= 0 ? pwd.Substring(0, pidx_) : pwd;
                // With newPassword null, the value already in the string is encrypted as it
                // stands, so the string passed in must hold the plain password.
                string newPwd = DESEncryption.Encrypt(newPassword == null ? existPwd : newPassword, "KEY_HERE");
                string encryptedConnstr = connectionStr.Substring(index);

                int pidx2_ = encryptedConnstr.IndexOf("=");
                // existPwdStr is the key with its '=', e.g. "Password=", so the replacement writes
                // back the same key spelling.
                string existPwdStr = encryptedConnstr.Substring(0, pidx2_ + 1);

                // For "Server=s;Password=abc;Db=d", existPwd "abc" becomes "Password=abc", which
                // is swapped for "Password=" plus the cipher text; for an empty value as in
                // "Password=;Db=d", the text up to the semicolon is just "Password=", which gets
                // the same treatment.
                if (string.IsNullOrEmpty(existPwd)) //用户可能未输入密码信息
                {
                    int prms_pwd_idx_ = encryptedConnstr.IndexOf(";");
                    existPwd = prms_pwd_idx_ > 0 ? encryptedConnstr.Substring(0, prms_pwd_idx_) : encryptedConnstr;
                }
                else
                {
                    existPwd = existPwdStr + existPwd;
                }

                // Replace changes every occurrence of that key and old value in the string, not
                // only the one found.
                connectionStr = connectionStr.Replace(existPwd, existPwdStr + newPwd);
            }
            else //当输入信息中没有密码信息
            {
                // With no password key, a semicolon is added unless the trimmed string already
                // ends in one, then "Password=" and the cipher text are appended; for example
                // "Server=s" becomes "Server=s;Password=" followed by the cipher text, which is
                // that of an empty password when newPassword is null.
                connectionStr = connectionStr.Trim().EndsWith(";") ? connectionStr : connectionStr + ";";
                string newPwd = DESEncryption.Encrypt(newPassword == null ? "" : newPassword, "KEY_HERE");
                connectionStr = connectionStr + "Password=" + newPwd;
            }

            return connectionStr;
        }

        /// <summary>
        /// 连接字符串中的密码解密信息转换
        /// </summary>
        /// <param name="connectionStr"></param>
        /// <returns></returns>
        public static string ConnectionStringWithDecryptedPassword(string connectionStr)
        {
            // Same key search as the encrypting method; with no key, or nothing after it, the
            // string is returned unchanged.
            int index = connectionStr.IndexOf("Password=");
            string pwd = string.Empty;
            if (index >= 0)
            {
                pwd = connectionStr.Substring(index + 9);
            }
            else
            {
                index = connectionStr.IndexOf("Pwd=");
                if (index >= 0)
                {
                    pwd = connectionStr.Substring(index + 4);
                }
            }
            if (!string.IsNullOrEmpty(pwd))
            {
                string encryptedConnstr = connectionStr.Substring(index);
                int pidx_ = encryptedConnstr.IndexOf("=");
                string encryptedPwdStr = encryptedConnstr.Substring(0, pidx_ + 1);
                int pidx2_ = pwd.IndexOf(";");
                // The value runs to the first semicolon, or to the end of the string when none
                // follows.
                string encryptedPwd = pidx2_ > 0 ? pwd.Substring(0, pidx2_) : pwd;
                string decryptedPwd = encryptedPwd;
                // A value that fails to decrypt, such as a password saved in plain text, is kept
                // unchanged, because the exception is swallowed and decryptedPwd still holds the
                // input.
                try
                {
                    decryptedPwd = DESEncryption.Decrypt(encryptedPwd, "KEY_HERE");  
                }
                catch
                {
                }
                connectionStr = connectionStr.Replace(encryptedPwdStr + encryptedPwd, encryptedPwdStr + decryptedPwd);
            }
            return connectionStr;
        }

        /// <summary>
        /// 获取数据库连接字符串中的密码信息  用于前台界面绑定
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public static string GetPassword(string connectionString)
        {
            // Returns the value as stored, still encrypted if Save wrote it, up to the next
            // semicolon, so "Server=s;Pwd=x;Db=d" gives "x"; returns "" when neither key is
            // present.
            int index = connectionString.IndexOf("Password=");
            string pwd = string.Empty;
            if (index >= 0)
            {
                pwd = connectionString.Substring(index + 9);
            }
            else
            {
                index = connectionString.IndexOf("Pwd=");
                if (index >= 0)
                {
                    pwd = connectionString.Substring(index + 4);
                }
            }
            if (index >= 0)
            {
                int pidx_ = pwd.IndexOf(";");
                return pidx_ >= 0 ? pwd.Substring(0, pidx_) : pwd;
            }

            return "";
        }
    }
}
