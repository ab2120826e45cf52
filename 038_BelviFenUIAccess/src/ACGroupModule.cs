/*
 * Manages access-control groups per terminal: a terminal tree on the left selects which groups the
 * grid on the right shows, and Add, Save and Delete buttons edit them through ACGroupBLL. On load,
 * the combo and lookup editors are filled, every group is read into allAcGroupList, and each tree
 * selection copies the matching subset into acGroupList, which is bound to the grid. A deep-cloned
 * snapshot of the focused row (cloenACGroup) lets ChangedData detect edits, and leaving a changed
 * row saves it automatically. barbtnDelete.Tag and barbtnAdd.Enabled together track whether an
 * unsaved new row is pending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using BelviFen.BLL.Access;
using BelviFen.BLL.System;
using BelviFen.Entities.Access;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.UI.Base;
using BelviFen.UI.Interfaces;
using BelviFen.BLL.Terminal;
using BelviFen.Global.Utilities;

namespace BelviFen.UI.Access
{
    using Terminal = BelviFen.Entities.Terminals.Terminal;
    /// <summary>
    /// AC group setting module
    /// </summary>
    public partial class ACGroupModule : ModuleBase, ICheckAccessData
    {


        #region Variables
        /// <summary>
        /// Created in the constructor and used for every load, create, update, delete and usage
        /// check.
        /// </summary>
        ACGroupBLL acGroupBll = null;
        /// <summary>
        /// Every group read from the store; tree selections filter it, and successful creates and
        /// deletes keep it in step.
        /// </summary>
        List<ACGroup> allAcGroupList = new List<ACGroup>();
        /// <summary>
        /// The groups of the selected tree node, bound to the grid; it stays empty until a tree
        /// node is selected.
        /// </summary>
        List<ACGroup> acGroupList = new List<ACGroup>();
        List<Terminal> terminalList = new List<Terminal>();
        Terminal currentTerminal = null; //current selected terminal.
        /// <summary>
        /// Name of the placeholder timezone with id 0; LoadText replaces it with localized text
        /// before LoadACTimezone uses it.
        /// </summary>
        string none = "none";
        /// <summary>
        /// Snapshot of the focused row as last loaded or saved, compared by ChangedData to detect
        /// edits.
        /// </summary>
        ACGroup cloenACGroup = null;
        #endregion

        /// <summary>
        /// default contructor
        /// </summary>
        public ACGroupModule()
        {
            InitializeComponent();

            acGroupBll = new ACGroupBLL();
            // Rebinds the grid to the selected node's groups each time the tree selection changes.
            terminalTreeList1.OnSelectedChanged += terminalTreeList1_OnSelectedChanged;
        }

        /// <summary>
        /// Init group id column items
        /// </summary>
        private void InitGroupID()
        {
            cmbGroupID.Items.Clear();
            // Offers group IDs 1 to 10, the same range GetMaxGroupID searches.
            for (int i = 1; i <= 10; i++)
            {
                cmbGroupID.Items.Add(i);
            }
        }

        /// <summary>
        /// init verify style column items
        /// </summary>
        private void InitGroupVerifyStyle()
        {
            List<VerifyStyles> verifyList = new List<VerifyStyles>();
            int index = 0;
            // Each style's ID is its position in GlobaVaribles.VerifyStyles, so the stored value
            // is that index; the third style gets ID 2.
            foreach (var style in GlobaVaribles.VerifyStyles)
            {
                verifyList.Add(new VerifyStyles()
                {
                    ID = index,
                    VerifyStyle = style,
                });
                index += 1;
            }

            lkUpVerifyStyle.DataSource = verifyList;
            lkUpVerifyStyle.DisplayMember = "VerifyStyle";
            lkUpVerifyStyle.ValueMember = "ID";
        }

        /// <summary>
        /// Load AC timezone
        /// </summary>
        private void LoadACTimezone()
        {
            ACTimezoneBLL timezoneBll = new ACTimezoneBLL();
            List<ACTimezone> timezonelist = timezoneBll.GetAllACTimezone();
            // Prepends a placeholder with timezone_id 0 so a timezone slot can be left empty;
            // ProssAcGroup turns it back into null before saving.
            timezonelist.Insert(0, new ACTimezone()
            {
                timezone_id = 0,
                timezone_name = none
            });
            // The same list instance feeds all three timezone editors.
            cmbTimezone1.Items.AddRange(timezonelist);
            cmbTimezone2.Items.AddRange(timezonelist);
            cmbTimezone3.Items.AddRange(timezonelist);
        }

        /// <summary>
        /// load all terminal
        /// </summary>
        private void LoadAllTerminal()
        {
            TerminalBLL terminalBll = new TerminalBLL();
            // Used by AddNewRow only to check that at least one terminal exists before assigning
            // currentTerminal.
            terminalList = terminalBll.GetAllActiveTerminals(false);
            cmbTerminal.Items.AddRange(terminalList);
        }

        /// <summary>
        /// load form text
        /// </summary>
        public override void LoadText()
        {
            // Each caption is looked up by key, and the second argument is the text used when no
            // resource is found.
            colID.Caption = crm.GetString("colID", "ID");
            colName.Caption = crm.GetString("colNAME", "Name");

            colTimezone1.Caption = crm.GetString("colTimezone1", "Timezone1");
            colTimezone2.Caption = crm.GetString("colTimezone2", "Timezone2");
            colTimezone3.Caption = crm.GetString("colTimezone3", "Timezone3");
            colVerifycode.Caption = crm.GetString("colVerifycode", "Verify Style");
            colHolidayEffect.Caption = crm.GetString("colHolidayEffect", "Holiday Effect");
            colTerminal.Caption = crm.GetString("Terminal", "Terminal");

            lkUpVerifyStyle.Columns[0].Caption = crm.GetString("colID", "ID");
            lkUpVerifyStyle.Columns[1].Caption = crm.GetString("colVerifycode", "Verify Style");
            // Must run before LoadACTimezone, since the placeholder timezone takes this value as
            // its name.
            none = crm.GetString("HintNone", "");

            btnAdd.Text = crm.GetString("barbtnAdd.Caption", "");
            btnSave.Text = crm.GetString("barbtnSave.Caption", "");
            btnDelete.Text = crm.GetString("barbtnDelete.Caption", "");

          
        }

        /// <summary>
        /// load all group
        /// </summary>
        private void LoadAllAcGroup()
        {
            allAcGroupList = acGroupBll.GetAllACGroup();
            // Binds acGroupList, not allAcGroupList, so the grid shows only the groups of the
            // selected node.
            bindingSource1.DataSource = acGroupList;
            gridControl1.DataSource = bindingSource1;
        }

        /// <summary>
        /// get max group id
        /// </summary>
        /// <returns></returns>
        private int GetMaxGroupID()
        {
            // Returns the lowest ID in 1..10 not used in acGroupList, not the maximum: with IDs 1,
            // 2 and 4 present it returns 3. If all ten are taken, id keeps its initial value of 1.
            int id = 1;
            for (int i = 1; i <= 10; i++)
            {
                var acGroup = acGroupList.Find(g => g.acgroup_id == i);
                if (acGroup == null)
                {
                    id = i;
                    break;
                }
            }
            return id;
        }

        /// <summary>
        /// add a aotu new empty record to the list
        /// </summary>
        private void AddNewRow()
        {
            // AddNew appends a new ACGroup to acGroupList through the binding source; its id stays
            // 0 until it is saved.
            ACGroup added = (ACGroup)bindingSource1.AddNew();
            if (terminalList.Count > 0)
            {
                // currentTerminal comes from the last tree selection and may still be null, which
                // SaveAcGroup later rejects.
                added.terminal = currentTerminal;
            }
            added.acgroup_id = GetMaxGroupID();
            gvAcGroup.ClearSelection();
            // The new row is the last one, so focus and selection move to it for editing.
            gvAcGroup.FocusedRowHandle = gvAcGroup.RowCount - 1;
            gvAcGroup.SelectRow(gvAcGroup.RowCount - 1);
            gvAcGroup.RefreshData();
        }

        /// <summary>
        /// Delete current row
        /// </summary>
        private void DeleteRow()
        {
            var acGroup = (bindingSource1.Current as ACGroup);
            if (acGroup == null) return;

            bool isDel = true;
            // Both branches ask the user to confirm; a group that is already in use gets a
            // different warning text.
            if (acGroupBll.HasUsed(acGroup.id))
            {
                if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("ACGroupHadUsed", "")) == DialogResult.Yes)
                {
                    isDel = true;
                }
                else
                {
                    isDel = false;
                }
            }
            else
            {
                if (XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgBeSureToDelete", "")) == DialogResult.Yes)
                {
                    isDel = true;
                }
                else
                {
                    isDel = false;
                }
            }
            if (isDel)
            {
                // Only a row with id greater than 0 exists in the store; an unsaved row is just
                // removed from the binding source.
                if (acGroup.id > 0)
                {
                    var er = acGroupBll.DeleteACGroup(acGroup);
                    // Every result other than UnknownError is treated as success, so the row
                    // leaves both lists and the deletion is logged.
                    if (er != ErrorCode.UnknownError)
                    {
                        allAcGroupList.Remove(acGroup);
                        bindingSource1.RemoveCurrent();

                        // The log text needs acGroup.terminal to be set.
                        LogBLL.CreateLog("ACGroup", "Delete", string.Format(crm.GetString("logDeleteACGroup", ""), acGroup.terminal.terminal_name, acGroup.acgroup_name));
                    }
                }
                else
                {
                    bindingSource1.RemoveCurrent();
                }
            }
        }

        /// <summary>
        /// save ac group 
        /// </summary>
        /// <param name="acGroup">the entity that to be save</param>
        /// <param name="hint">Whether display the save successfuly message</param>
        /// <returns>true:save succesfuly false :failure</returns>
        private bool SaveAcGroup(ACGroup acGroup, bool hint = true)
        {
            bool result = false;
            // Placeholder timezones become null before validation and before the entity reaches
            // the BLL.
            ProssAcGroup(acGroup);

            // A group ID of 0 or less is rejected with an error message, and the method returns
            // false.
            if (acGroup.acgroup_id > 0)
            {
                if (acGroup.terminal == null)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("EmptyTerminal", "Terminal not allow empty"));
                    return false;
                }
                ErrorCode er;
                // id 0 marks a row not yet stored, so it is created; any other id is updated.
                if (acGroup.id.Equals(0))
                {
                    er = acGroupBll.CreateACGroup(acGroup);

                    if (er == ErrorCode.Success)
                    {
                        // Only a created group is added to allAcGroupList; an updated one is
                        // already there as the same object.
                        allAcGroupList.Add(acGroup);
                        LogBLL.CreateLog("ACGroup", "Create", string.Format(crm.GetString("logAddACGroup", ""), acGroup.terminal.terminal_name, acGroup.acgroup_name));
                    }

                }
                else
                {
                    er = acGroupBll.UpdateACGroup(acGroup);
                }

                if (er == ErrorCode.Success)
                {
                    result = true;
                    // With hint true, a success message is shown and an update is logged; with
                    // hint false, a successful save is silent.
                    if (hint)
                    {
                        XtraMessageBoxHelper.Information(crm.GetString("SaveSuccuss", "Save successfully"));
                        LogBLL.CreateLog("ACGroup", "Update", string.Format(crm.GetString("logUpdateACGroup", ""), acGroup.terminal.terminal_name, acGroup.acgroup_name));

                    }
                }
                else if (er == ErrorCode.DataHasExist)
                {
                    // Other error codes fall through with no message, and the method still returns
                    // false.
                    XtraMessageBoxHelper.Error(crm.GetString("MsgCodeRepeat", "Repeat id"));
                }
                else if (er == ErrorCode.DataNotExist)
                {
                    XtraMessageBoxHelper.Error(crm.GetString("DataNotExist", "Data not exist"));
                }
            }
            else
            {
                XtraMessageBoxHelper.Error(crm.GetString("ErrorTimezoneID", "ID need more than 0"));
            }

            return result;
        }

        /// <summary>
        /// Prosss ac group befor save it  
        ///  if timezone == 0 then set it to null
        /// </summary>
        /// <param name="acGroup"></param>
        private void ProssAcGroup(ACGroup acGroup)
        {
            // Each slot is cleared only if it holds the id-0 placeholder; real timezones and nulls
            // are left as they are.
            if (acGroup.acgroup_timezone1 != null && acGroup.acgroup_timezone1.timezone_id == 0)
            {
                acGroup.acgroup_timezone1 = null;
            }
            if (acGroup.acgroup_timezone2 != null && acGroup.acgroup_timezone2.timezone_id == 0)
            {
                acGroup.acgroup_timezone2 = null;
            }
            if (acGroup.acgroup_timezone3 != null && acGroup.acgroup_timezone3.timezone_id == 0)
            {
                acGroup.acgroup_timezone3 = null;
            }
        }

        /// <summary>
        ///  init privilege 
        /// </summary>
        private void InitPrivilege()
        {
            // Rights are checked for the AccessGroup menu: Update controls Add, Save and grid
            // editing, and Delete controls the Delete button.
            bool haveUpdate = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.AccessGroup.ToString(), "Update");
            bool haveDelete = CheckAction.GetRightWithActionButton(LoginManagement.loginUser, EnumSecondMenu.AccessGroup.ToString(), "Delete");

            barbtnDelete.Visible = haveDelete;
            barbtnAdd.Visible = haveUpdate;
            barbtnSave.Visible = haveUpdate;
            // The toolbar is hidden when the user has neither right.
            pnlFunction.Visible = haveDelete || haveUpdate;
            gvAcGroup.OptionsBehavior.Editable = haveUpdate;
        }

        #region Event delegate

        /// <summary>
        /// event:terminal tree list selected changed 
        /// </summary>
        /// <param name="selectedNode"></param>
        private void terminalTreeList1_OnSelectedChanged(System.Windows.Forms.TreeNode selectedNode)
        {
            // Nodes with no Tag, or whose Tag is neither a Terminal nor a Zone, leave the grid as
            // it is apart from the rebind below.
            if (selectedNode == null) return;
            if (selectedNode.Tag == null) return;
            string tp = selectedNode.Tag.GetType().Name;
            // The Tag's runtime type name is compared without regard to case.
            if (tp.ToUpper().Equals("Terminal".ToUpper()))
            {
                Terminal ter = selectedNode.Tag as Terminal;
                currentTerminal = ter;
                // FindAll returns a new list, so acGroupList is replaced rather than changed in
                // place.
                acGroupList = allAcGroupList.FindAll(u => u.terminal.id == ter.id);

            }
            else if (tp.ToUpper().Equals("Zone".ToUpper()))
            {
                // For a zone, the list is cleared and refilled with the groups of every terminal
                // in the zone. New rows then go to the zone's first terminal, or to null if the
                // zone has none.
                acGroupList.Clear();
                Zone z = selectedNode.Tag as Zone;
                currentTerminal = z.terminalList.FirstOrDefault();
                foreach (Terminal ter in z.terminalList)
                {
                    acGroupList.AddRange(allAcGroupList.FindAll(u => u.terminal.id == ter.id));
                }

            }
            // Rebinding is needed because both branches may leave acGroupList holding a different
            // list from the one currently bound.
            bindingSource1.DataSource = acGroupList;
            gvAcGroup.RefreshData();
        }


        /// <summary>
        /// form load event 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ACGroupModule_Load(object sender, EventArgs e)
        {
            // Order matters: LoadText sets the placeholder name that LoadACTimezone uses, and
            // LoadAllAcGroup fills allAcGroupList, which tree selections then filter.
            LoadText();
            InitPrivilege();
            InitGroupID();
            InitGroupVerifyStyle();
            LoadACTimezone();
            LoadAllTerminal();
            LoadAllAcGroup();
            terminalTreeList1.generateTreeList(); //Generate terminal tree

        }

        /// <summary>
        /// event: press down the buttonX
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_MouseDown(object sender, MouseEventArgs e)
        {
            // Shared by the Add, Save and Delete labels: the parent panel moves down one pixel on
            // press and back up on release to look pressed.
            DevExpress.XtraEditors.LabelControl btn = (DevExpress.XtraEditors.LabelControl)sender;
            (btn.Parent).Top = btn.Parent.Top + 1;
        }

        /// <summary>
        /// event :press up the ButtonX
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraEditors.LabelControl btn = (DevExpress.XtraEditors.LabelControl)sender;
            (btn.Parent).Top = btn.Parent.Top - 1;
        }

        /// <summary>
        ///  event:Click on the add button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Add stays disabled until the new row is saved, deleted or left for a stored row, so
            // only one new row is pending at a time.
            barbtnAdd.Enabled = false;
            barbtnSave.Enabled = true;
            barbtnDelete.Enabled = true;
            // Tag 1 tells btnDelete_Click that a new row is pending, so Add is re-enabled after
            // the delete.
            barbtnDelete.Tag = 1; //Prevent error when executing the old data ID
            AddNewRow();

        }

        /// <summary>
        ///  save current data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (bindingSource1.Current != null)
            {
                // Focus leaves the grid before the current row is read.
                this.barbtnSave.Focus();
                var acGroup = (bindingSource1.Current as ACGroup);

                if (SaveAcGroup(acGroup, false))
                {
                    // After a successful save the snapshot is refreshed, so ChangedData compares
                    // against the saved state.
                    cloenACGroup = SerializationHelper.DeepClone(acGroup) as ACGroup;
                    barbtnAdd.Enabled = true;
                }
                else
                {
                    // A failed save keeps Add disabled, so the user stays on the unsaved row.
                    barbtnAdd.Enabled = false;
                }
                barbtnDelete.Tag = 0;
            }
        }

        /// <summary>
        ///  delete current ac group event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            bool IsAdd = false;

            // barbtnDelete.Tag is set to 1 when a row is added; a value of 1 re-enables Add after
            // the delete.
            if (Convert.ToInt32(barbtnDelete.Tag) == 1)
            {
                IsAdd = true;
            }
            DeleteRow();
            if (IsAdd)
            {
                barbtnAdd.Enabled = true;
                barbtnDelete.Tag = 0;
            }
        }

        /// <summary>
        /// save changed data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvAcGroup_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            // Auto-saving happens only while the module is hosted and a row is current.
            if (this.Parent != null && bindingSource1.Current != null)
            {
                if (ChangedData())
                {
                    // Saves silently; the result does not stop the grid from leaving the row.
                    SaveNewData();
                }
            }
        }

        /// <summary>
        /// focused row changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvAcGroup_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (bindingSource1.Current != null)
            {
                var acGroup = (bindingSource1.Current as ACGroup);
                // Focusing a stored row ends the pending-new-row state, so Add becomes available
                // again.
                if (acGroup != null && acGroup.id > 0)
                {
                    barbtnAdd.Enabled = true;
                    barbtnDelete.Tag = 0;
                }

                // A snapshot is taken for every focused row, new rows included, and becomes the
                // baseline for ChangedData.
                cloenACGroup = SerializationHelper.DeepClone(acGroup) as ACGroup;
            }
        }



        #endregion

        #region Interface Members

        /// <summary>
        /// IF data changed then return true else return false
        /// </summary>
        /// <returns></returns>
        public bool ChangedData()
        {
            // Takes focus away from the grid before the current row is inspected.
            barbtnAdd.Focus();

            // No snapshot, no current row, or a group ID of 0 all count as unchanged.
            if (cloenACGroup == null) return false;
            if (bindingSource1.Current == null) return false;
            var acGroup = bindingSource1.Current as ACGroup;
            if (acGroup.acgroup_id == 0)
            {
                return false;
            }
            // A row that was never stored always counts as changed, so leaving it tries to create
            // it.
            if (acGroup.id == 0)
            {
                return true;
            }
            // The placeholder timezones are turned into null first, so picking "none" on a row
            // that already had null does not count as a change by that alone. The comparison then
            // relies on ACGroup.Equals.
            ProssAcGroup(acGroup);
            return !acGroup.Equals(cloenACGroup);
        }

        /// <summary>
        /// save current data
        /// </summary>
        /// <returns></returns>
        public bool SaveNewData()
        {
            var acGroup = (bindingSource1.Current as ACGroup);
            // Saves without a success message, the same way as the Save button.
            return SaveAcGroup(acGroup, false);
        }

        #endregion
    }
}
