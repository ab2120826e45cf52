/*
 * Copies data from a source database, either an Access file or a SQL Server catalog entered on the
 * form, into the destination database described by the NHibernate settings in the application's
 * config file. A transfer click builds the source connection string, rebuilds the destination
 * settings from the config XML, builds a session factory, and hands all three to TransferData on a
 * background thread. TransferData reports progress, completion and errors through delegates this
 * form assigns just before the thread starts. Each of those callbacks uses BeginInvoke so the
 * progress bar and message boxes are touched only on the UI thread.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using BelviFen.Entities;
using DevExpress.XtraEditors;
using BelviFen.Log;
using NHibernate;
using NHibernate.Linq;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Threading;
using BelviFen.UI.Base;
using System.Linq.Expressions;
using NHibernate.Mapping;
using System.Xml;
using BelviFen.Global.Utilities;
namespace BelviFen.RenneTec
{
    public partial class MainForm : BelviFen.UI.Base.FrmBase
    {
        /// <summary>
        /// Starts as access and is changed only by the radio group handler; GetConnectString and
        /// the worker both read it.
        /// </summary>
        DBType dbType = DBType.access;
        /// <summary>
        /// Written by btnTransfer_Click on the UI thread and later read by StartToTransfer on the
        /// worker thread.
        /// </summary>
        string connectString = string.Empty;
        ISessionFactory SessionFactory = null;
        private Thread backgroundThread = null;

        /// <summary>
        /// English defaults shown until ReLoadLanguage replaces them with resource strings when the
        /// form loads.
        /// </summary>
        string connectSeverSucceed = "Connect to server successfully.";
        string connectSeverFailed = "Can not connect to server.";
        string transferDataFinished = "Transfer data finished.";
        string starttotransferData = "Starting to transfer data...";
        string transferDataFailed = "Transfer data failed.";
        string RequiredField = "Required Field";
        string operationSucceed = "Operation succesful";

        public MainForm()
        {
            InitializeComponent();
        }
        void ReLoadLanguage()
        {

            // Only operationSucceed is given a fallback text; the other keys take whatever the
            // resource lookup returns.
            connectSeverSucceed = crm.GetString("connectSeverSucceed");
            connectSeverFailed = crm.GetString("connectSeverFailed");
            transferDataFinished = crm.GetString("transferDataFinished");
            starttotransferData = crm.GetString("starttotransferData");
            transferDataFailed = crm.GetString("transferDataFailed");
            RequiredField = crm.GetString("RequiredField");
            operationSucceed = crm.GetString("operationSucceed", "Operation succesful");
        }
        #region Database
        /// <summary>
        /// Returns an empty string whenever a required field is blank, after showing an error, so
        /// the caller only needs an empty check to stop. Access needs just the file path; SQL
        /// Server also needs server, user and password, and the database name becomes the catalog.
        /// </summary>
        string GetConnectString()
        {
            string con = string.Empty;
            string database = edtDatabasename.Text.Trim();
            string server = edtServer.Text.Trim();
            string user = edtUser.Text.Trim();
            string password = edtPassword.Text.Trim();
            if (string.IsNullOrEmpty(database))
            {
                XtraMessageBoxHelper.Error("Please set database name");
                return con;
            }
            switch (dbType)
            {
                case DBType.access:
                    // The database text is the .mdb path chosen through the file dialog or typed
                    // by hand, placed into the Jet OLE DB provider string.
                    con = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + database + "";
                    break;
                case DBType.sqlserver:
                    if (string.IsNullOrEmpty(server))
                    {
                        XtraMessageBoxHelper.Error("Please set server");
                        return con;
                    }
                    if (string.IsNullOrEmpty(user))
                    {
                        XtraMessageBoxHelper.Error("Please set username");
                        return con;
                    }
                    if (string.IsNullOrEmpty(password))
                    {
                        XtraMessageBoxHelper.Error("Please set password");
                        return con;
                    }
                    // Example: server "srv1", user "u1", password "p1", database "db1" gives
                    // "Server=srv1;User ID=u1;Password=p1;Initial Catalog=db1;Persist Security
                    // Info=True".
                    con = string.Format("Server={0};User ID={1};Password={2};Initial Catalog={3};Persist Security Info=True", server, user, password, database);
                    break;

                default:
                    break;
            }
            return con;
        }
        /// <summary>
        /// Loads the named file from the current working directory, not the executable's folder,
        /// and rebuilds its NHibernate session-factory settings into a fresh Configuration. Returns
        /// null when the file has no configuration root or the stored connection string has too few
        /// parts for its driver.
        /// </summary>
        NHibernate.Cfg.Configuration GetDestDBConnection(string filename)
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            xdoc.Load(System.IO.Path.Combine(Environment.CurrentDirectory, filename));
            XmlNode configNode = xdoc.SelectSingleNode("configuration");
            if (null != configNode)
            {
                NHibernate.Cfg.Configuration nh_config = new NHibernate.Cfg.Configuration();
                // Seeded with empty values so the later indexer reads and the driver comparisons
                // work even if the config lacks these properties; schema generation is switched
                // off.
                nh_config.Properties.Add("connection.driver_class", string.Empty);
                nh_config.Properties.Add("connection.connection_string", string.Empty);
                nh_config.Properties.Add("dialect", string.Empty);
                nh_config.Properties.Add("hbm2ddl.auto", "none");

                XmlNodeList configNodeList = configNode.ChildNodes;

                foreach (XmlNode configChildNode in configNodeList)
                {
                    if (configChildNode.Name == "#comment")//注释
                    {
                        continue;
                    }
                    if (configChildNode.Name == "hibernate-configuration")
                    {
                        foreach (
                            XmlNode firstLevelGroups in configChildNode.ChildNodes)
                        {
                            if (firstLevelGroups.Name == "#comment")//注释
                            {
                                continue;
                            }
                            else if (firstLevelGroups.Name == "session-factory")
                            {
                                XmlNodeList firstLevelGroup =
                                                  firstLevelGroups.ChildNodes;
                                //列出session-factory下面所有节点
                                foreach (XmlNode secondGroup in firstLevelGroup)
                                {
                                    if (secondGroup.Name == "#comment")//注释
                                    {
                                        continue;
                                    }
                                    else if (null != nh_config)
                                    {
                                        // Properties are matched by substring anywhere in the
                                        // node's outer XML, and the else-if order decides which
                                        // one a node counts for: driver class first, then
                                        // connection string, then dialect.
                                        if (secondGroup.OuterXml.IndexOf("connection.driver_class") >= 0)
                                        {
                                            nh_config.Properties["connection.driver_class"] = secondGroup.InnerText;
                                        }
                                        else if (secondGroup.OuterXml.IndexOf("connection.connection_string") >= 0)
                                        {
                                            nh_config.Properties["connection.connection_string"] = secondGroup.InnerText;
                                        }
                                        else if (secondGroup.OuterXml.IndexOf("dialect") >= 0)
                                        {
                                            nh_config.Properties["dialect"] = secondGroup.InnerText;
                                        }
                                    }
                                }

                            }
                        }
                    }
                }

                // Keeps only the value after the first '=' in each part, so the later formats rely
                // on the stored keys being in a fixed order. Example: "Server=h;Database=d;User
                // Id=u;Password=p;Port=5432" becomes h, d, u, p, 5432. A part with no '=' stays
                // whole, and a trailing ';' adds an empty last part.
                string[] strConnectionString = nh_config.Properties["connection.connection_string"].ToString().Split(';');
                for (int i = 0; i < strConnectionString.Length; i++)
                {
                    strConnectionString[i] = strConnectionString[i].Substring(strConnectionString[i].IndexOf("=") + 1);
                }
                // Each driver names which position holds the password: index 3 for Npgsql and
                // SqlClient, 4 for MySQL, 1 for SQLite. Any other driver keeps the connection
                // string exactly as read.
                if (nh_config.Properties["connection.driver_class"] == "NHibernate.Driver.NpgsqlDriver")
                {
                    if (strConnectionString.Length < 5)
                        return null;
                    try
                    {
                        // If decryption throws, the value is left as read and used unchanged as
                        // the password.
                        strConnectionString[3] = BelviFen.Global.Utilities.DESEncryption.Decrypt(strConnectionString[3], "KEY_HERE");
                    }
                    catch
                    {

                    }
                    // The string is rebuilt by position, so the stored parts must be server,
                    // database, user, password, port in that order.
                    nh_config.Properties["connection.connection_string"] = string.Format("Server={0};Database={1};User Id={2};Password={3};Port={4}"
                         , strConnectionString[0]
                         , strConnectionString[1]
                         , strConnectionString[2]
                         , strConnectionString[3]
                         , strConnectionString[4]);
                }
                else if (nh_config.Properties["connection.driver_class"] == "NHibernate.Driver.SqlClientDriver")
                {
                    if (strConnectionString.Length < 4)
                        return null;
                    try
                    {
                        strConnectionString[3] = BelviFen.Global.Utilities.DESEncryption.Decrypt(strConnectionString[3], "KEY_HERE");
                    }
                    catch
                    {

                    }
                    // Only the first four parts are used; a port or other extra part stored after
                    // them is dropped.
                    nh_config.Properties["connection.connection_string"] = string.Format("Server={0};initial catalog={1};User Id={2};Password={3};Persist Security Info=true;"
                        , strConnectionString[0]
                        , strConnectionString[1]
                        , strConnectionString[2]
                        , strConnectionString[3]);
                }
                else if (nh_config.Properties["connection.driver_class"] == "NHibernate.Driver.MySqlDataDriver")
                {
                    if (strConnectionString.Length < 5)
                        return null;
                    try
                    {
                        strConnectionString[4] = BelviFen.Global.Utilities.DESEncryption.Decrypt(strConnectionString[4], "KEY_HERE");
                    }
                    catch
                    {

                    }
                    // MySQL parts are read as database, server, port, user, password, with the
                    // password last.
                    nh_config.Properties["connection.connection_string"] = string.Format("Database={0};Server={1};Port={2};Uid={3};Pwd={4};Charset=utf8"
                        , strConnectionString[0]
                        , strConnectionString[1]
                        , strConnectionString[2]
                        , strConnectionString[3]
                        , strConnectionString[4]);
                }
                else if (nh_config.Properties["connection.driver_class"] == "NHibernate.Driver.SQLite20Driver")
                {
                    // A database kept without a password (as installed) has none to decrypt.
                    if (strConnectionString.Length < 2)
                        strConnectionString = new string[] { strConnectionString[0], string.Empty };
                    try
                    {
                        strConnectionString[1] = BelviFen.Global.Utilities.DESEncryption.Decrypt(strConnectionString[1], "KEY_HERE");
                    }
                    catch
                    {

                    }
                    nh_config.Properties["connection.connection_string"] = string.Format("Data Source={0};Password={1}"
                        , strConnectionString[0]
                        , strConnectionString[1]);
                }
                // The mapping assembly must be added before BuildSessionFactory so the session
                // factory knows the entity mappings.
                nh_config.AddAssembly("BelviFen");
                return nh_config;
            }
            return null;
        }
        #endregion

        #region 数据处理

        void StartToTransfer()
        {

            // Runs on the background thread started by OpenThread, using the connection string,
            // type and session factory prepared on the UI thread.
            TransferData.BeginTransfer(connectString, dbType, SessionFactory);
        }
        /// <summary>
        /// A finished Thread object cannot be started again, so a new one is created when there is
        /// none or the previous one no longer reports Running.
        /// </summary>
        void OpenThread()
        {
            if (backgroundThread != null)
            {
                if (backgroundThread.ThreadState != System.Threading.ThreadState.Running)
                {
                    backgroundThread = new System.Threading.Thread(StartToTransfer);
                }
            }
            else
            {
                backgroundThread = new System.Threading.Thread(StartToTransfer);
            }
            pbTransferDB.Visible = true;
            pbTransferDB.Position = 0;
            // The callbacks and labels are set on TransferData before Start so the worker sees
            // them from its first report.
            TransferData.progressBarMaxChanged = ProgressBarMaxChanged;
            TransferData.progressBarIncrement = ProgressBarIncrement;
            TransferData.onFinished = TransferDataOnFinished;
            TransferData.onErrored = TransferDataOnErrored;
            TransferData.UnLockCombName = crm.GetString("UnLockCombName", "Combination");
            TransferData.ACGroupName = crm.GetString("colGroup", "Group");
            // As a background thread it does not keep the process alive once the form closes.
            backgroundThread.IsBackground = true;
            backgroundThread.Start();
        }
        void ProgressBarMaxChanged(int max)
        {
            // BeginInvoke queues the update on the UI thread without blocking the worker; the
            // empty catch keeps a failure to post, such as after the form's handle is gone, from
            // reaching the worker.
            try
            {
                this.BeginInvoke(new ThreadStart(() =>
                {
                    // The position is reset with the new maximum, so each reported phase starts
                    // the bar from zero.
                    pbTransferDB.Position = 0;
                    pbTransferDB.Properties.Maximum = max;
                }));
            }
            catch
            {
            }
        }
        void ProgressBarIncrement()
        {
            try
            {
                this.BeginInvoke(new ThreadStart(() =>
                {
                    // Each call advances the bar by exactly one step toward the maximum set by
                    // ProgressBarMaxChanged.
                    pbTransferDB.Increment(1);
                }));
            }
            catch
            {
            }
        }
        void TransferDataOnErrored(string msg)
        {
            try
            {
                this.BeginInvoke(new ThreadStart(() =>
                {
                    // Shows the localized failure text; the message passed by the worker is not
                    // displayed.
                    XtraMessageBoxHelper.Error(this.transferDataFailed);
                }));
            }
            catch
            {

            }
        }
        void TransferDataOnFinished()
        {
            try
            {
                this.BeginInvoke(new ThreadStart(() =>
                {
                    XtraMessageBoxHelper.Information(this.transferDataFinished);
                }));
            }
            catch
            {
            }
        }

        #endregion

        #region 事件处理
        private void rgbDBType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the SQL Server item; any other index, including none selected, falls back
            // to Access with the file browse button shown.
            if (rgbDBType.SelectedIndex == 1)
            {
                pnlServer.Visible = true;
                btnSelectFile.Visible = false;
                dbType = DBType.sqlserver;
            }
            else
            {
                pnlServer.Visible = false;
                btnSelectFile.Visible = true;
                dbType = DBType.access;
            }

        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                edtDatabasename.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Stops early when GetConnectString returned empty, since it has already shown the reason.
        /// </summary>
        private void btnTransfer_Click(object sender, EventArgs e)
        {
            connectString = GetConnectString();
            if (string.IsNullOrEmpty(connectString))
                return;
            var destNhConfig = GetDestDBConnection(@"BelviFen.exe.config");

            if (destNhConfig != null)
            {
                try
                {
                    // Building the session factory opens no transfer yet; if it or OpenThread
                    // throws, the error is logged and a generic connection message shown.
                    SessionFactory = destNhConfig.BuildSessionFactory();
                    OpenThread();
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex.Message);
                    XtraMessageBoxHelper.Error("Failed to Connect database.");
                }

            }
        }

        /// <summary>
        /// Localized strings must be loaded here, before any transfer, because the callbacks and
        /// validation messages read these fields.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            ReLoadLanguage();
            this.FormCaption = crm.GetString("FormDorbeTorCaption");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (backgroundThread != null)
            {
                // Only a thread still reporting Running is aborted; the form then closes either
                // way.
                if (backgroundThread.ThreadState == System.Threading.ThreadState.Running)
                {
                    backgroundThread.Abort();
                }
            }
            this.Close();
        }
        #endregion


    }
}
