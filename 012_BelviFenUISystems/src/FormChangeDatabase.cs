/*
 * Shows the database connection in the application's NHibernate configuration and lets the user
 * change it. On load it reads the current configuration, splits its connection string by position
 * into the form's fields, and selects the engine. Selecting the engine shows the matching panels.
 * The user can test a connection on a worker thread or apply it. Applying passes the built
 * connection string to DBManager.ChangeDatabase and saves the returned configuration only when its
 * driver, connection string or dialect differ. The DBKind field, set by the combo box and by
 * loading, chooses the validation rules and the connection string format.
 */
using System;
using System.Threading;
using BelviFen.UI.Base;
using BelviFen.LorriNo;
using System.Windows.Forms;
using BelviFen.BLL.System;
using System.IO;
using NHibernate.Cfg;
using BelviFen.Global.Utilities;
using BelviFen.Global.Core;
using MD5 = VelleRo.MD5;

namespace BelviFen.UI.Systems
{
    public partial class FormChangeDatabase :FrmBase
    {
        /// <summary>
        /// Engine currently chosen; starts as SQLite and is overwritten by getDataBaseInfo and by
        /// every combo box selection.
        /// </summary>
        private DatabaseKind DBKind = DatabaseKind.SQLite;
        /// <summary>
        /// Configuration read in getDataBaseInfo; btnOK_Click replaces it with the new one before
        /// ModifyDBConfig saves it.
        /// </summary>
        private Configuration cfg;
        /// <summary>
        /// Password text exactly as loaded from the configuration, kept so BuildConnectString can
        /// tell whether the user left the password untouched.
        /// </summary>
        private string pwd;


        /// <summary>
        /// English defaults, used only until ReLoadLanguage replaces them from the language
        /// resources on load.
        /// </summary>
        private string connectSeverSucceed = "Connect to server successfully.";
        private string connectSeverFailed = "Can not connect to server.";
        private string transferDataFinished = "Transfer data finished.";
        private string starttotransferData = "Starting to transfer data...";
        private string transferDataFailed = "Transfer data failed.";
        private string RequiredField = "Required Field";
        private string operationSucceed = "Operation succesful";
        private string RestartSoftware = "Please manually restart the software";
        private string NoInstallOrStartService = "Check the database service is installed or started";
        private string NohasSrviceOrNameAndPwsFail = "Database name or account password is incorrect";

        /// <summary>
        /// ShowCopyData only controls whether the Copy Data check box is visible; it is true when
        /// the argument is omitted.
        /// </summary>
        public FormChangeDatabase(bool ShowCopyData = true)
        {
            InitializeComponent();

            chkCopyData.Visible = ShowCopyData;
        }

        /// <summary>
        /// 重新加载所有文本，以支持语言包
        /// </summary>
        private void ReLoadLanguage()
        {
            // Each lookup falls back to an empty string, so a missing resource key leaves a blank
            // message or label rather than the English default.
            connectSeverSucceed = crm.GetString("connectSeverSucceed", "");
            connectSeverFailed = crm.GetString("connectSeverFailed", "");
            transferDataFinished = crm.GetString("transferDataFinished", "");
            starttotransferData = crm.GetString("starttotransferData", "");
            transferDataFailed = crm.GetString("transferDataFailed", "");
            RequiredField = crm.GetString("RequiredField", "");
            RestartSoftware = crm.GetString("RestartSoftware", "");
            NoInstallOrStartService = crm.GetString("NoInstallOrStartService", "");
            NohasSrviceOrNameAndPwsFail = crm.GetString("NohasSrviceOrNameAndPwsFail", "");
            lblSDatabaseName.Text = crm.GetString("lblDataSource", "");
            lblSServer.Text = crm.GetString("lblServer", "");
            lblSPort.Text = crm.GetString("lblPort", "");
            lblSUserName.Text = crm.GetString("lblUserID", "");
            lblSPassword.Text = crm.GetString("lblPassword", "");
            grpDestinationDB.Text = crm.GetString("grpDestinationDB.Text", "");
            // Unlike the others, this key falls back to the English text, so the success message
            // is never blank.
            operationSucceed = crm.GetString("operationSucceed", "Operation succesful");
        }


