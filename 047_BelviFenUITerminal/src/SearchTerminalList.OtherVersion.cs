/*
 * Shows the given terminals in a list for picking. SelectedTerminal holds the items chosen by the
 * last add click, or an empty list after cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BelviFen.Entities.Terminals;
using BelviFen.UI.Base;

namespace BelviFen.UI.Terminal
{
    public partial class SearchTerminalList : FrmBase
    {
        private List<object> selectedTerminal = new List<object>();

        public List<object> SelectedTerminal
        {
            get
            {
                return this.selectedTerminal;
            }
        }

        public SearchTerminalList(List<object> terminalList)
        {
            // inputList is set before InitializeComponent, so it is ready when the Load handler
            // binds it to lstTerminal.
            this.inputList = terminalList;
            InitializeComponent();
        }

        private void SearchTerminalList_Load(object sender, EventArgs e)
        {
            this.lstTerminal.SetDataSource(this.inputList);
        }

        private void btnAddBreak_Click(object sender, EventArgs e)
        {
            // Replaces any earlier selection with a fresh copy of the current selection.
            this.selectedTerminal = this.lstTerminal.SelectedValues.Cast<object>().ToList();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.selectedTerminal = new List<object>();
        }
    }
}
