using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BelviFen.DomainModel.Entities;
using BelviFen.Global;
using BelviFen.UI.Modules.Report;
using BelviFen.UI.Modules.Salary;
using BelviFen.UI.Modules.Setups;
using BelviFen.UI.Properties;
using BelviFen.UI.Utility;

namespace BelviFen.UI.Modules.Tools
{
    public class FunctionModel : BaseModule
    {
        private DAL.DLL.Security.Menu menu = new DAL.DLL.Security.Menu();
        private IEnumerable<DomainModel.Entities.Menu> menuList;
        private SecondMenuType menuType;

        private System.ComponentModel.IContainer components;
        private SimpleButton FrmFuncbtnExport;
        private SimpleButton FrmFuncbtnImport;
        private SimpleButton FrmFuncbtnDelete;
        private SimpleButton FrmFuncbtnAdd;
        private SimpleButton FrmFuncbtnHelp;
        private SimpleButton FrmFuncbtnSave;
        private SimpleButton btnViewReport;
        private SimpleButton btnConfigInterface;
        private SimpleButton btnAssign;

        #region Property
        public SecondMenuType MenuType { set { menuType = value; } }
        #endregion Property

        #region Constructor
        public FunctionModel()
        {
            this.InitializeComponent();
            this.Load += new EventHandler(FunctionModel_Load);
        }
        #endregion Constructor

        #region Private Function
        int CountLabelWidth(string caption)
        {
            SizeF size = this.FrmFuncbtnAdd.CreateGraphics().MeasureString(caption, new System.Drawing.Font("Verdana", 9));
            if (Math.Floor(size.Width) <= 50)
            {
                return 80;
            }
            else
                return (int)Math.Floor(size.Width) + 30;
        }

        private void FunctionModel_Load(object sender, EventArgs e)
        {
            foreach (Control item in this.Controls)
            {
                item.Width = CountLabelWidth(item.Text);
            }
        }
        #endregion Private Function

        #region Public function
        public void AllowDelete(bool AllowUpdate)
        {
            bool flag = true;
            if (MenuManagement.CurrentMenu != null)
                flag = true;
            this.FrmFuncbtnDelete.Enabled = AllowUpdate ? flag : false;
            this.FrmFuncbtnDelete.Text = crm.GetString("FrmFuncbtnDelete.Text");
            this.FrmFuncbtnDelete.Tag = 0;
            this.FrmFuncbtnAdd.Enabled = true;
        }

        public void InitialBtnStatus()
        {
            if (MenuManagement.CurrentMenu != null)
            {
                string menuNo = MenuManagement.CurrentMenu.MenuNo;

                FrmFuncbtnDelete.Text = crm.GetString("FrmFuncbtnDelete.Text");
                this.FrmFuncbtnDelete.Tag = 0;
                SetActionBtnVisible();

                menuList = menu.GetMenuPrivilegeDetail();
                var MenuSelect = GetActionBtnVisible(menuNo, "Select");//查询
                var MenuUpdate = GetActionBtnVisible(menuNo, "Update");//修改
                var MenuDelete = GetActionBtnVisible(menuNo, "Delete");//删除
                var MenuImport = GetActionBtnVisible(menuNo, "Import");//导入
                var MenuExport = GetActionBtnVisible(menuNo, "Export");//导出
                var MenuView = GetActionBtnVisible(menuNo, "View");//查看
                var MenuConfig = GetActionBtnVisible(menuNo, "Config");//配置
                var MenuAssign = GetActionBtnVisible(menuNo, "Assign");//指定
                var IsMenuSelect = true;
                var IsMenuDelete = true; var IsMenuImport = true;
                var IsMenuExport = true; var IsMenuView = true;
                var IsMenuConfig = true;
                var IsMenuAssign = true;

                SetActionBtnEnabled(MenuUpdate, IsMenuSelect, FrmFuncbtnAdd);

                if (menuType == SecondMenuType.ProxyClass)
                {
                    SetActionBtnEnabled(false, IsMenuExport, FrmFuncbtnExport);
                    SetActionBtnEnabled(false, IsMenuImport, FrmFuncbtnImport);
                }
                else
                {
                    SetActionBtnEnabled(MenuExport, IsMenuExport, FrmFuncbtnExport);
                    SetActionBtnEnabled(MenuImport, IsMenuImport, FrmFuncbtnImport);
                }
                SetActionBtnEnabled(MenuUpdate, IsMenuSelect, FrmFuncbtnSave);
                SetActionBtnEnabled(MenuView, IsMenuView, btnViewReport);
                SetActionBtnEnabled(MenuConfig, IsMenuConfig, btnConfigInterface);
                SetActionBtnEnabled(MenuAssign, IsMenuAssign, btnAssign);

                if (MenuDelete && menuType != SecondMenuType.ProxyClass)
                {
                    this.FrmFuncbtnDelete.Enabled = IsMenuDelete;
                }
                else
                {
                    this.FrmFuncbtnDelete.Visible = false;
                }
                if (menuType == SecondMenuType.PrivilegeImportExport || menuType == SecondMenuType.PrivilegeModify ||
                    menuType == SecondMenuType.ImportPhoto || menuType == SecondMenuType.ProxyClass)
                {
                    this.FrmFuncbtnAdd.Visible = false;
                }
                else
                {
                    this.FrmFuncbtnAdd.Visible = MenuUpdate;
                }
            }
        }

