/*
 * A dialog that lists breaks from BreakBLL in a checkbox grid and lets the user pick several.
 * ShowDialog(List<int>) stores the caller's id list before the form opens, and the grid's Load
 * handler checks the rows whose id is in that list. OK clears that same list object and refills it
 * with the ids of the checked rows. Cancel leaves the list as it was.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BelviFen.BLL.Attendance;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;

namespace BelviFen.UI.Attendance
{
    public class BreakSelector : BelviFen.UI.Base.FrmBase
    {
        public BreakSelector()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared by ShowDialog, the Load handler and btnOK_Click; the property's setter turns null
        /// into an empty list, so readers never see null.
        /// </summary>
        private List<int> selectedBreaks = new List<int>();

        public List<int> SelectedBreaks
        {
            get
            {
                if (selectedBreaks == null)
                {
                    selectedBreaks = new List<int>();
                }
                return selectedBreaks;
            }
            set
            {
                value = value ?? new List<int>();
                selectedBreaks = value;
            }
        }

        BreakBLL breakBLL = new BreakBLL();

        /// <summary>
        /// The list must be stored before base.ShowDialog(), because gridControlBreak_Load reads it
        /// when the form opens.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowDialog(List<int> _selected)
        {
            selectedBreaks = _selected ?? new List<int>();
            return base.ShowDialog();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The caller's own list is emptied here, so after OK it holds only the rows checked
            // now.
            selectedBreaks.Clear();
            foreach (int rowHandle in gridViewMain.GetSelectedRows())
            {
                int id;
                var dr = gridViewMain.GetDataRow(rowHandle);
                // A DBNull id gives "" from ToString(), which fails TryParse, so that row is
                // skipped rather than added as 0.
                if (dr["id"] != null && int.TryParse(dr["id"].ToString(), out id))
                {
                    selectedBreaks.Add(id);
                }
            }
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void gridControlBreak_Load(object sender, EventArgs e)
        {
            colBreakStart.Caption = crm.GetString("lblBreakStartTime.Text", "");
            colBreakEnd.Caption = crm.GetString("lblBreakEndTime.Text", "");
            colBreakName.Caption = crm.GetString("lblBreakName.Text", "");
            System.Data.DataTable dataTable = breakBLL.GetDataTable();
            foreach (System.Data.DataRow dr in dataTable.Rows)
            {
                // Start and end values are rewritten as time-only strings before binding, so the
                // grid shows text rather than full date-times.
                dr["break_start"] = ReportDateTimeFormat.convertToDateTime(dr["break_start"]).ToString(GlobaVaribles.TimeFormatStr);
                dr["break_end"] = ReportDateTimeFormat.convertToDateTime(dr["break_end"]).ToString(GlobaVaribles.TimeFormatStr);
            }
            gridControlBreak.DataSource = dataTable;
            // Row handles exist only after DataSource is set, so the pre-check must come after
            // binding.
            for (int i = 0; i < gridViewMain.RowCount; i++)
            {
                int id;
                var row = gridViewMain.GetDataRow(i);
                if (row != null && row["id"] != null && int.TryParse(row["id"].ToString(), out id) && SelectedBreaks.Contains(id))
                {
                    gridViewMain.SelectRow(i);
                }
            }
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControlBreak;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakName;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakStart;
        private DevExpress.XtraGrid.Columns.GridColumn colBreakEnd;
        private BelviFen.LorriNo.SimpleButton btnCancel;
        private BelviFen.LorriNo.SimpleButton btnOK;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Because MultiSelectMode is CheckBoxRowSelect, GetSelectedRows returns the checked rows.
        /// Both buttons use DialogResult None, so their click handlers set the result.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControlBreak = new DevExpress.XtraGrid.GridControl();
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBreakName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBreakEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancel = new BelviFen.LorriNo.SimpleButton();
            this.btnOK = new BelviFen.LorriNo.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBreak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlBreak
            // 
            this.gridControlBreak.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlBreak.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControlBreak.Location = new System.Drawing.Point(12, 39);
            this.gridControlBreak.MainView = this.gridViewMain;
            this.gridControlBreak.Name = "gridControlBreak";
            this.gridControlBreak.Size = new System.Drawing.Size(453, 251);
            this.gridControlBreak.TabIndex = 48;
            this.gridControlBreak.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMain});
            this.gridControlBreak.Load += new System.EventHandler(this.gridControlBreak_Load);
            // 
            // gridViewMain
            // 
            this.gridViewMain.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.gridViewMain.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewMain.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(243, 245, 240);
            this.gridViewMain.Appearance.Row.Options.UseBackColor = true;
            this.gridViewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBreakName,
            this.colBreakStart,
            this.colBreakEnd});
            this.gridViewMain.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewMain.GridControl = this.gridControlBreak;
            this.gridViewMain.Name = "gridViewMain";
            this.gridViewMain.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewMain.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewMain.OptionsBehavior.ReadOnly = true;
            this.gridViewMain.OptionsCustomization.AllowFilter = false;
            this.gridViewMain.OptionsCustomization.AllowGroup = false;
            this.gridViewMain.OptionsCustomization.AllowSort = false;
            this.gridViewMain.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewMain.OptionsFilter.AllowFilterEditor = false;
            this.gridViewMain.OptionsFind.AllowFindPanel = false;
            this.gridViewMain.OptionsMenu.EnableColumnMenu = false;
            this.gridViewMain.OptionsNavigation.AutoMoveRowFocus = false;
            this.gridViewMain.OptionsSelection.CheckBoxSelectorColumnWidth = 60;
            this.gridViewMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMain.OptionsSelection.MultiSelect = true;
            this.gridViewMain.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewMain.OptionsView.ShowGroupPanel = false;
            this.gridViewMain.OptionsView.ShowIndicator = false;
            // 
            // colBreakName
            // 
            this.colBreakName.Caption = "Name";
            this.colBreakName.FieldName = "break_name";
            this.colBreakName.Name = "colBreakName";
            this.colBreakName.OptionsColumn.AllowEdit = false;
            this.colBreakName.Visible = true;
            this.colBreakName.VisibleIndex = 1;
            // 
            // colBreakStart
            // 
            this.colBreakStart.Caption = "Start";
            this.colBreakStart.FieldName = "break_start";
            this.colBreakStart.Name = "colBreakStart";
            this.colBreakStart.OptionsColumn.AllowEdit = false;
            this.colBreakStart.Visible = true;
            this.colBreakStart.VisibleIndex = 2;
            // 
            // colBreakEnd
            // 
            this.colBreakEnd.Caption = "End";
            this.colBreakEnd.FieldName = "break_end";
            this.colBreakEnd.Name = "colBreakEnd";
            this.colBreakEnd.OptionsColumn.AllowEdit = false;
            this.colBreakEnd.Visible = true;
            this.colBreakEnd.VisibleIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.Location = new System.Drawing.Point(260, 305);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(125, 25);
            this.btnCancel.TabIndex = 51;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.Location = new System.Drawing.Point(66, 305);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(125, 25);
            this.btnOK.TabIndex = 50;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // BreakSelector
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 354);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gridControlBreak);
            this.Name = "BreakSelector";
            this.Text = "";
            this.Controls.SetChildIndex(this.gridControlBreak, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBreak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