        /// <summary>
        /// Checks fields in a fixed order and stops at the first empty one, so only one error
        /// marker is shown at a time.
        /// </summary>
        private bool ValidationInput(DatabaseKind dbKind)
        {
            string reqmsg = RequiredField;
            // Clears markers left by an earlier attempt before checking again.
            errorProvider1.Clear();

            if (string.IsNullOrEmpty(edtSDatabaseName.Text))
            {
                errorProvider1.SetError(edtSDatabaseName, reqmsg);
                return false;
            }

            // SQLite needs only the file path; every server engine also requires server, user and
            // password.
            if (dbKind != DatabaseKind.SQLite)
            {
                if (string.IsNullOrEmpty(edtSDBServer.Text))
                {
                    errorProvider1.SetError(edtSDBServer, reqmsg);
                    return false;
                }
                if (string.IsNullOrEmpty(edtSDBUsername.Text))
                {
                    errorProvider1.SetError(edtSDBUsername, reqmsg);
                    return false;
                }
                if (string.IsNullOrEmpty(edtSDBPassword.Text))
                {
                    errorProvider1.SetError(edtSDBPassword, reqmsg);
                    return false;
                }
                if (string.IsNullOrEmpty(edtSPort.Text))
                {
                    // An empty port is allowed only for SQL Server, whose port panel is hidden and
                    // whose connection string has no port.
                    if (dbKind != DatabaseKind.MSSql)
                    {
                        errorProvider1.SetError(edtSPort, reqmsg);
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 建立连接字符串
        /// </summary>
        private string BuildConnectString()
        {
            // If the password box still holds the loaded value, an attempt is made to decrypt it.
            // If decryption throws, the text is used unchanged. A password the user typed is never
            // decrypted.
            string pwsd = edtSDBPassword.Text;
            if (pwsd == pwd)
            {
                try
                {
                    pwsd = MD5.MD5Decrypt(pwsd, "KEY_HERE");
                }
                catch
                {
                }
            }
            string connectStr = string.Empty;
            // Key order differs per engine, and getDataBaseInfo reads values back by position. For
            // example, MySQL starts with Database, while PostgreSQL and SQL Server start with
            // Server.
            switch (DBKind)
            {
                case DatabaseKind.SQLite:
                    connectStr = string.Format("Data Source={0};Password={1}", edtSDatabaseName.Text, pwsd);
                    break;
                case DatabaseKind.MSSql:
                    // The trailing semicolon yields an empty sixth element when getDataBaseInfo
                    // splits this string, giving 6 parts.
                    connectStr = string.Format("Server={0};initial catalog={1};User Id={2};Password={3};Persist Security Info=true;", edtSDBServer.Text, edtSDatabaseName.Text, edtSDBUsername.Text, pwsd);
                    break;
                case DatabaseKind.PostgreSQL:
                    connectStr = string.Format("Server={0};Database={1};User Id={2};Password={3};Port={4}", edtSDBServer.Text, edtSDatabaseName.Text, edtSDBUsername.Text, pwsd, edtSPort.Text);
                    break;
                case DatabaseKind.MySQL:
                    connectStr = string.Format("Database={0};Server={1};Port={2};Uid={3};Pwd={4};Charset=utf8", edtSDatabaseName.Text, edtSDBServer.Text, edtSPort.Text, edtSDBUsername.Text, pwsd);
                    break;
                // An engine outside these four yields an empty string.
                default:
                    break;
            }
            return connectStr;
        }

        /// <summary>
        /// Progress callback that may run off the UI thread, so the label and progress bar are
        /// updated through BeginInvoke. Each call advances the bar by one step toward its designer
        /// maximum of 28.
        /// </summary>
        private void DBManager_onIncrement(string msg)
        {
            this.BeginInvoke(new System.Threading.ThreadStart(delegate()
            {
                lblHintMsg.Text = msg;
                pbBackupDB.Increment(1); this.Refresh();

            }));
        }
        /// <summary>
        /// Runs on the UI thread via BeginInvoke. It hides the progress controls, clears the global
        /// flag, detaches both handlers so a later run does not call this form, saves cfg, and
        /// closes the form.
        /// </summary>
        private void DBManager_Finished()
        {
            this.BeginInvoke(new System.Threading.ThreadStart(delegate()
            {
                pbBackupDB.Visible = false;
                lblHintMsg.Visible = false;
                GlobaVaribles.IsManagerDB = false;
                DBManager.onIncrement -= new DBManager.IncrementEvent(DBManager_onIncrement);
                DBManager.Finished -= new DBManager.FinishedEvent(DBManager_Finished);
                ModifyDBConfig();
                this.Cursor = Cursors.Default;
                ShowInfo(operationSucceed);
                this.Close();
            }));

        }

        /// <summary>
        /// Writes the current cfg through DBConfig.Save; callers must assign the new configuration
        /// to cfg first.
        /// </summary>
        private void ModifyDBConfig()
        {
            DBConfig.Save(cfg, null);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ValidationInput(DBKind))
            {
                if (DBKind == DatabaseKind.SQLite)
                {
                    // For SQLite the path must name an existing file; no new file is created here.
                    if (!File.Exists(edtSDatabaseName.Text)) 
                    {
                        XtraMessageBoxHelper.Error(crm.GetString("TextFailedToConnectToDatabase", ""));
                        return;
                    }
                }
                this.Cursor = Cursors.WaitCursor;
                string connectString = BuildConnectString();

                Configuration newConfig = null;
                string errmsg = string.Empty;
                // A negative result means failure; the message is shown and the form stays open so
                // the user can correct the input.
                int hr = DBManager.ChangeDatabase(connectString, DBKind, out errmsg, out newConfig);
                if (hr < 0)
                {
                    XtraMessageBoxHelper.Error(errmsg);
                    this.Cursor = Cursors.Default;
                    return;
                }
                else if (newConfig != null
                    && (newConfig.Properties["connection.driver_class"] != cfg.Properties["connection.driver_class"]
                        || newConfig.Properties["connection.connection_string"] != cfg.Properties["connection.connection_string"]
                        || newConfig.Properties["dialect"] != cfg.Properties["dialect"]))
                {
                    cfg = newConfig;
                    ModifyDBConfig();
                    // A failure to write the log entry is ignored, so it never undoes an already
                    // saved configuration.
                    try
                    {
                        LogBLL.CreateLog(string.Empty, "ChangeDatabase", crm.GetString("ChangeDatabase", ""));
                    }
                    catch
                    {
                    }
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
                }

                this.Cursor = Cursors.Default;
                this.Close();
            }
        }
        #region 控制字符

        private void cmbSourceDBType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Positions follow the designer's item order: 0 SQLite, 1 PostgreSQL, 2 SQL Server, 3
            // MySQL. The file picker is shown only for SQLite, and the port panel only for
            // PostgreSQL and MySQL.
            switch (cmbSourceDBType.SelectedIndex)
            {
                case 0:
                    DBKind = DatabaseKind.SQLite;
                    pnlSDBConnect.Visible = false;
                    pnlSDBPort.Visible = false;
                    btnSelectSFile.Visible = true;
                    break;
                case 1:
                    DBKind = DatabaseKind.PostgreSQL;
                    pnlSDBConnect.Visible = true;
                    pnlSDBPort.Visible = true;
                    // Choosing an engine always resets the port to that engine's default,
                    // replacing any typed value.
                    edtSPort.Text = "5432";
                    btnSelectSFile.Visible = false;
                    break;
                case 2:
                    DBKind = DatabaseKind.MSSql;
                    pnlSDBConnect.Visible = true;
                    pnlSDBPort.Visible = false;
                    btnSelectSFile.Visible = false;
                    break;
                case 3:
                    DBKind = DatabaseKind.MySQL;
                    pnlSDBConnect.Visible = true;
                    pnlSDBPort.Visible = true;
                    edtSPort.Text = "3306";
                    btnSelectSFile.Visible = false;
                    break;
            }
        }
        private void edtSPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits 0 to 9, backspace (8) and Enter (13). Any other key becomes the
            // null character, so it is not typed.
            if ((e.KeyChar != '0') && (e.KeyChar != '1') && (e.KeyChar != '2') && (e.KeyChar != '3') && (e.KeyChar != '4') && (e.KeyChar != '5') && (e.KeyChar != '6') && (e.KeyChar != '7') && (e.KeyChar != '8') && (e.KeyChar != '9') && (e.KeyChar != (char)8) && (e.KeyChar != (char)13))
            {
                e.KeyChar = Convert.ToChar(0);
            }
        }
        private void btnSelectSFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Puts the chosen file's full path into the data source box.
                edtSDatabaseName.Text = openFileDialog1.FileName;
            }
        }
        #endregion