        private bool GetActionBtnVisible(string menuNo, string actionName)
        {
            return menuList.Any(m => m.privilegeList.Any(p => p.menu.MenuNo == menuNo && p.privilege_name == actionName));
        }

        private void SetActionBtnVisible(bool value = true)
        {
            this.FrmFuncbtnAdd.Visible = value;
            this.FrmFuncbtnDelete.Visible = value;
            this.FrmFuncbtnExport.Visible = value;
            this.FrmFuncbtnImport.Visible = value;
            this.FrmFuncbtnSave.Visible = value;
            this.btnViewReport.Visible = value;
            this.btnConfigInterface.Visible = value;
            this.btnAssign.Visible = value;
        }

        private void SetActionBtnEnabled(bool hasAction, bool hasRight, SimpleButton btn)
        {
            if (hasAction)
            {
                btn.Enabled = hasRight;
            }
            else
            {
                btn.Visible = false;
            }
        }

        private MainForm FindMainForm()
        {
            Control parent = FrmFuncbtnAdd.Parent;
            while (!(parent is Form))
            {
                parent = parent.Parent;
            }
            MainForm mainForm = (MainForm)parent;
            return mainForm;
        }

        #endregion Public function

        #region Triger Control Events
        private void FrmFuncbtnAdd_Click(object sender, EventArgs e)
        {
            if (FindMainForm().NewDataByTablename())
            {
                FrmFuncbtnAdd.Enabled = false;
                FrmFuncbtnSave.Enabled = true;
                FrmFuncbtnDelete.Enabled = true;
                FrmFuncbtnDelete.Text = crm.GetString("WizardCancel");
                FrmFuncbtnDelete.Tag = 1;
            }
        }

        private void FrmFuncbtnSave_Click(object sender, EventArgs e)
        {
            if (FindMainForm().SaveDataByTablename())
            {
                if (menuType == SecondMenuType.PrivilegeModify || menuType == SecondMenuType.PrivilegeImportExport)
                {
                    this.FrmFuncbtnAdd.Enabled = false;
                }
                else
                {
                    this.FrmFuncbtnAdd.Enabled = true;
                }
                FrmFuncbtnDelete.Text = crm.GetString("FrmFuncbtnDelete.Text");
                FrmFuncbtnDelete.Tag = 0;
            }
        }

        private void FrmFuncbtnDelete_Click(object sender, EventArgs e)
        {
            bool isAction = false;
            if (int.Parse(FrmFuncbtnDelete.Tag.ToString()) == 0)
            {
                DialogResult isYes = XtraMessageBoxHelper.ConfirmYesNo(crm.GetString("MsgBeSureToDelete"));
                if (isYes == DialogResult.Yes)
                {
                    isAction = true;
                }
            }
            else
            {
                isAction = true;
            }

            if (isAction)
            {
                FrmFuncbtnAdd.Enabled = true;
                FindMainForm().DeleteDataByTablename();
                FrmFuncbtnDelete.Text = crm.GetString("FrmFuncbtnDelete.Text"); ;
                FrmFuncbtnDelete.Tag = 0;
                AllowDelete(CCurrentRecord.AllowDelete);
            }
        }

        private void FrmFuncbtnExport_Click(object sender, EventArgs e)
        {
            MainForm mainForm = FindMainForm();
            if (menuType == SecondMenuType.ImportPhoto)
            {
                if (mainForm.pnlMainDetail.Controls.Count > 0)
                {
                    IConfigInterface salaryItemsUserDetail =
                        (IConfigInterface)mainForm.pnlMainDetail.Controls[0];
                    salaryItemsUserDetail.ExportData();
                }
            }
            else
            {
                var allEmp = mainForm.GetSelectedEmployees();
                ExportWizard exportWizard = new ExportWizard { ShowInTaskbar = false, MenuType = this.menuType ,SelectedEmployees=allEmp};
                exportWizard.ShowDialog();
            }
        }

