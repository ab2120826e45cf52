/*
 * Edits the first salary structure of a department or employee: its effective date, its basic
 * salary and which formulas it uses. ShowDialog(object) stores the model and adds a default
 * structure if the model has none. The Load handler then sets the localized text, builds one
 * checkbox row per formula and checks the rows the structure already uses. On save, the inputs are
 * validated and copied back into salaryStructures[0], with department or employee ownership set.
 * The structure is then created when its Id is 0 and updated otherwise. Much of the code finds
 * each formula's checkbox by its "chk_{Id}" name or reads the Formula from its Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BelviFen.BLL.HR;
using BelviFen.BLL.Payroll;
using BelviFen.BLL.System;
using BelviFen.Entities.Payroll;
using BelviFen.Global.Core;
using BelviFen.UI.Base;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BelviFen.UI.Interfaces;
using BelviFen.BLL.Report;
using BelviFen.UI.PayAlgorithm;
using BelviFen.Global.Utilities;
using BelviFen.Entities.HR;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using BelviFen.Language;

namespace BelviFen.UI.Payroll
{
    public partial class FrmSalaryStructurePopUp : FrmBase
    {
        private FormulaBLL formulaBLL;
        /// <summary>
        /// Holds either a Department or an Employee; both are reached through dynamic dispatch on
        /// salaryStructures, so a type without that member fails only at run time.
        /// </summary>
        private dynamic selectedModel;
        /// <summary>
        /// Filled by Relanguage on load and used as the error text when the date is blank.
        /// </summary>
        private string shouldInput = string.Empty;

        public FrmSalaryStructurePopUp()
        {
            InitializeComponent();
            formulaBLL = new FormulaBLL();
        }

        /// <summary>
        /// Any other object type returns Abort without showing the form. Calling the parameterless
        /// ShowDialog leaves selectedModel null, so the form opens read-only.
        /// </summary>
        public DialogResult ShowDialog(object selectObject)
        {
            if (selectObject is Department)
            {
                var dept = selectObject as Department;

                // A missing or empty list is replaced by a single structure dated now and flagged
                // as a department structure, so index 0 always exists afterwards.
                if (dept.salaryStructures == null || dept.salaryStructures.Count == 0)
                {
                    dept.salaryStructures = new List<SalaryStructure> {
                        new SalaryStructure{ forDepartment = true,  EffectiveDate = DateTime.Now }
                        };
                }
                
                selectedModel = dept;

                return ShowDialog();
            }
            else if (selectObject is Employee)
            {
                var emp = selectObject as Employee;
                if (emp.salaryStructures.ToListExt().Count == 0)
                {
                    // Same seeding for employees, but with forDepartment false.
                    emp.salaryStructures = new List<SalaryStructure> {
                        new SalaryStructure{ forDepartment = false,  EffectiveDate = DateTime.Now }
                        };
                }

                selectedModel = emp;

                return ShowDialog();
            }
            else
                return DialogResult.Abort;
        }

        private void Relanguage()
        {
            shouldInput = crm.GetString("MsgShouldInput");

            barbtnCancel.Text = crm.GetString("barbtnCancel.Caption");
            barbtnSave.Text = crm.GetString("barbtnSave.Caption");
            FormCaption = crm.GetString("SalaryStructure");
        }

        /// <summary>
        /// Each formula gets its own row: a checkbox in column 0 and a disabled textbox in column 1
        /// that shows the expression; cols never changes. For a formula with Id 7, the row holds
        /// "chk_7" and "txt_7", and the checkbox Tag carries the Formula object for
        /// GetSeletedFormulas.
        /// </summary>
        private void LoadFormulas()
        {
            List<Formula> fs = formulaBLL.GetAllFormula();

            int cols = 0;
            int rows = 0;

            foreach(var f in fs)
            {
                CheckBox chk = new CheckBox();
                chk.Text = f.Name;
                chk.AutoSize = true;
                chk.Name = string.Format("chk_{0}", f.Id);
                chk.Tag = f;

                TextBox txt = new TextBox();
                txt.Enabled = false;
                txt.Text = f.FormulaExpression;
                txt.Width = 200;
                txt.Height = 20;
                txt.Name = string.Format("txt_{0}", f.Id);

                tlpContainer.Controls.Add(chk, cols, rows);
                tlpContainer.Controls.Add(txt, cols+1, rows);

                rows++;
            }
        }

        /// <summary>
        /// Order matters: shouldInput must be set before any validation, and the checkboxes must
        /// exist before LoadSalaryStructure can tick them.
        /// </summary>
        private void SalaryStructurePopUp_Load(object sender, EventArgs e)
        {
            Relanguage();

            LoadFormulas();

            LoadSalaryStructure();
        }

        private void LoadSalaryStructure()
        {
            // With no model, the save button, the date and the formula checkboxes are all
            // disabled, so nothing can be saved.
            if (selectedModel == null) 
            {
                dtEffectiveDate.DateTime = DateTime.Now;
                dtEffectiveDate.Focus();

                barbtnSave.Enabled = false;
                dtEffectiveDate.Enabled = false;
                foreach (var c in tlpContainer.Controls)
                {
                    if (c is CheckBox)
                    {
                        ((CheckBox)c).Enabled =false;
                    }
                }

                return;
            }

            SalaryStructure salaryStructure;

            // Only the first structure in the list is shown or edited.
            salaryStructure = selectedModel.salaryStructures[0] as SalaryStructure;

            dtEffectiveDate.DateTime = salaryStructure.EffectiveDate;
            // The value must fall within the control's range of 0 to 10,000,000, or NumericUpDown
            // rejects it.
            numBasicSalary.Value = salaryStructure.BasicSalary;

            if (salaryStructure.FormulaList.CountExt() > 0)
            {
                foreach (var c in tlpContainer.Controls)
                {
                    if (c is CheckBox)
                    {
                        // The match is by name, so a structure formula with Id 7 ticks "chk_7".
                        // Structure formulas with no matching checkbox are ignored.
                        Formula f = salaryStructure.FormulaList.ToListExt().Find(p => string.Format("chk_{0}", p.Id) == ((CheckBox)c).Name);
                        if(f != null)
                        {
                            ((CheckBox)c).Checked = true;
                        }
                    }
                }
            }
        }

        #region barManager1_ItemClick

        /// <summary>
        /// Moves the button's parent panel down one pixel while the mouse is pressed, which looks
        /// like a press; btn_MouseUp moves it back.
        /// </summary>
        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            LabelControl btn = (LabelControl)sender;
            (btn).Parent.Top += 1;
        }

        private void btn_MouseUp(object sender, MouseEventArgs e)
        {
            LabelControl btn = (LabelControl)sender;
            (btn).Parent.Top -= 1;
        }

        private void barbtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// SaveData shows its own messages. DialogResult is set only on success, which closes the
        /// modal form; after a failure the form stays open for correction.
        /// </summary>
        private void barbtnSave_Click(object sender, EventArgs e)
        {
            if (SaveData())
                DialogResult = DialogResult.OK;
        }
        #endregion

        /// <summary>
        /// Also builds, through ssfs, one link record for each checked formula, all pointing to ss.
        /// A checkbox whose Tag is not a Formula is skipped. BindModel uses only the out list.
        /// </summary>
        private List<Formula> GetSeletedFormulas(SalaryStructure ss, out List<SalaryStructure_Formula> ssfs)
        {
            ssfs = new List<SalaryStructure_Formula>();

            List<Formula> fs = new List<Formula>();
            foreach (var c in tlpContainer.Controls)
            {
                if (c is CheckBox )
                {
                    if(((CheckBox)c).Checked)
                    {
                        Formula f = ((CheckBox)c).Tag as Formula;
                        if(f != null)
                        {
                            fs.Add(f);

                            ssfs.Add(new SalaryStructure_Formula 
                                { 
                                    formula = f,
                                    salaryStructure = ss
                                });
                        }
                    }
                }
            }

            return fs;
        }

        private bool BindModel()
        {
            if (ValidateInputData())
            {
                SalaryStructure ss = null;
                if (selectedModel != null)
                {
                    ss = selectedModel.salaryStructures[0] as SalaryStructure;
                }
                
                if (ss == null)
                    ss = new SalaryStructure { };

                // Only the date part is kept, so a time picked on the control is discarded.
                ss.EffectiveDate = dtEffectiveDate.DateTime.Date;
                ss.BasicSalary = numBasicSalary.Value;

                List<SalaryStructure_Formula> ssfs;
                GetSeletedFormulas(ss, out ssfs);
                ss.salarystructure_Formulas = ssfs;
                

                if (selectedModel is Employee)
                {
                    // When an employee is shown a department's structure, the Id is reset to 0. A
                    // new employee-owned structure is then created instead of overwriting the
                    // department's.
                    if(ss.forDepartment)
                        ss.Id = 0;

                    if(ss.Id == 0)
                    {
                        ss.dCode = default(int);
                        ss.ePin = ((Employee)selectedModel).emp_pin;
                        ss.forDepartment = false;
                    }
                }else if (selectedModel is Department)
                {
                    // A department takes ownership when the structure is new, or when it already
                    // belongs to that department code. Otherwise dCode and ePin stay as they are.
                    if (ss.forDepartment || ss.Id == 0)
                    {
                        var dept = (selectedModel as Department);
                        if (ss.Id <= 0 || dept.dept_code == ss.dCode)
                        {
                            ss.dCode = ((Department)selectedModel).dept_code;
                            ss.ePin = string.Empty;
                            ss.forDepartment = true;
                        }
                    }
                }else
                    return false;

                // The edited object replaces index 0, so SaveData reads the bound values from
                // there.
                selectedModel.salaryStructures[0] = ss;
                return true;
            }

			return false;
		}
		
		/// <summary>
		/// A failed validation and a non-SUCCESS code from the business layer both end at the same
		/// error message. The log entry and the success message appear only on SUCCESS.
		/// </summary>
		private bool SaveData()
		{
			if (BindModel())
			{
				ErrorCode error = ErrorCode.SUCCESS;
				// An Id of 0 means the structure is new, including an employee copy of a
				// department structure reset in BindModel.
				if (selectedModel.salaryStructures[0].Id == 0)
				{
					error = new SalaryStructureBLL().CreateSalaryStructure(selectedModel.salaryStructures[0]);
				}
				else
				{
					error = new SalaryStructureBLL().UpdateSalaryStructure(selectedModel.salaryStructures[0]);
				}
				
				if(error == ErrorCode.SUCCESS)
				{
					LogBLL.CreateLog("SalaryStructure", "Add|Update", crm.GetString("logAddUpdateSalaryStructure"));
					
					XtraMessageBoxHelper.Information(crm.GetString("MsgSaveSucceed"));
					return true;
				}
			}
			
			XtraMessageBoxHelper.Error(crm.GetString("msgAddSalaryStructureError"));
			
			return false;
		}

        /// <summary>
        /// Stops at the first checked checkbox; returns false when the table holds no checked
        /// boxes.
        /// </summary>
        private bool AtLeastOneFormula()
        {
            bool atLeast = false;
            foreach (var c in tlpContainer.Controls)
            {
                if (c is CheckBox)
                {
                    if (((CheckBox)c).Checked)
                    {
                        atLeast = true;
                        break;
                    }
                }
            }

            return atLeast;
        }
        #region Validate
        /// <summary>
        /// Clears earlier error marks first, so only the current problem is flagged. Only the date
        /// text is checked here; a blank date fails.
        /// </summary>
        private bool ValidateInputData()
        {
            errorProvider.Clear();
            if (this.dtEffectiveDate.Text.Trim() == string.Empty)
            {
                errorProvider.SetError(this.dtEffectiveDate, this.shouldInput);
                return false;
            }

            return true;
        }
        #endregion
    }
}
