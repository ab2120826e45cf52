/*
 * Dialog that shows the found terminals in a checkbox grid and hands back the ones the user ticks.
 * The caller passes the list to the constructor, shows the dialog, and reads SelectedTerminal
 * after an OK result. Load binds the grid, sets localized captions and sorts by IP. Add copies the
 * checked rows, while Cancel leaves the selection unset.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BelviFen.UI.Base;

namespace BelviFen.UI.Terminal
{
    public class SearchTerminalList : FrmBase
    {
        private List<object> _terminalList;
        private List<object> _selectedTerminalList;
        private IContainer components;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private BelviFen.LorriNo.SimpleButton btnAddBreak;
        private BelviFen.LorriNo.SimpleButton btnCancel;

        public List<object> SelectedTerminal
        {
            get
            {
                // Stays null unless Add has been clicked.
                return this._selectedTerminalList;
            }
        }
        public SearchTerminalList(List<object> terminalList)
        {
            _terminalList = terminalList;
            InitializeComponent();
        }

        private void SearchTerminalList_Load(object sender, EventArgs e)
        {
            gridControl1.DataSource = _terminalList;
            gridControl1.RefreshDataSource();
            gridColumn1.Caption = crm.GetString("lblTerminalIP.Text", "");
            gridColumn2.Caption = crm.GetString("lblMAC.Text", "");
            base.FormCaption = crm.GetString("pv_SearchTerminal", "");
            btnAddBreak.Text = crm.GetString("pv_Add", "Add");

            // Sorting the IP column ascending orders the rows the user sees and ticks.
            gridColumn1.SortOrder = ColumnSortOrder.Ascending;

        }
        private void btnAddBreak_Click(object sender, EventArgs e)
        {
            this._selectedTerminalList = new List<object>();
            // GetSelectedRows returns the handles of the ticked rows, and GetRow maps each handle
            // back to its bound terminal object.
            foreach (int i in gridView1.GetSelectedRows())
            {
                _selectedTerminalList.Add(gridView1.GetRow(i));
            }
            // Ending the modal dialog with OK tells the caller that SelectedTerminal has been
            // filled.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: MultiSelect with CheckBoxRowSelect gives the tick column that
        /// btnAddBreak_Click reads. The two columns bind to terminal_tcpip and macAddress by field
        /// name.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.btnAddBreak = new BelviFen.LorriNo.SimpleButton();
            this.btnCancel = new BelviFen.LorriNo.SimpleButton();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Cursor = Cursors.Default;
            this.gridControl1.Dock = DockStyle.Top;
            this.gridControl1.Location = new Point(3, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(499, 250);
            this.gridControl1.TabIndex = 11;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DefaultBoolean.True;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DefaultBoolean.True;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "IP Address";
            this.gridColumn1.FieldName = "terminal_tcpip";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            this.gridColumn2.Caption = "MAC Address";
            this.gridColumn2.FieldName = "macAddress";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // btnAddBreak
            // 
            this.btnAddBreak.Anchor = AnchorStyles.Bottom;
            this.btnAddBreak.Appearance.BackColor = Color.Transparent;
            this.btnAddBreak.Appearance.ForeColor = Color.White;
            this.btnAddBreak.Appearance.Options.UseBackColor = true;
            this.btnAddBreak.Appearance.Options.UseForeColor = true;
            this.btnAddBreak.DialogResult = DialogResult.OK;
            this.btnAddBreak.Location = new Point(115, 301);
            this.btnAddBreak.Name = "btnAddBreak";
            this.btnAddBreak.Size = new Size(125, 25);
            this.btnAddBreak.TabIndex = 12;
            this.btnAddBreak.Click += new EventHandler(this.btnAddBreak_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom;
            this.btnCancel.Appearance.BackColor = Color.Transparent;
            this.btnCancel.Appearance.ForeColor = Color.White;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(267, 301);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(125, 25);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // SearchTerminalList
            // 
            this.Appearance.BackColor = SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(505, 345);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAddBreak);
            this.Controls.Add(this.gridControl1);
            this.Name = "SearchTerminalList";
            this.Text = "";
            this.Load += new EventHandler(this.SearchTerminalList_Load);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Controls.SetChildIndex(this.btnAddBreak, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
