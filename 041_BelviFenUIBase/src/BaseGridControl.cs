using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using BelviFen.Language;

namespace BelviFen.UI.Base
{
    /// <summary>
    /// A grid that shows a list, its column captions in the current language (key
    /// ResourceName.FieldName, e.g. TerminalUser.name).
    /// </summary>
    public class BaseGridControl : UserControl
    {
        public GridControl gridControl1 = new GridControl { Dock = DockStyle.Fill };
        public GridView gridView1 = new GridView();
        private DataTable table;

        public BaseGridControl()
        {
            gridControl1.MainView = gridView1;
            Controls.Add(gridControl1);
        }

        public string ResourceName { get; set; }

        /// <summary>
        /// A table to show; null shows nothing new.
        /// </summary>
        public DataTable showDT
        {
            get { return table; }
            set { table = value; if (value != null) Show(value); }
        }

        public void ShowUserData<T>(List<T> list)
        {
            Show(list);
        }

        private void Show(object data)
        {
            gridView1.Columns.Clear();
            gridControl1.DataSource = data;
            ChangeGridViewLanuage();
        }

        /// <summary>
        /// Puts the column captions of the current language.
        /// </summary>
        public void ChangeGridViewLanuage()
        {
            ResourcesManagement crm = BelviFen.Language.Language.GetLanguageRes();
            foreach (GridColumn column in gridView1.Columns)
            {
                column.Caption = crm.GetString(ResourceName + "." + column.FieldName, column.Caption);
            }
        }
    }
}
