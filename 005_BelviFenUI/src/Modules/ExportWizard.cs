/*
 * Exports employee records or punch records to an Excel, text or CSV file through a two-page
 * wizard. Employee export fills the field checklist from the entity type sent out on Load through
 * ObserverMidModule, builds a SQL query from the checked fields and the ids passed in
 * SelectedEmployees, binds the result to the hidden gridControl1 and exports it through gv1. Punch
 * export skips the field page and exports the GridView handed in by the caller. The caller sets
 * MenuType, GridView and SelectedEmployees before the form loads, and Finish performs the export.
 */
namespace BelviFen.LorriNo
{
    using System;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.XtraWizard;
    using BelviFen.DAL;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors;
    using System.Collections.Generic;
    using BelviFen.Global;
    using BelviFen.UI.Utility;
    using DevExpress.XtraPrinting;
    using BelviFen.Entities.HR;
    using BelviFen.Entities.Terminals;
    using BelviFen.UI.Modules;
    using BelviFen.Global.Utilities;
    using BelviFen.DAL.Base;
    using BelviFen.Global.ReportBase;

    /// <summary>
    /// Wizard form for exporting employee from BelviFen system.
    /// </summary>
    public partial class ExportWizard : FrmBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ExportWizard()
        {
            InitializeComponent();

            // Subscribing here, before Load sends its message, lets this form's own handler fill
            // the field list. The handler is removed again in ExportWizard_FormClosing.
            ObserverMidModule.EventSend += new ObserverMidModule.MsgDlg(this.ObserverMidModule_EventSend);
        }

        /// <summary>
        /// Binds checkedListBoxControl1 to the display fields that ReportBuilderHelper gives for
        /// the entity type carried in the SelectColumnEventArgs. The item values are the keys that
        /// GetSelectedFields later reads.
        /// </summary>
        private void ObserverMidModule_EventSend(object sender, object args)
        {
            Type entityType = null;
            SelectColumnEventArgs e = args as SelectColumnEventArgs;
            
            entityType = e.entityType;
            
            checkedListBoxControl1.DataSource = ReportBuilderHelper.GetDisaplyField(entityType, crm);
        }

        #region CustomFunction
        /// <summary>
        /// Load, ReLanguage and Finish all read this, so it must be set before the form is shown.
        /// It defaults to Employee.
        /// </summary>
        private SecondMenuType menuType = SecondMenuType.Employee;

        /// <summary>
        /// Set a value that indicate the type of form.
        /// </summary>
        public SecondMenuType MenuType
        {
            set
            {
                menuType = value;
            }
        }

        /// <summary>
        /// Used only by ExportPunchesData. It must be set whenever MenuType is not Employee.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gv;

