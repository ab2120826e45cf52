/*
 * A modal dialog that shows employees in a tree with a search box and check boxes, with the
 * caller's employees already passed in as the checked list. Each constructor builds the layout and
 * docks a TreeListModule into the upper panel. One constructor generates the tree for a single
 * zone and the other for a list of zones. OK and Cancel set the dialog result, which closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelviFen.Entities.HR;
using BelviFen.Entities.Terminals;
using BelviFen.LorriNo;

namespace BelviFen.UI.Terminal
{
    public class FormEmployeeSelect : UI.Base.FrmBase
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnlTreelist;
        private BelviFen.LorriNo.SimpleButton btnCancel;
        private BelviFen.LorriNo.SimpleButton btnOK;
        /// <summary>
        /// Public and created with the form, so code outside the form can reach the tree module and
        /// its checked employees once the dialog returns.
        /// </summary>
        public TreeListModule treelistModule1 = new TreeListModule();

        #region Constructors
        public FormEmployeeSelect(List<Employee> empList, Zone zone)
        {
            InitializeComponent();

            // The module is placed into the panel that InitializeComponent creates, so the layout
            // must be built first.
            treelistModule1.Parent = pnlTreelist;
            treelistModule1.Dock = DockStyle.Fill;

            this.treelistModule1.ShowSearchBox = true;
            this.treelistModule1.ShowCheckBoxes = true;
            // The caller's list is handed to the module before the tree is generated.
            this.treelistModule1.CheckedEmps = empList;
            this.treelistModule1.generateTreeList(true, true,zone);
        }
        public FormEmployeeSelect(List<Employee> empList, List<Zone> zonelist)
        {
            InitializeComponent();

            treelistModule1.Parent = pnlTreelist;
            treelistModule1.Dock = DockStyle.Fill;

            this.treelistModule1.ShowSearchBox = true;
            this.treelistModule1.ShowCheckBoxes = true;
            this.treelistModule1.CheckedEmps = empList;
            this.treelistModule1.generateTreeList(zonelist, true);
        }
        #endregion


        #region Events

        #region Button.Click

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and ShowDialog then returns OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion


        #endregion

        private void FormEmployeeSelect_Load(object sender, EventArgs e)
        {
            // The designer leaves Text empty, so the caption comes from the localized string
            // resource at load time.
            this.FormCaption = this.crm.GetString("MessageSetReceiverBox");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnCancel = new BelviFen.LorriNo.SimpleButton();
            this.btnOK = new BelviFen.LorriNo.SimpleButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlTreelist = new System.Windows.Forms.Panel();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Controls.Add(this.panel3);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom.Location = new System.Drawing.Point(3, 352);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(284, 43);
            this.pnlBottom.TabIndex = 12;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(149, 11);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 25);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(11, 11);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(125, 25);
            this.btnOK.TabIndex = 0;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Silver;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(284, 1);
            this.panel3.TabIndex = 0;
            // 
            // pnlTreelist
            // 
            this.pnlTreelist.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTreelist.Location = new System.Drawing.Point(3, 33);
            this.pnlTreelist.Name = "pnlTreelist";
            this.pnlTreelist.Size = new System.Drawing.Size(284, 319);
            this.pnlTreelist.TabIndex = 11;
            // 
            // FormEmployeeSelect
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(245)))), ((int)(((byte)(240)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(290, 398);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTreelist);
            this.DoubleBuffered = true;
            this.Name = "FormEmployeeSelect";
            this.Text = "";
            this.Load += new System.EventHandler(this.FormEmployeeSelect_Load);
            this.Controls.SetChildIndex(this.pnlTreelist, 0);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
