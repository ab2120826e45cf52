using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using BelviFen.UI.Base;
using BelviFen.Language;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
namespace BelviFen.LorriNo
{
    partial class AndroidTerminalCardList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTerminalCardListTop = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtSearchATerminal = new DevExpress.XtraEditors.TextEdit();
            this.cmbTerminalStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlSearchTerminal = new System.Windows.Forms.Panel();
            this.pnlTerminalCardListContent = new System.Windows.Forms.Panel();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlTerminalCardListTop.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchATerminal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerminalStatus.Properties)).BeginInit();
            this.pnlTerminalCardListContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTerminalCardListTop
            // 
            this.pnlTerminalCardListTop.Controls.Add(this.panel2);
            this.pnlTerminalCardListTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTerminalCardListTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTerminalCardListTop.Name = "pnlTerminalCardListTop";
            this.pnlTerminalCardListTop.Size = new System.Drawing.Size(1000, 96);
            this.pnlTerminalCardListTop.TabIndex = 13;
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel2.Controls.Add(this.txtSearchATerminal);
            this.panel2.Controls.Add(this.cmbTerminalStatus);
            this.panel2.Controls.Add(this.pnlSearchTerminal);
            this.panel2.Location = new System.Drawing.Point(33, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(934, 87);
            this.panel2.TabIndex = 6;
            // 
            // txtSearchATerminal
            // 
            this.txtSearchATerminal.EditValue = "  Search by Name/IP";
            this.txtSearchATerminal.Location = new System.Drawing.Point(270, 34);
            this.txtSearchATerminal.Name = "txtSearchATerminal";
            this.txtSearchATerminal.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.txtSearchATerminal.Properties.Appearance.ForeColor = System.Drawing.Color.Silver;
            this.txtSearchATerminal.Properties.Appearance.Options.UseBorderColor = true;
            this.txtSearchATerminal.Properties.Appearance.Options.UseForeColor = true;
            this.txtSearchATerminal.Properties.AutoHeight = false;
            this.txtSearchATerminal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSearchATerminal.Size = new System.Drawing.Size(201, 34);
            this.txtSearchATerminal.TabIndex = 0;
            this.txtSearchATerminal.Enter += new System.EventHandler(this.txtSearchTerminal_Enter);
            this.txtSearchATerminal.Leave += new System.EventHandler(this.txtSearchTerminal_Leave);
            // 
            // cmbTerminalStatus
            // 
            this.cmbTerminalStatus.Location = new System.Drawing.Point(470, 34);
            this.cmbTerminalStatus.Name = "cmbTerminalStatus";
            this.cmbTerminalStatus.Properties.AllowFocused = false;
            this.cmbTerminalStatus.Properties.AllowMouseWheel = false;
            this.cmbTerminalStatus.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(234)))), ((int)(((byte)(235)))));
            this.cmbTerminalStatus.Properties.Appearance.BorderColor = System.Drawing.Color.Silver;
            this.cmbTerminalStatus.Properties.Appearance.Options.UseBackColor = true;
            this.cmbTerminalStatus.Properties.Appearance.Options.UseBorderColor = true;
            this.cmbTerminalStatus.Properties.AutoHeight = false;
            this.cmbTerminalStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cmbTerminalStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTerminalStatus.Properties.DropDownItemHeight = 30;
            this.cmbTerminalStatus.Properties.Items.AddRange(new object[] {
            "   All",
            "   Connected",
            "   Disconnect",
            "   Authorized",
            "   Not Authorize"});
            this.cmbTerminalStatus.Properties.PopupFormSize = new System.Drawing.Size(150, 0);
            this.cmbTerminalStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbTerminalStatus.Size = new System.Drawing.Size(98, 34);
            this.cmbTerminalStatus.TabIndex = 1;
            this.cmbTerminalStatus.SelectedIndexChanged += new System.EventHandler(this.cmbTerminalStatus_SelectedIndexChanged);
            // 
            // pnlSearchTerminal
            // 
            this.pnlSearchTerminal.BackgroundImage = global::BelviFen.LorriNo.Properties.Resources.search_green;
            this.pnlSearchTerminal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlSearchTerminal.Location = new System.Drawing.Point(568, 34);
            this.pnlSearchTerminal.Name = "pnlSearchTerminal";
            this.pnlSearchTerminal.Size = new System.Drawing.Size(56, 34);
            this.pnlSearchTerminal.TabIndex = 5;
            this.pnlSearchTerminal.Click += new System.EventHandler(this.pnlSearchTerminal_Click);
            // 
            // pnlTerminalCardListContent
            // 
            this.pnlTerminalCardListContent.Controls.Add(this.splitContainerControl1);
            this.pnlTerminalCardListContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTerminalCardListContent.Location = new System.Drawing.Point(0, 96);
            this.pnlTerminalCardListContent.Name = "pnlTerminalCardListContent";
            this.pnlTerminalCardListContent.Size = new System.Drawing.Size(1000, 557);
            this.pnlTerminalCardListContent.TabIndex = 14;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.AutoScroll = true;
            this.splitContainerControl1.Panel1.Controls.Add(this.panel3);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Padding = new System.Windows.Forms.Padding(20, 0, 20, 10);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl1.Size = new System.Drawing.Size(1000, 557);
            this.splitContainerControl1.SplitterPosition = 274;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Location = new System.Drawing.Point(67, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(829, 263);
            this.panel3.TabIndex = 0;
            this.panel3.SizeChanged += new System.EventHandler(this.panel3_SizeChanged);
            // 
            // AndroidTerminalCardList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTerminalCardListContent);
            this.Controls.Add(this.pnlTerminalCardListTop);
            this.Name = "AndroidTerminalCardList";
            this.Size = new System.Drawing.Size(1000, 653);
            this.Load += new System.EventHandler(this.AndroidTerminalCardList_Load);
            this.ParentChanged += new System.EventHandler(this.AndroidTerminalCardList_ParentChanged);
            this.pnlTerminalCardListTop.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchATerminal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerminalStatus.Properties)).EndInit();
            this.pnlTerminalCardListContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Threading.Thread thread;
        private List<AndroidTerminal> _androidTerminalList;
        private Panel pnlTerminalCardListTop;
        private Panel pnlTerminalCardListContent;
        private Panel pnlSearchTerminal;
        private DevExpress.XtraEditors.TextEdit txtSearchATerminal;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTerminalStatus;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private string searchInfo = "Search by Name/IP";
        private Panel panel2;
        private Panel panel3;
    }
}
