/*
 * Lets the user choose a database type and enter connection details, validates them, builds a
 * connection string for that provider and passes it to DBManager.BackupDatabase, optionally with
 * data copying. The Configuration that call returns is kept in cfg. Its driver, connection string
 * and dialect are then written into two XML config files in the current directory, with the
 * password value first run through MD5Encrypt. Without copying, the files are written as soon as
 * the call returns. With copying, DBManager's progress and finish events drive the progress bar,
 * and the finish handler writes the files and closes the form. The combo selection sets DBKind,
 * which both validation and connection-string building read.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BelviFen.UI.Base;
using System.Threading;
using NHibernate.Cfg;
using System.Xml;
using BelviFen.Global.Utilities;
using BelviFen.BLL.System;
using BelviFen.Global.Core;
using DevExpress.XtraEditors;

namespace BelviFen.DBTT
{
    public partial class FormChangeDatabase : FrmBase
    {
        /// <summary>
        /// Starts as SQLite to match combo index 0, which the Load handler selects. It is changed
        /// only by cmbSourceDBType_SelectedIndexChanged.
        /// </summary>
        private BelviFen.Global.Core.DatabaseKind DBKind = BelviFen.Global.Core.DatabaseKind.SQLite;
        /// <summary>
        /// Result of DBManager.BackupDatabase; null means the connection failed. ModifyConfig
        /// copies values from it only when it is non-null.
        /// </summary>
        private Configuration cfg = null;

        /// <summary>
        /// English defaults, replaced by ReLoadLanguage when the form loads.
        /// </summary>
        private string connectSeverSucceed = "Connect to server successfully.";
        private string connectSeverFailed = "Can not connect to server.";
        private string transferDataFinished = "Transfer data finished.";
        private string starttotransferData = "Starting to transfer data...";
        private string transferDataFailed = "Transfer data failed.";

        private string RequiredField = "Required Field";
        private string operationSucceed = "Operation succesful";
        public FormChangeDatabase()
        {
            InitializeComponent();
        }

        #region LoadLanguage
        /// <summary>
        /// 重新加载语言
        /// </summary>
        private void ReLoadLanguage()
        {
            // Each lookup passes an empty fallback, so a key missing from the resources leaves
            // that message or label blank.
            connectSeverSucceed = crm.GetString("connectSeverSucceed", "");
            connectSeverFailed = crm.GetString("connectSeverFailed", "");
            transferDataFinished = crm.GetString("transferDataFinished", "");
            starttotransferData = crm.GetString("starttotransferData", "");
            transferDataFailed = crm.GetString("transferDataFailed", "");

            RequiredField = crm.GetString("RequiredField", "");



            lblSDatabaseName.Text = crm.GetString("lblDataSource", "");
            lblSServer.Text = crm.GetString("lblServer", "");
            lblSPort.Text = crm.GetString("lblPort", "");
            lblSUserName.Text = crm.GetString("lblUserID", "");
            lblSPassword.Text = crm.GetString("lblPassword", "");

            grpDestinationDB.Text = crm.GetString("grpDestinationDB.Text", "");

            // Unlike the other lookups, this one falls back to the English text rather than an
            // empty string.
            operationSucceed = crm.GetString("operationSucceed", "Operation succesful");


        }
        #endregion


        #region 验证并创建连接串
        /// <summary>
        /// 验证
        /// </summary>
        private bool ValidationInput(BelviFen.Global.Core.DatabaseKind dbKind)
        {
            // Checks stop at the first empty field, so the error provider marks at most one
            // control per click.
            string required = RequiredField;
            errorProvider1.Clear();
            // The database name is required for every kind; for SQLite it holds the file path and
            // is the only field checked.
            if (string.IsNullOrEmpty(this.edtSDatabaseName.Text))
            {
                errorProvider1.SetError(this.edtSDatabaseName, required);
                return false;
            }
            if (dbKind != BelviFen.Global.Core.DatabaseKind.SQLite)
            {
                // The port is checked only for MySQL. PostgreSQL also shows the port panel but is
                // not checked here.
                if (dbKind == BelviFen.Global.Core.DatabaseKind.MySQL)
                {
                    if (string.IsNullOrEmpty(this.edtSPort.Text))
                    {
                        errorProvider1.SetError(this.edtSPort, required);
                        return false;
                    }
                }

                if (string.IsNullOrEmpty(this.edtSDBServer.Text))
                {
                    errorProvider1.SetError(this.edtSDBServer, required);
                    return false;
                }

                if (string.IsNullOrEmpty(this.edtSDBUsername.Text))
                {
                    errorProvider1.SetError(this.edtSDBUsername, required);
                    return false;
                }
                if (string.IsNullOrEmpty(this.edtSDBPassword.Text))
                {
                    errorProvider1.SetError(this.edtSDBPassword, required);
                    return false;
                }
            }
            return true;

        }

        /// <summary>
        /// 创建连接串
        /// </summary>
        private string BuildConnectString()
        {
            // Reads the DBKind field, not a parameter. An unmatched kind returns an empty string.
            string result = string.Empty;
            switch (DBKind)
            {
                case BelviFen.Global.Core.DatabaseKind.SQLite:
                    // Example: "C:\data\a.db" gives "Data Source=C:\data\a.db;".
                    result = string.Format("Data Source={0};", edtSDatabaseName.Text);
                    break;
                case BelviFen.Global.Core.DatabaseKind.MSSQL:
                    // This format has no port, matching the port panel being hidden for MSSQL.
                    result = string.Format("Server={0};initial catalog={1};User Id={2};Password={3};Persist Security Info=true;", edtSDBServer.Text, edtSDatabaseName.Text, edtSDBUsername.Text, edtSDBPassword.Text);
                    break;
                case BelviFen.Global.Core.DatabaseKind.PostgreSQL:
                    // The password key here is "Password=", which EntryPassword looks for first.
                    result = string.Format("Server={0};Database={1};User Id={2};Password={3};Port={4}", edtSDBServer.Text, edtSDatabaseName.Text, edtSDBUsername.Text, edtSDBPassword.Text, edtSPort.Text);
                    break;
                case BelviFen.Global.Core.DatabaseKind.MySQL:
                    // The password key here is "Pwd=" and it comes last with no trailing ";", so
                    // EntryPassword takes it to the end of the string.
                    result = string.Format("Database={0};Server={1};Port={2};Uid={3};Pwd={4}", edtSDatabaseName.Text, edtSDBServer.Text, edtSPort.Text, edtSDBUsername.Text, edtSDBPassword.Text);
                    break;
            }
            return result;
        }
        #endregion 

        #region 事件处理
        /// <summary>
        /// Raised by DBManager during a data copy; each call moves the bar one step and shows the
        /// message.
        /// </summary>
        void DBManager_onIncrement(string msg)
        {
            // BeginInvoke posts the update onto the form's UI thread, so this handler can be
            // raised from any thread without touching controls from it.
            this.BeginInvoke(new ThreadStart(() => { lblHintMsg.Text = msg; pbBackupDB.Increment(1); this.Refresh(); }));
        }
        /// <summary>
        /// Completes the copy path started in btnOK_Click.
        /// </summary>
        void DBManager_Finished()
        {
            this.BeginInvoke(new ThreadStart(() =>
            {
                pbBackupDB.Visible = false;
                lblHintMsg.Visible = false;
                GlobaVaribles.IsManagerDB = false;
                // DBManager's events are reached through the type, so they are static. Removing
                // the handlers stops them holding this form after it closes. A new delegate
                // instance still matches, because delegates compare by target and method.
                DBManager.onIncrement -= new DBManager.IncrementEvent(DBManager_onIncrement);
                DBManager.Finished -= new DBManager.FinishedEvent(DBManager_Finished);
                // The config files are written only after the copy finishes, using the cfg stored
                // by btnOK_Click.
                ModifyDBConfig();
                this.Cursor = Cursors.Default;
                XtraMessageBoxHelper.Information(operationSucceed);
                this.Close();
            }));
        }
        #endregion 
        #region 修改配置文件
        /// <summary>
        /// 修改配置文件
        /// </summary>
        private void ModifyConfig(string filename)
        {
            // The path is built from Environment.CurrentDirectory, not the executable's folder.
            XmlDocument document = new XmlDocument();
            document.Load(Environment.CurrentDirectory + "\\" + filename);
            XmlNode root = document.SelectSingleNode("configuration");
            if (root != null)
            {
                XmlNodeList roots = root.ChildNodes;
                // Walks configuration, then hibernate-configuration, then session-factory,
                // skipping comment nodes at each level.
                foreach (XmlNode node in roots)
                {
                    if (node.Name == "#comment")
                    {
                        continue;
                    }
                    if (node.Name == "hibernate-configuration")
                    {
                        foreach (XmlNode ch in node.ChildNodes)
                        {
                            if (ch.Name == "#comment")
                            {
                                continue;
                            }
                            if (ch.Name == "session-factory")
                            {
                                XmlNodeList chs = ch.ChildNodes;
                                foreach (XmlNode chsn in chs)
                                {
                                    if (chsn.Name == "#comment")
                                    {
                                        continue;
                                    }
                                    if (cfg != null)
                                    {
                                        // Matching is by substring of the whole element's XML. The
                                        // checks run in this order and each ends with continue, so
                                        // a node matching an earlier name is never tested against
                                        // a later one.
                                        if (chsn.OuterXml.IndexOf("connection.driver_class") >= 0)
                                        {
                                            chsn.InnerText = cfg.Properties["connection.driver_class"];
                                            continue;
                                        }
                                        if (chsn.OuterXml.IndexOf("connection.connection_string") >= 0)
                                        {
                                            // Only the connection string is written with its
                                            // password encrypted; the driver and dialect are
                                            // copied as they are.
                                            chsn.InnerText = EntryPassword(cfg.Properties["connection.connection_string"]);
                                            continue;
                                        }
                                        if (chsn.OuterXml.IndexOf("dialect") >= 0)
                                        {
                                            chsn.InnerText = cfg.Properties["dialect"];
                                            continue;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The file is saved even when no node changed, for example when cfg is null or the
            // session-factory node is missing.
            document.Save(Environment.CurrentDirectory + "\\" + filename);
        }

        /// <summary>
        /// Returns the string unchanged when neither key is found.
        /// </summary>
        private string EntryPassword(string DataSource)
        {
            // 9 is the length of "Password=", so the substring starts at the value. Example:
            // "...;Password=p1;Port=5432" gives "p1;Port=5432".
            int start = DataSource.IndexOf("Password=");
            string password = string.Empty;
            string oldStr = string.Empty;
            if (start >= 0)
            {
                password = DataSource.Substring(start + 9);
            }
            else
            {
                // 4 is the length of "Pwd=". This key is tried only when "Password=" is absent.
                start = DataSource.IndexOf("Pwd=");
                if (start >= 0)
                {
                    password = DataSource.Substring(start + 4);
                }
            }
            if (!string.IsNullOrEmpty(password))
            {
                // Continuing the example, end is 2, so oldStr is "p1" and ";Port=5432" is kept
                // after the encrypted value.
                int end = password.IndexOf(";");
                if (end < 0)
                    end = password.Length;
                // The value runs to the next ";" or to the end of the string. An empty one
                // (end == 0) is returned unchanged.
                if (end > 0)
                {
                    oldStr = password.Substring(0, end);
                    string newStr = BelviFen.Global.Utilities.MD5.MD5Encrypt(oldStr, "KEY_HERE");
                    // Only the value after the key is rewritten; the same text elsewhere (a user
                    // or database name) stays.
                    DataSource = DataSource.Substring(0, DataSource.Length - password.Length) + newStr + password.Substring(end);
                }
            }
            return DataSource;
        }
        /// <summary>
        /// Both files get the same values from cfg, one after the other.
        /// </summary>
        private void ModifyDBConfig()
        {
            ModifyConfig("BelviFen.exe.Config");
            ModifyConfig("BelviFen.DBTT.exe.config");
        }
        #endregion 

        #region 窗体事件
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The wait cursor is reset only on the success paths, in the finish handler or the
            // non-copy branch.
            this.Cursor = Cursors.WaitCursor;
            if (ValidationInput(DBKind))
            {
                string connectString = BuildConnectString();
                if (chkCopyData.Checked)
                {
                    // The handlers are subscribed before BackupDatabase runs, so no event raised
                    // by that call is missed.
                    DBManager.Finished += new DBManager.FinishedEvent(DBManager_Finished);
                    DBManager.onIncrement += new DBManager.IncrementEvent(DBManager_onIncrement);
                    pbBackupDB.Visible = true;
                    lblHintMsg.Visible = true;
                }
                // chkCopyData.Checked is passed for both flags. With copying on, the remaining
                // work continues in DBManager_Finished.
                cfg = DBManager.BackupDatabase(connectString, chkCopyData.Checked, DBKind, chkCopyData.Checked);
                // On failure the form stays open, and any handlers subscribed above stay attached.
                if (cfg == null)
                {
                    XtraMessageBoxHelper.Error(connectSeverFailed);
                }
                else if (!chkCopyData.Checked)
                {
                    // Without copying, the config files are written right away and the form
                    // closes.
                    ModifyDBConfig();
                    this.Cursor = Cursors.Default;
                    XtraMessageBoxHelper.Information(operationSucceed);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Each index sets DBKind and which input panels are shown. Index order matches the combo
        /// items: SQLite, PostgreSQL, Microsoft SQL Server, MySQL.
        /// </summary>
        private void cmbSourceDBType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbSourceDBType.SelectedIndex)
            {
                case 0:
                    DBKind = BelviFen.Global.Core.DatabaseKind.SQLite;
                    pnlSDBConnect.Visible = false;
                    pnlSDBPort.Visible = false;
                    this.btnSelectSFile.Visible = true;
                    break;
                case 1:
                    DBKind = BelviFen.Global.Core.DatabaseKind.PostgreSQL;
                    pnlSDBConnect.Visible = true;
                    pnlSDBPort.Visible = true;
                    // Only PostgreSQL overwrites the port. MySQL keeps whatever the box holds,
                    // which starts as the designer's 3306.
                    edtSPort.Text = "5432";
                    this.btnSelectSFile.Visible = false;
                    break;
                case 2:
                    DBKind = BelviFen.Global.Core.DatabaseKind.MSSQL;
                    pnlSDBConnect.Visible = true;
                    pnlSDBPort.Visible = false;
                    this.btnSelectSFile.Visible = false;
                    break;
                case 3:
                    DBKind = BelviFen.Global.Core.DatabaseKind.MySQL;
                    pnlSDBConnect.Visible = true;
                    pnlSDBPort.Visible = true;
                    this.btnSelectSFile.Visible = false;
                    break;
                default:
                    DBKind = BelviFen.Global.Core.DatabaseKind.SQLite;
                    pnlSDBConnect.Visible = false;
                    pnlSDBPort.Visible = false;
                    this.btnSelectSFile.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// 只允许输入数字
        /// </summary>
        private void edtSPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 48 to 57 are the character codes of '0' to '9'; 8 is backspace and 13 is Enter.
            // These keys pass through unchanged.
            if (e.KeyChar == 48 || e.KeyChar == 49 || e.KeyChar == 50 || e.KeyChar == 51 || e.KeyChar == 52 || e.KeyChar == 53 || e.KeyChar == 54 || e.KeyChar == 55 || e.KeyChar == 56 || e.KeyChar == 57 || e.KeyChar == Convert.ToChar(8) || e.KeyChar == Convert.ToChar(13))
            {
            }
            else
            {
                // Setting the key to character 0 stops it from reaching the text box.
                e.KeyChar = Convert.ToChar(0);
            }
        }

        /// <summary>
        /// The dialog filters for *.db files. On OK its full path becomes the SQLite data source.
        /// </summary>
        private void btnSelectSFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                edtSDatabaseName.Text = openFileDialog1.FileName;
            }
        }
        #endregion

        /// <summary>
        /// Language strings load first. Setting the index then fires SelectedIndexChanged, which
        /// sets up the SQLite layout.
        /// </summary>
        private void FormChangeDatabase_Load(object sender, EventArgs e)
        {
            ReLoadLanguage();
            cmbSourceDBType.SelectedIndex = 0;
        }

        /// <summary>
        /// Closes without contacting DBManager or writing any config file.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }


    }



}