        private void FrmFuncbtnImport_Click(object sender, EventArgs e)
        {
            ImportWizard importWizard = new ImportWizard();
            importWizard.ShowInTaskbar = false;
            importWizard.MenuType = this.menuType;
            importWizard.ShowDialog();
            int successImports = importWizard.SucceedRecords;

            if (successImports > 0)
            {
                XtraMessageBoxHelper.Information(string.Format(crm.GetString("SucceedImportEmployees"), successImports));
                FindMainForm().RefreshData();
            }
        }

        private void btnViewReport_Click(object sender, EventArgs e)
        {
            MainForm mainForm = FindMainForm();
            if (mainForm.pnlMainDetail.Controls.Count > 0)
            {
                IViewReport attendanceSummaryReport =
                    (IViewReport)mainForm.pnlMainDetail.Controls[0];
                attendanceSummaryReport.ViewReport();
            }
        }

        private void btnConfigInterface_Click(object sender, EventArgs e)
        {
            MainForm mainForm = FindMainForm();
            if (mainForm.pnlMainDetail.Controls.Count > 0)
            {
                IConfigInterface salaryItemsUserDetail =
                    (IConfigInterface)mainForm.pnlMainDetail.Controls[0];
                salaryItemsUserDetail.ConfigInterface();
            }
        }

        private void btnAssign_Click(object sender, EventArgs e)
        {
            MainForm mainForm = FindMainForm();
            if (mainForm.pnlMainDetail.Controls.Count > 0)
            {
                IScheduleAssign teScheduleAssign =
                    (IScheduleAssign)mainForm.pnlMainDetail.Controls[0];
                teScheduleAssign.ScheduleAssign();
            }
        }

        private void FrmFuncbtnHelp_Click(object sender, EventArgs e)
        {
            HelperManagement.ShowHelp();
        }
        #endregion Triger Control Events

