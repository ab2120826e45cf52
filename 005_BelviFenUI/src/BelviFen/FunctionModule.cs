/*
 * Builds the operation bar and keeps its buttons in step with the current menu and the user's
 * rights. Every button is created once, hidden. InitialBtnStatus then shows the operations the
 * menu allows and enables those the user may run. Add switches the bar into an add state in which
 * Delete serves as Cancel; Save, Cancel or a record loaded through AllowDelete ends that state.
 * The actions themselves are handed to the main window or to interfaces of the screen in its
 * detail panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BelviFen.BLL.System;
using BelviFen.UI.Base;
using BelviFen.UI.Interfaces;
using BelviFen.UI.Terminal;
using BelviFen.Global.Core;
using DevExpress.XtraEditors;
using Menu = BelviFen.Entities.System.Menu;

namespace BelviFen.LorriNo
{
    /// <summary>
    /// The button bar above the screen: one button per operation the current menu allows
    /// (Menus.xml AllowOperator), enabled when the user holds that right. The buttons act on the
    /// screen through the main window and the screen's interfaces.
    /// </summary>
    public class FunctionModule : ModuleBase
    {
        /// <summary>
        /// WrapContents false keeps all the buttons on one row.
        /// </summary>
        private FlowLayoutPanel panel = new FlowLayoutPanel() { Dock = DockStyle.Fill, WrapContents = false };
        private SimpleButton btnAdd, btnSave, btnDelete, btnImport, btnBatchUpdate, btnDataSync, btnDownloadPunches, btnDownloadPhotos, btnSearchTerminal, btnAssign, btnAssignDevice;

        /// <summary>
        /// True from Add until Save, Cancel or a record loaded from the list: Delete then cancels
        /// the new record.
        /// </summary>
        private bool adding;

        /// <summary>
        /// Whether Delete was enabled before Add: Cancel shows that record again.
        /// </summary>
        private bool deleteBeforeAdd;

        public FunctionModule()
        {
            // Each button's Tag holds its operation name, which is matched against the menu's
            // AllowOperator and the rights and also builds the text key "pv_" + Tag.
            btnAdd = AddButton("Add", btnAdd_Click);
            btnSave = AddButton("Update", btnSave_Click);
            btnDelete = AddButton("Delete", btnDelete_Click);
            btnImport = AddButton("Import", btnImport_Click);
            btnBatchUpdate = AddButton("BatchUpdate", (s, e) => FindMainForm().BatchUpdateEmployeeInfo());
            btnDataSync = AddButton("DataSync", btnDataSync_Click);
            btnDownloadPunches = AddButton("DownloadPunches", btnDownloadPunches_Click);
            btnDownloadPhotos = AddButton("DownloadPhotos", (s, e) => FindMainForm().BeginDownloadAttPhotoes());
            btnSearchTerminal = AddButton("SearchTerminal", btnSearchTerminal_Click);
            btnAssign = AddButton("Assign", btnAssign_Click);
            btnAssignDevice = AddButton("AssignDevice", (s, e) => ((IZoneAssign)CurrentScreen()).ZoneAssignTerminal());
            this.Controls.Add(panel);
            this.BackColor = SystemColor.BackColor;
            ChangeLanguage();
        }

        private SimpleButton AddButton(string operation, EventHandler click)
        {
            // Hidden until InitialBtnStatus finds its operation in the current menu.
            SimpleButton button = new SimpleButton() { Tag = operation, Height = 28, Visible = false };
            button.Click += click;
            panel.Controls.Add(button);
            return button;
        }

        public void ChangeLanguage()
        {
            ReLoadLanguage();
            // The cast in this loop relies on the panel holding only the buttons added by
            // AddButton.
            foreach (SimpleButton button in panel.Controls)
            {
                button.Text = crm.GetString("pv_" + button.Tag, button.Tag.ToString());
                // Example: a caption 52 pixels wide gives a 92-pixel button.
                button.Width = TextRenderer.MeasureText(button.Text, button.Font).Width + 40;
            }
            // The loop has just given Delete its own caption again, so in the add state the Cancel
            // caption is put back.
            if (adding)
            {
                btnDelete.Text = crm.GetString("WizardCancel", "Cancel");
            }
        }

        private MainForm FindMainForm()
        {
            return (MainForm)this.FindForm();
        }

        private Control CurrentScreen()
        {
            Control detail = FindMainForm().pnlMainDetail;
            // The screen is the first control of the main window's detail panel, or null when the
            // panel is empty.
            return detail.Controls.Count > 0 ? detail.Controls[0] : null;
        }

        /// <summary>
        /// Shows the buttons of the current menu's operations; the user's rights enable them.
        /// </summary>
        public void InitialBtnStatus()
        {
            // A new menu always ends the add state.
            adding = false;
            Menu menu = Menu.CurrentMenu;
            // Example: "Add, Update,Delete" gives Add, Update and Delete; a null menu or a null
            // list gives no operations, so every button stays hidden.
            List<string> operations = (menu == null || menu.AllowOperator == null) ? new List<string>() : menu.AllowOperator.Split(',').Select(o => o.Trim()).ToList();
            foreach (SimpleButton button in panel.Controls)
            {
                string operation = button.Tag.ToString();
                // Assign stands for the screens' own assignments (statistic items, zones).
                bool allowed = operations.Contains(operation) || (button == btnAssign && operations.Contains("AssignEmployee"));
                button.Visible = allowed;
                // The rights check runs only when allowed is true, so menu.MenuFlag is never read
                // when menu is null.
                button.Enabled = allowed && (CheckAction.GetRightWithActionButton(LoginManagement.loginUser, menu.MenuFlag, operation)
                    || (button == btnAssign && CheckAction.GetRightWithActionButton(LoginManagement.loginUser, menu.MenuFlag, "AssignEmployee")));
            }
            // Save is the Update right; Add needs it too.
            btnAdd.Enabled = btnAdd.Enabled && btnSave.Enabled;
            // With the add state cleared, this gives Delete its own caption again.
            ChangeLanguage();
        }

        /// <summary>
        /// A record loaded from the list ends an add: the button deletes again.
        /// </summary>
        public void AllowDelete(bool allow)
        {
            // Ends the add state: Add takes Save's enabled state again and the captions are
            // restored.
            if (adding)
            {
                adding = false;
                btnAdd.Enabled = btnSave.Enabled;
                ChangeLanguage();
            }
            // Delete needs both the caller's allow and the user's Delete right on the current
            // menu.
            btnDelete.Enabled = allow && CheckAction.GetRightWithActionButton(LoginManagement.loginUser, Menu.CurrentMenu.MenuFlag, "Delete");
        }

        public void AllowBatchUpdate(bool allow)
        {
            btnBatchUpdate.Enabled = allow && CheckAction.GetRightWithActionButton(LoginManagement.loginUser, Menu.CurrentMenu.MenuFlag, "BatchUpdate");
        }

        public void AllowAsign(bool allow)
        {
            // Unlike the other Allow methods, this one checks no right.
            btnAssign.Enabled = allow;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            IActionBase screen = CurrentScreen() as IActionBase;
            // The add state starts only if the screen accepts a new record.
            if (screen != null && screen.AppendNewData())
            {
                // Remembered so that Cancel can give Delete back its earlier state.
                deleteBeforeAdd = btnDelete.Enabled;
                adding = true;
                btnAdd.Enabled = false;
                btnSave.Enabled = true;
                btnDelete.Enabled = true;
                btnDelete.Text = crm.GetString("WizardCancel", "Cancel");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The add state ends only after a successful save; after a failed save the bar stays
            // in the add state.
            if (FindMainForm().SaveNewData())
            {
                adding = false;
                btnAdd.Enabled = btnSave.Enabled;
                ChangeLanguage();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            MainForm mainForm = FindMainForm();
            if (adding)
            {
                // In the add state Delete acts as Cancel: DeleteData is called with true, then
                // AllowDelete ends the add state and restores Delete's earlier state.
                mainForm.DeleteData(true);
                AllowDelete(deleteBeforeAdd);
            }
            else if (mainForm.AskDeletedGridViewData() && XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgBeSureToDelete", "")) == DialogResult.Yes)
            {
                // Rows are deleted only when the main window confirms the grid selection and the
                // user answers Yes; the list is then reloaded.
                mainForm.DeleteData(false);
                mainForm.RefreshData();
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            ImportWizard importWizard = new ImportWizard();
            importWizard.ShowInTaskbar = false;
            importWizard.ShowDialog();
            // The message and the reload happen only when at least one record was imported.
            if (importWizard.SucceedRecords > 0)
            {
                XtraMessageBoxHelper.Information(string.Format(crm.GetString("SucceedImportEmployees", "{0}"), importWizard.SucceedRecords));
                FindMainForm().RefreshData();
            }
        }

        /// <summary>
        /// Sends the screen's data to the checked terminals: the access settings' upload, else
        /// the screen's data sync.
        /// </summary>
        private void btnDataSync_Click(object sender, EventArgs e)
        {
            // Screens that implement IUpload2Terminal upload their data; every other screen runs
            // the terminal data sync.
            if (CurrentScreen() is IUpload2Terminal)
            {
                FindMainForm().UploadData2Device();
            }
            else
            {
                FindMainForm().TerminalDataSync();
            }
        }

        private void btnDownloadPunches_Click(object sender, EventArgs e)
        {
            using (FrmDownloadMode mode = new FrmDownloadMode())
            {
                // Download runs only when the dialog is closed with OK, and it uses the mode
                // chosen there.
                if (mode.ShowDialog() == DialogResult.OK)
                {
                    FindMainForm().DownloadPunches(1, mode.DownloadMode);
                }
            }
        }

        /// <summary>
        /// Searches the network for terminals and adds those picked to the terminal screen's list.
        /// </summary>
        private void btnSearchTerminal_Click(object sender, EventArgs e)
        {
            // BeginInvoke queues RefreshData onto the main window's thread, so the callback may be
            // called from any thread.
            MainForm mainForm = FindMainForm();
            ((TerminalModule)CurrentScreen()).SearchTerminal(SearchTerminalFactory.CreateInstance(GlobaVaribles.IsAndroid), () => mainForm.BeginInvoke(new MethodInvoker(mainForm.RefreshData)));
        }

        private void btnAssign_Click(object sender, EventArgs e)
        {
            Control screen = CurrentScreen();
            // The interfaces are checked in this order and the first match wins; a screen with
            // none of them does nothing.
            if (screen is IAssign)
            {
                (screen as IAssign).Assign();
            }
            else if (screen is IZoneAssign)
            {
                (screen as IZoneAssign).ZoneAssignEmp();
            }
            else if (screen is BelviFen.UI.Modules.Setups.IScheduleAssign)
            {
                (screen as BelviFen.UI.Modules.Setups.IScheduleAssign).ScheduleAssign();
            }
        }
    }
}
