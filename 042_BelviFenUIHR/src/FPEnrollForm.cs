/*
 * A modal dialog that hosts an FPEnroll control filling its panel. ShowDialog(Employee) passes the
 * chosen employee to that control before the dialog opens, and the dialog caption is set on load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BelviFen.Entities.HR;
using BelviFen.BLL.HR;
using BelviFen.BLL.Terminal;
using BelviFen.Entities.System;
using BelviFen.SDKFactory;
using BelviFen.UI.Base;
using BelviFen.Language;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.Log;
using BelviFen.DataSync;

namespace BelviFen.UI.HR
{
    public class FPEnrollForm : FrmBase
    {
        private IContainer components;
        private Panel pnlFPEnroll;
        /// <summary>
        /// This default, or an employee from an earlier call, is kept when ShowDialog receives null
        /// or an id of zero or less.
        /// </summary>
        Employee Employees = new Employee();
        FPEnroll fpEnroll = new FPEnroll();

        public FPEnrollForm()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because pnlFPEnroll is still null before that
            // call.
            fpEnroll.Parent = pnlFPEnroll;
            fpEnroll.Dock = DockStyle.Fill;
        }

        #region Public Functions
        public DialogResult ShowDialog(Employee employee)
        {
            if(employee!=null && employee.id>0)
            {
                this.Employees = employee;
            }
            // The employee is handed to the control before the modal loop starts, so it is set
            // when the control first loads.
            fpEnroll.emp = Employees;
           return this.ShowDialog();
        }
        #endregion

        private void FPEnrollForm_Load(object sender, EventArgs e)
        {
            // The caption is looked up by resource key, with an empty string as the fallback.
            base.FormCaption = crm.GetString("tabEnrollPage.Text", "");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlFPEnroll = new Panel();
            this.SuspendLayout();
            // 
            // pnlFPEnroll
            // 
            this.pnlFPEnroll.Dock = DockStyle.Fill;
            this.pnlFPEnroll.Location = new Point(3, 33);
            this.pnlFPEnroll.Name = "pnlFPEnroll";
            this.pnlFPEnroll.Size = new Size(604, 464);
            this.pnlFPEnroll.TabIndex = 11;
            // 
            // FPEnrollForm
            // 
            this.Appearance.BackColor = SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(610, 500);
            this.Controls.Add(this.pnlFPEnroll);
            this.Name = "FPEnrollForm";
            this.Text = "";
            this.Load += new EventHandler(this.FPEnrollForm_Load);
            this.Controls.SetChildIndex(this.pnlFPEnroll, 0);
            this.ResumeLayout(false);
        }
    }
}