        #region 用到的函数 

        private void FormChangeDatabase_Load(object sender, EventArgs e)
        {

            // Texts are loaded before the configuration so labels are localized when the fields
            // are filled.
            ReLoadLanguage();
            getDataBaseInfo();
        }

        private void getDataBaseInfo()
        {
            cfg = new Configuration();
            // Reads the NHibernate configuration from the application's default configuration
            // source.
            cfg.Configure();

            if (cfg.Properties.ContainsKey("connection.driver_class"))
            {
                // Keeps only what follows the first '=' of each part, so values are matched by
                // position, not by key. For example, "Server=h;Database=d;User
                // Id=u;Password=p;Port=5432" gives [h, d, u, p, 5432]. A trailing ';' adds an
                // empty element.
                string[] arr = cfg.Properties["connection.connection_string"].ToString().Split(';');
                for (int i = 0; i < arr.Length; i++)
                {
                    arr[i] = arr[i].Substring(arr[i].IndexOf("=") + 1);
                }
                // Four or more parts are needed for the server engines. A shorter string such as
                // "Data Source=x;Password=y" is treated as SQLite below.
                if (arr.Length >= 4)
                {
                    // The driver class name alone decides the engine. An unrecognized driver
                    // leaves the fields empty and DBKind unchanged.
                    if (cfg.Properties["connection.driver_class"] == "NHibernate.Driver.NpgsqlDriver")   //PostgreSQL
                    {
                        DBKind = DatabaseKind.PostgreSQL;
                        edtSDBServer.Text = arr[0];
                        edtSDatabaseName.Text = arr[1];
                        edtSDBUsername.Text = arr[2];
                        edtSDBPassword.Text = arr[3];
                        // PostgreSQL's port is optional here; with only four parts it stays empty.
                        edtSPort.Text = arr.Length > 4 ? arr[4] : "";
                    }
                    else if (cfg.Properties["connection.driver_class"] == "NHibernate.Driver.SqlClientDriver")   //Microsoft SQL Server
                    {
                        DBKind = DatabaseKind.MSSql;
                        edtSDBServer.Text = arr[0];
                        edtSDatabaseName.Text = arr[1];
                        edtSDBUsername.Text = arr[2];
                        edtSDBPassword.Text = arr[3];
                    }
                    else if (cfg.Properties["connection.driver_class"] == "NHibernate.Driver.MySqlDataDriver")   //MySQL
                    {
                        DBKind = DatabaseKind.MySQL;
                        edtSDatabaseName.Text = arr[0];
                        edtSDBServer.Text = arr[1];
                        edtSPort.Text = arr[2];
                        edtSDBUsername.Text = arr[3];
                        edtSDBPassword.Text = arr[4];
                    }
                    else if (cfg.Properties["connection.driver_class"] == "NHibernate.Driver.SQLite20Driver")   //SQLite
                    {
                        DBKind = DatabaseKind.SQLite;
                        edtSDatabaseName.Text = arr[0];
                        edtSDBPassword.Text = arr.Length > 1 ? arr[1] : "";
                    }
                }
                else if (arr != null && arr.Length > 0)
                {
                    // A one- or two-part string is read as a SQLite path followed by an optional
                    // password.
                    DBKind = DatabaseKind.SQLite;
                    edtSDatabaseName.Text = arr[0];
                    edtSDBPassword.Text = arr.Length > 1 ? arr[1] : "";
                }
            }
            // Captured after parsing, so it holds the stored password value.
            pwd = edtSDBPassword.Text;
            // Setting SelectedIndex fires SelectedIndexChanged, which overwrites the port with the
            // default for the engine. The port parsed from the config is saved here and put back
            // for MySQL and PostgreSQL.
            string port = edtSPort.Text;
            // Casting DBKind selects the right entry only when its numeric value equals that
            // engine's position in the list.
            cmbSourceDBType.SelectedIndex = (int)DBKind;
            if ((DBKind == DatabaseKind.MySQL || DBKind == DatabaseKind.PostgreSQL) && !string.IsNullOrEmpty(port))
            {
                edtSPort.Text = port;
            }
        }

        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel reports to the caller that no configuration was changed.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnTestDataBase_Click(object sender, EventArgs e)
        {
            if (ValidationInput(DBKind))
            {
                if (DBKind == DatabaseKind.SQLite)
                {
                    if (!File.Exists(edtSDatabaseName.Text))
                    {
                        XtraMessageBoxHelper.Error(crm.GetString("TextFailedToConnectToDatabase", ""));
                        return;
                    }
                }

                // The button stays disabled until the test finishes, so tests cannot overlap.
                this.Cursor = Cursors.WaitCursor;
                btnTestDataBase.Enabled = false;
                // Built on the UI thread before queuing, because the worker must not read the text
                // boxes.
                string connectString = BuildConnectString();

                // The connection test runs on a pool thread so a slow or unreachable server does
                // not freeze the form.
                ThreadPool.QueueUserWorkItem((obj) =>
                  {
                      try
                      {
                          string errmsg = string.Empty;
                          // A result greater than zero counts as success; otherwise errmsg holds
                          // the reason.
                          if(DBManager.TestConnect(connectString, DBKind,ref errmsg) > 0)
                          {
                              ShowInfo(connectSeverSucceed);
                          }
                          else
                          {
                              ShowError(errmsg);
                          }
                      }
                      catch
                      {
                      }
                      finally
                      {
                          // The button and cursor are restored through BeginInvoke because this
                          // code runs on the pool thread.
                          this.BeginInvoke(new System.Threading.ThreadStart(delegate()
                          {
                              btnTestDataBase.Enabled = true;
                              this.Cursor = Cursors.Default;
                          }));
                      }
                  });
            }
        }

    }
}