        #region Component Designer generated code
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
            this.FrmFuncbtnSave = new SimpleButton();
            this.FrmFuncbtnExport = new SimpleButton();
            this.FrmFuncbtnImport = new SimpleButton();
            this.FrmFuncbtnDelete = new SimpleButton();
            this.FrmFuncbtnAdd = new SimpleButton();
            this.FrmFuncbtnHelp = new SimpleButton();
            this.btnViewReport = new SimpleButton();
            this.btnConfigInterface = new SimpleButton();
            this.btnAssign = new SimpleButton();
            this.SuspendLayout();
            // 
            // FrmFuncbtnSave
            // 
            this.FrmFuncbtnSave.AllowFocus = false;
            this.FrmFuncbtnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmFuncbtnSave.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmFuncbtnSave.Appearance.Options.UseBackColor = true;
            this.FrmFuncbtnSave.Appearance.Options.UseFont = true;
            this.FrmFuncbtnSave.Appearance.Options.UseTextOptions = true;
            this.FrmFuncbtnSave.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.FrmFuncbtnSave.AutoWidthInLayoutControl = true;
            this.FrmFuncbtnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.FrmFuncbtnSave.Dock = System.Windows.Forms.DockStyle.Left;
            this.FrmFuncbtnSave.Image = Resources.save;
            this.FrmFuncbtnSave.Location = new System.Drawing.Point(160, 0);
            this.FrmFuncbtnSave.Name = "FrmFuncbtnSave";
            this.FrmFuncbtnSave.Size = new System.Drawing.Size(80, 28);
            this.FrmFuncbtnSave.TabIndex = 8;
            this.FrmFuncbtnSave.Text = "Save";
            this.FrmFuncbtnSave.Click += new System.EventHandler(this.FrmFuncbtnSave_Click);
            // 
            // FrmFuncbtnExport
            // 
            this.FrmFuncbtnExport.AllowFocus = false;
            this.FrmFuncbtnExport.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmFuncbtnExport.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmFuncbtnExport.Appearance.Options.UseBackColor = true;
            this.FrmFuncbtnExport.Appearance.Options.UseFont = true;
            this.FrmFuncbtnExport.Appearance.Options.UseTextOptions = true;
            this.FrmFuncbtnExport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.FrmFuncbtnExport.AutoWidthInLayoutControl = true;
            this.FrmFuncbtnExport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.FrmFuncbtnExport.Dock = System.Windows.Forms.DockStyle.Left;
            this.FrmFuncbtnExport.Image = Resources.Export1;
            this.FrmFuncbtnExport.Location = new System.Drawing.Point(480, 0);
            this.FrmFuncbtnExport.Name = "FrmFuncbtnExport";
            this.FrmFuncbtnExport.Size = new System.Drawing.Size(80, 28);
            this.FrmFuncbtnExport.TabIndex = 11;
            this.FrmFuncbtnExport.Text = "Export";
            this.FrmFuncbtnExport.Click += new System.EventHandler(this.FrmFuncbtnExport_Click);
            // 
            // FrmFuncbtnImport
            // 
            this.FrmFuncbtnImport.AllowFocus = false;
            this.FrmFuncbtnImport.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmFuncbtnImport.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmFuncbtnImport.Appearance.Options.UseBackColor = true;
            this.FrmFuncbtnImport.Appearance.Options.UseFont = true;
            this.FrmFuncbtnImport.Appearance.Options.UseTextOptions = true;
            this.FrmFuncbtnImport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.FrmFuncbtnImport.AutoWidthInLayoutControl = true;
            this.FrmFuncbtnImport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.FrmFuncbtnImport.Dock = System.Windows.Forms.DockStyle.Left;
            this.FrmFuncbtnImport.Image = Resources.Import;
            this.FrmFuncbtnImport.Location = new System.Drawing.Point(400, 0);
            this.FrmFuncbtnImport.Name = "FrmFuncbtnImport";
            this.FrmFuncbtnImport.Size = new System.Drawing.Size(80, 28);
            this.FrmFuncbtnImport.TabIndex = 10;
            this.FrmFuncbtnImport.Text = "Import";
            this.FrmFuncbtnImport.Click += new System.EventHandler(this.FrmFuncbtnImport_Click);
            // 
            // FrmFuncbtnDelete
            // 
            this.FrmFuncbtnDelete.AllowFocus = false;
            this.FrmFuncbtnDelete.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmFuncbtnDelete.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmFuncbtnDelete.Appearance.Options.UseBackColor = true;
            this.FrmFuncbtnDelete.Appearance.Options.UseFont = true;
            this.FrmFuncbtnDelete.Appearance.Options.UseTextOptions = true;
            this.FrmFuncbtnDelete.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.FrmFuncbtnDelete.AutoWidthInLayoutControl = true;
            this.FrmFuncbtnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.FrmFuncbtnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.FrmFuncbtnDelete.Image = Resources.delete;
            this.FrmFuncbtnDelete.Location = new System.Drawing.Point(240, 0);
            this.FrmFuncbtnDelete.Name = "FrmFuncbtnDelete";
            this.FrmFuncbtnDelete.Size = new System.Drawing.Size(80, 28);
            this.FrmFuncbtnDelete.TabIndex = 9;
            this.FrmFuncbtnDelete.Tag = "0";
            this.FrmFuncbtnDelete.Text = "Delete";
            this.FrmFuncbtnDelete.Click += new System.EventHandler(this.FrmFuncbtnDelete_Click);
            // 
            // FrmFuncbtnAdd
            // 
            this.FrmFuncbtnAdd.AllowFocus = false;
            this.FrmFuncbtnAdd.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmFuncbtnAdd.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmFuncbtnAdd.Appearance.Options.UseBackColor = true;
            this.FrmFuncbtnAdd.Appearance.Options.UseFont = true;
            this.FrmFuncbtnAdd.Appearance.Options.UseTextOptions = true;
            this.FrmFuncbtnAdd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.FrmFuncbtnAdd.AutoWidthInLayoutControl = true;
            this.FrmFuncbtnAdd.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.FrmFuncbtnAdd.Dock = System.Windows.Forms.DockStyle.Left;
            this.FrmFuncbtnAdd.Image = Resources.add;
            this.FrmFuncbtnAdd.Location = new System.Drawing.Point(80, 0);
            this.FrmFuncbtnAdd.Name = "FrmFuncbtnAdd";
            this.FrmFuncbtnAdd.Size = new System.Drawing.Size(80, 28);
            this.FrmFuncbtnAdd.TabIndex = 7;
            this.FrmFuncbtnAdd.Text = "Add";
            this.FrmFuncbtnAdd.Click += new System.EventHandler(this.FrmFuncbtnAdd_Click);
            // 
            // FrmFuncbtnHelp
            // 
            this.FrmFuncbtnHelp.AllowFocus = false;
            this.FrmFuncbtnHelp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.FrmFuncbtnHelp.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.FrmFuncbtnHelp.Appearance.Options.UseBackColor = true;
            this.FrmFuncbtnHelp.Appearance.Options.UseFont = true;
            this.FrmFuncbtnHelp.Appearance.Options.UseTextOptions = true;
            this.FrmFuncbtnHelp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.FrmFuncbtnHelp.AutoWidthInLayoutControl = true;
            this.FrmFuncbtnHelp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.FrmFuncbtnHelp.Dock = System.Windows.Forms.DockStyle.Left;
            this.FrmFuncbtnHelp.Image = Resources.help;
            this.FrmFuncbtnHelp.Location = new System.Drawing.Point(0, 0);
            this.FrmFuncbtnHelp.Name = "FrmFuncbtnHelp";
            this.FrmFuncbtnHelp.Size = new System.Drawing.Size(80, 28);
            this.FrmFuncbtnHelp.TabIndex = 6;
            this.FrmFuncbtnHelp.Text = "Help";
            this.FrmFuncbtnHelp.Click += new System.EventHandler(this.FrmFuncbtnHelp_Click);
            // 
            // btnViewReport
            // 
            this.btnViewReport.AllowFocus = false;
            this.btnViewReport.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnViewReport.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnViewReport.Appearance.Options.UseBackColor = true;
            this.btnViewReport.Appearance.Options.UseFont = true;
            this.btnViewReport.Appearance.Options.UseTextOptions = true;
            this.btnViewReport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnViewReport.AutoWidthInLayoutControl = true;
            this.btnViewReport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnViewReport.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnViewReport.Image = Resources.ReView;
            this.btnViewReport.Location = new System.Drawing.Point(560, 0);
            this.btnViewReport.Name = "btnViewReport";
            this.btnViewReport.Size = new System.Drawing.Size(80, 28);
            this.btnViewReport.TabIndex = 12;
            this.btnViewReport.Text = "View";
            this.btnViewReport.Click += new System.EventHandler(this.btnViewReport_Click);
            // 
            // btnConfigInterface
            // 
            this.btnConfigInterface.AllowFocus = false;
            this.btnConfigInterface.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnConfigInterface.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnConfigInterface.Appearance.Options.UseBackColor = true;
            this.btnConfigInterface.Appearance.Options.UseFont = true;
            this.btnConfigInterface.Appearance.Options.UseTextOptions = true;
            this.btnConfigInterface.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnConfigInterface.AutoWidthInLayoutControl = true;
            this.btnConfigInterface.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnConfigInterface.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnConfigInterface.Image = Resources.SalaryConfig;
            this.btnConfigInterface.Location = new System.Drawing.Point(320, 0);
            this.btnConfigInterface.Name = "btnConfigInterface";
            this.btnConfigInterface.Size = new System.Drawing.Size(80, 28);
            this.btnConfigInterface.TabIndex = 13;
            this.btnConfigInterface.Text = "Config";
            this.btnConfigInterface.Visible = false;
            this.btnConfigInterface.Click += new System.EventHandler(this.btnConfigInterface_Click);
            // 
            // btnAssign
            // 
            this.btnAssign.AllowFocus = false;
            this.btnAssign.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnAssign.Appearance.Font = new System.Drawing.Font("Verdana", 9F);
            this.btnAssign.Appearance.Options.UseBackColor = true;
            this.btnAssign.Appearance.Options.UseFont = true;
            this.btnAssign.Appearance.Options.UseTextOptions = true;
            this.btnAssign.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.btnAssign.AutoWidthInLayoutControl = true;
            this.btnAssign.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnAssign.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAssign.Image = Resources.ExceptionAssign;
            this.btnAssign.Location = new System.Drawing.Point(640, 0);
            this.btnAssign.Name = "btnAssign";
            this.btnAssign.Size = new System.Drawing.Size(80, 28);
            this.btnAssign.TabIndex = 14;
            this.btnAssign.Text = "View";
            this.btnAssign.Click += new System.EventHandler(this.btnAssign_Click);
            // 
            // FunctionModel
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(200, 201, 208);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.btnAssign);
            this.Controls.Add(this.btnViewReport);
            this.Controls.Add(this.FrmFuncbtnExport);
            this.Controls.Add(this.FrmFuncbtnImport);
            this.Controls.Add(this.btnConfigInterface);
            this.Controls.Add(this.FrmFuncbtnDelete);
            this.Controls.Add(this.FrmFuncbtnSave);
            this.Controls.Add(this.FrmFuncbtnAdd);
            this.Controls.Add(this.FrmFuncbtnHelp);
            this.DoubleBuffered = true;
            this.Name = "FunctionModel";
            this.Size = new System.Drawing.Size(737, 28);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