        /// <summary>
        /// Set a GridView instance that control all punches.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            set
            {
                gv = value;
            }
        }

        /// <summary>
        /// Comma separated employee ids. They are filtered by GetSafeIdList before they reach the
        /// SQL.
        /// </summary>
        private string selectedEmployeees = string.Empty;

        /// <summary>
        /// Set a value that indicate the selected employee list.
        /// </summary>
        public string SelectedEmployees
        {
            set
            {
                selectedEmployeees = value;
            }
        }

        /// <summary>
        /// Handler of Clicking Save Button.
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">Event Arguments</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog sf = new SaveFileDialog();
            sf.RestoreDirectory = true;
            string fil = string.Empty;

            // Picks the dialog filter from the chosen file type. For Excel the user can pick .xls
            // or .xlsx, and ExportEmployeeData and ExportPunchesData later choose the format from
            // the name. With no type selected no case matches and the filter stays empty.
            switch (rgFileType.SelectedIndex)
            {
                case 0:
                    fil = "Excel Files 97-2003(*.xls)|*.xls" + "|Excel Files(*.xlsx)|*.xlsx";
                    break;
                case 1:
                    fil = "Text Files(*.txt)|*.txt";
                    break;
                case 2:
                    fil = "CSV Files(*.csv)|*.csv";
                    break;
            }

            sf.Filter = fil;

            if (sf.ShowDialog() == DialogResult.OK)
            {
                // Setting the text raises edtSourceFile_TextChanged, which enables Next. If the
                // dialog is cancelled, the previous path is kept.
                edtSourceFile.Text = sf.FileName;
            }
        }

        /// <summary>
        /// Get the collection of selectd fields('Key Name') from checkedListBoxControl1.
        /// </summary>
        private List<string> GetSelectedFields()
        {
            int i = 0;
            List<string> lstScreenfield = new List<string>();

            // Walks the items by index until GetItem returns null, since the item count is not
            // read directly.
            while (checkedListBoxControl1.GetItem(i) != null)
            {
                if (CheckState.Checked.Equals(checkedListBoxControl1.GetItemCheckState(i)))
                {
                    ComboxData da = checkedListBoxControl1.GetItem(i) as ComboxData;
                    lstScreenfield.Add(da.Value);
                }

                i++;
            }

            // When nothing is checked, every field is exported. For example, with three items and
            // none checked, all three values are returned.
            if (lstScreenfield.Count == 0)
            {
                i = 0;

                while (checkedListBoxControl1.GetItem(i) != null)
                {
                    ComboxData da = checkedListBoxControl1.GetItem(i) as ComboxData;
                    lstScreenfield.Add(da.Value);

                    i++;
                }
            }

            return lstScreenfield;
        }

        /// <summary>
        /// Keeps only the numeric ids of a comma separated id list.
        /// </summary>
        private static string GetSafeIdList(string ids)
        {
            // Keeps only entries that parse as long after trimming spaces and single quotes, and
            // writes them back in plain number form. For example, "'12', 7,abc" becomes "12,7".
            List<string> safeIds = new List<string>();

            if (!string.IsNullOrEmpty(ids))
            {
                foreach (string item in ids.Split(','))
                {
                    long id;
                    if (long.TryParse(item.Trim().Trim('\''), out id))
                    {
                        safeIds.Add(id.ToString());
                    }
                }
            }

            // With no usable id this returns NULL, so the query's in(NULL) matches no row and the
            // export reports that there is no data.
            return safeIds.Count > 0 ? string.Join(",", safeIds.ToArray()) : "NULL";
        }

        private DataTable GetExportEmployeeData()
        {
            DataTable table = null; 
            DataSet rds = null;
			
			List<string> selectedFields = GetSelectedFields();

			// a.id comes first so that distinct works per employee. It is dropped again after the
			// query runs.
			string sql = @"select distinct a.id ";

			for (int i = 0; i < selectedFields.Count; i++)
			{
				string fieldName = selectedFields[i];

				// Most field keys map straight to an hr_employee column. emp_Name expands to two
				// name columns, department reads the joined department name, and emp_gender adds
				// an empty genderText column directly after it to hold the translated text.
				switch (fieldName)
				{
					case "emp_Name":
						sql += ",a.emp_firstname,a.emp_lastname";
						break;
					case "department":
						sql += ",d.dept_name";
						break;
						case "emp_gender":
						sql += ",a.emp_gender,'' as genderText";
						break;
					default:
						sql = string.Format("{0},a.{1}", sql, fieldName);
						break;
				}
			}

			sql = sql + " from hr_employee a left outer join hr_department d on a.department_id=d.id where a.emp_active=1 and a.id in(" + GetSafeIdList(selectedEmployeees) + ")";
			
			rds = NHibernateDaoHelper.ExecuteDataSet(sql, null);

			// An empty result returns null, which ExportEmployeeData reports as no data.
			if (rds.Tables[0].Rows.Count > 0)
			{
				table = rds.Tables[0];
				// Removes the leading a.id column so that only the selected fields are exported.
				table.Columns.RemoveAt(0);

				//Change the column name as the key-value
				int genderColumn = -1;
				// Renames each column to its resource text so the exported headers are translated.
				// emp_gender keeps its name here because it is removed below.
				for (int i = 0; i < table.Columns.Count; i++)
				{
					string columnName = table.Columns[i].ColumnName;

					if (columnName == "emp_gender")
					{
						genderColumn = i;
					}
					else
					{
						table.Columns[i].ColumnName = crm.GetString(columnName, string.Empty);
					}
				}
				if (genderColumn >= 0)
				{
					for (int i = 0; i < table.Rows.Count; i++)
					{
						string v = table.Rows[i][genderColumn].ToString();
						switch (v)
						{
							case "0":
								v = crm.GetString("GenderGirl", string.Empty);
								break;
							case "1":
								v = crm.GetString("GenderBoy", string.Empty);
								break;
							default:
								v = string.Empty;
								break;
						}

						// Writes the text into genderText, which the query placed right after
						// emp_gender. For example, a stored 1 becomes the GenderBoy text, and any
						// value other than 0 or 1 becomes empty.
						table.Rows[i][genderColumn + 1] = v;
					}

					// The raw 0/1 column is removed only after every row's text has been filled
					// in. Removing it earlier would make genderColumn + 1 point at the wrong column.
					table.Columns.RemoveAt(genderColumn);
				}
			}
			else
			{
				return null;
			}

			return table;
        } 
        #endregion

        #region Handler of Checking Page2 - User can Define what content to Export to What kind of File
        private void ExportEmployeeData()
        {
            Cursor oldCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            DataTable table = GetExportEmployeeData();

            if (table == null)
            {
                XtraMessageBoxHelper.Information(crm.GetString("PromptNoData", string.Empty));
                Cursor.Current = oldCursor;
                return;
            }

            try
            {
                // gridControl1 is hidden, and gv1 is its main view, so binding the table here
                // gives gv1 rows to export.
                gridControl1.DataSource = table;

                switch (rgFileType.SelectedIndex)
                {
                    case 0:
                        // A path containing .xlsx anywhere after its first character goes to the
                        // xlsx format. Every other Excel path goes to xls.
                        if (edtSourceFile.Text.IndexOf(".xlsx") > 0)
                        {
                            gv1.ExportToXlsx(edtSourceFile.Text, new XlsxExportOptions() { ShowGridLines = true });
                        }
                        else
                        {
                            // The xls path is refused above 65535 rows. Because of this early
                            // return, the cursor is restored here by hand.
                            if (gv1.RowCount > 65535)
                            {
                                XtraMessageBoxHelper.Information(crm.GetString("MoreRecord", string.Empty));
                                Cursor.Current = oldCursor;
                                return;
                            }

                            gv1.ExportToXls(edtSourceFile.Text, new XlsExportOptions() { ShowGridLines = true });
                        }
                        break;
                    case 1:
                        gv1.ExportToText(edtSourceFile.Text, new TextExportOptions() { Encoding = Encoding.UTF8, Separator = "\t" });
                        break;
                    case 2:
                        gv1.ExportToCsv(edtSourceFile.Text, new CsvExportOptions() { Encoding = Encoding.UTF8, Separator = "," });
                        break;
                }
                // The success message formats the table's row count into the resource text.
                XtraMessageBoxHelper.Information(string.Format(crm.GetString("SucceedExportEmployees", string.Empty), table.Rows.Count));
            }
            catch (Exception ex)
            {
                XtraMessageBoxHelper.Error(ex.Message);
            }
            finally
            {
                Cursor.Current = oldCursor;
            }
        }

        private void ExportPunchesData()
        {
            Cursor oldCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                switch (rgFileType.SelectedIndex)
                {
                    case 0:
                        if (edtSourceFile.Text.IndexOf(".xlsx") > 0)
                        {
                            gv.ExportToXlsx(edtSourceFile.Text, new XlsxExportOptions() { ShowGridLines = true });
                        }
                        else
                        {
                            if (gv.RowCount > 65535)
                            {
                                XtraMessageBoxHelper.Information(crm.GetString("MoreRecord", string.Empty));
                                Cursor.Current = oldCursor;
                                return;
                            }

                            gv.ExportToXls(edtSourceFile.Text, new XlsExportOptions() { ShowGridLines = true });
                        }
                        break;
                    case 1:
                        gv.ExportToText(edtSourceFile.Text, new TextExportOptions() { Encoding = Encoding.UTF8, Separator = "\t" });
                        break;
                    case 2:
                        gv.ExportToCsv(edtSourceFile.Text, new CsvExportOptions() { Encoding = Encoding.UTF8, Separator = "," });
                        break;
                }

                
                // Unlike employee export, the count reported is gv.RowCount, the rows of the view
                // the caller passed in.
                XtraMessageBoxHelper.Information(string.Format(crm.GetString("SucceedExportPunches", string.Empty), gv.RowCount));
            }
            catch (Exception ex)
            {
                XtraMessageBoxHelper.Error(ex.Message);
            }
            finally
            {
                Cursor.Current = oldCursor;
            }
        }
        #endregion

        #region Commmon Control Event
        private void wizardControl1_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Finish runs the export while the wizard stays open, since e.Cancel is never set. Any
            // type other than Employee takes the punches path.
            if (menuType == SecondMenuType.Employee)
            {
                ExportEmployeeData();
            }
            else
            {
                ExportPunchesData();
            }
        }

        private void ReLanguage()
        {
            wizardPage1.DescriptionText = crm.GetString("ExportWizardStep1", string.Empty);
            wizardPage2.DescriptionText = crm.GetString("ExportWizardSetp2", string.Empty);
            wizardControl1.FinishText = crm.GetString("WizardFinish", string.Empty);
            wizardControl1.NextText = crm.GetString("WizardNext", string.Empty);
            wizardControl1.PreviousText = crm.GetString("WizardBack", string.Empty);
            wizardControl1.CancelText = crm.GetString("WizardCancel", string.Empty);

            // The form caption uses the menu type's name as a resource key, followed by the
            // wizard's own title text.
            FormCaption = string.Format("{0} {1}", crm.GetString(menuType.ToString(), string.Empty), crm.GetString("ExportWizard", string.Empty));
        }

        private void ExportWizard_Load(object sender, EventArgs e)
        {
			SelectColumnEventArgs args = null;
			// Punch export hides the field page, so its checklist is never used.
			if (menuType == SecondMenuType.Employee)
			{
				args = new SelectColumnEventArgs(new Employee().GetType(), null);
			}
			else
			{
				wizardPage2.Visible = false;
				args = new SelectColumnEventArgs(new Punches().GetType(), null);
			}
            //send message
            ObserverMidModule.SendMessage(null, args);

            // Captions are translated after the message is sent, so the field list is already
            // bound by the time the texts change.
            ReLanguage();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            int i = 0;

            // Checks every item, using the same null-terminated index walk as GetSelectedFields.
            while (checkedListBoxControl1.GetItem(i) != null)
            {
                checkedListBoxControl1.SetItemCheckState(i, CheckState.Checked);

                i++;
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            int i = 0;

            while (checkedListBoxControl1.GetItem(i) != null)
            {
                // Inverts each item. Any state other than Checked, including Indeterminate,
                // becomes Checked.
                if (CheckState.Checked.Equals(checkedListBoxControl1.GetItemCheckState(i)))
                {
                    checkedListBoxControl1.SetItemCheckState(i, CheckState.Unchecked);
                }
                else
                {
                    checkedListBoxControl1.SetItemCheckState(i, CheckState.Checked);
                }

                i++;
            }
        }

        private void edtSourceFile_TextChanged(object sender, EventArgs e)
        {
            // Next stays disabled, as the designer sets it, until a file path has been entered or
            // chosen.
            wizardPage1.AllowNext = edtSourceFile.Text != string.Empty;
        }

        private void ExportWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate for the same target and method compares equal, so this removes the
            // handler added in the constructor and leaves ObserverMidModule holding no reference
            // to the closed form.
            ObserverMidModule.EventSend -= new ObserverMidModule.MsgDlg(this.ObserverMidModule_EventSend);
        }
        #endregion
    }
}
