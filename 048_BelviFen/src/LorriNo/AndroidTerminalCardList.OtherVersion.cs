/*
 * Shows the Android terminals reported by ServicesManager.ControlHandle as cards in panel3 and
 * keeps them current. ShowData starts AutoRefresh on a background thread, which calls LoadData
 * every five seconds; LoadData fetches the list there and hands it to UpdateTerminalList on the UI
 * thread through BeginInvoke. UpdateTerminalList merges the fetched terminals into
 * _androidTerminalList by SN, FilterTerminal sets each entry's visible flag from the search box
 * and the status combo, and ShowCardList lays out one reused card per visible terminal. Each step
 * first passes its own CheckUserOperationRight check and otherwise does nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BelviFen.Entities.Terminals;
using BelviFen.Language;
using BelviFen.UI.Base;
using BelviFen.Global.Utilities;

namespace BelviFen.LorriNo
{
    public partial class AndroidTerminalCardList : ModuleBase
    {
        #region 变量

        /// <summary>
        /// Set only by ShowData and aborted by the ParentChanged handler; a second ShowData call
        /// replaces the reference, so only the latest loop can be aborted.
        /// </summary>
        Thread thread = null;

        /// <summary>
        /// Cumulative list of every terminal seen so far, one entry per SN, with a visible flag
        /// recomputed by FilterTerminal; it is read and written only by code that runs on the UI
        /// thread.
        /// </summary>
        List<AndroidTerminal> _androidTerminalList;

        /// <summary>
        /// Must equal the designer's EditValue once Trim removes its two leading spaces, or
        /// FilterTerminal would search for the placeholder text.
        /// </summary>
        private string searchInfo = "Search by Name/IP";

        #endregion

        #region 方法

        #region 重绘页面

        public AndroidTerminalCardList()
            : base()
        {
            InitializeComponent();
            // Created after InitializeComponent, so the list exists before any handler or refresh
            // can read it.
            _androidTerminalList = new List<AndroidTerminal>();
        }

        /// <summary>
        /// ReloadLanguage runs first so the combo already shows the localized item texts when index
        /// 0 is selected.
        /// </summary>
        private void AndroidTerminalCardList_Load(object sender, EventArgs e)
        {
            ReloadLanguage();

            // Setting SelectedIndex raises SelectedIndexChanged, so the handler is detached to
            // keep FilterTerminal from running during Load.
            cmbTerminalStatus.SelectedIndexChanged -= cmbTerminalStatus_SelectedIndexChanged;
            cmbTerminalStatus.SelectedIndex = 0;
            cmbTerminalStatus.SelectedIndexChanged += cmbTerminalStatus_SelectedIndexChanged;
        }

        #region 加载数据

        public void ShowData()
        {
            // A background thread does not keep the process alive, and the loop below never exits
            // by itself.
            thread = new Thread(AutoRefresh);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Runs on the background thread; only the cursor changes and the list update reach the UI,
        /// through BeginInvoke.
        /// </summary>
        public void AutoRefresh()
        {
            while (true)
            {
                // The cursor changes and the list update from LoadData all go through BeginInvoke,
                // so the UI thread runs them in queue order: wait cursor, list update, arrow.
                this.BeginInvoke(new ThreadStart(() => { this.Cursor = Cursors.WaitCursor; }));
                LoadData();
                this.BeginInvoke(new ThreadStart(() => { this.Cursor = Cursors.Arrow; }));
                // Refreshes every 5 seconds after each load finishes.
                Thread.Sleep(5000);
            }
        }

        /// <summary>
        /// When there is no control handle or GetAndroidClient returns null (not connected or
        /// request failed), nothing is queued and the cards keep their last state.
        /// </summary>
        public void LoadData()
        {
			if (CommonManager.CheckUserOperationRight( 12))
			{
                if (ServicesManager.ControlHandle != null)
                {
                    List<AndroidTerminal> androidTerminalList = ServicesManager.ControlHandle.GetAndroidClient();
                    if (androidTerminalList != null)
                    {
                        foreach (AndroidTerminal androidTerminal in androidTerminalList)
                        {
                            // The configured Policy is applied only to clients whose name contains
                            // "BelviFen-", before the list reaches the UI thread.
                            if (IsBelviFenClient(androidTerminal))
                            {
                                androidTerminal.policy = Convert.ToInt32(AppSettingHelper.GetAppSetElement("Policy"));
                            }
                        }

                        MyInvoke fun = new MyInvoke(UpdateTerminalList);
                        // BeginInvoke returns at once, so the background loop goes on to reset the
                        // cursor and sleep while the UI thread applies the list.
                        this.BeginInvoke(fun, new object[] { androidTerminalList });
                    }
                }
			}
        }

        /// <summary>
        /// Signature matches UpdateTerminalList so the fetched list can be passed through
        /// BeginInvoke as its single argument.
        /// </summary>
        public delegate void MyInvoke(List<AndroidTerminal> androidTermianList);
        /// <summary>
        /// Runs on the UI thread; FilterTerminal runs right after the merge so every entry,
        /// including objects that were just replaced, gets its visible flag recomputed.
        /// </summary>
        private void UpdateTerminalList(List<AndroidTerminal> middlewareTerminalList)
        {
            if (CommonManager.CheckUserOperationRight( 16))
			{
                foreach (AndroidTerminal middlewareTerminal in middlewareTerminalList)
                {
                    // Terminals are matched by SN. Entries are replaced or appended but never
                    // removed, so a terminal missing from a later fetch keeps its last state.
                    int rowindex = _androidTerminalList.FindIndex((a) => { return a.SN == middlewareTerminal.SN; });
                    // If one fetch holds the same SN twice, the first copy is appended and the
                    // second then replaces it, so the list still has one entry for that SN.
                    if (rowindex > -1)
                    {
                        //表格中有,更新
                        _androidTerminalList[rowindex] = middlewareTerminal;
                    }
                    else
                    {
                        //表格中没有,添加
                        _androidTerminalList.Add(middlewareTerminal);
                    }
                }

                FilterTerminal();
			}
        }

        /// <summary>
        /// Runs on status change, on a click of the search panel and after each merge; typing in
        /// the search box alone does not refilter.
        /// </summary>
        private void FilterTerminal()
        {
            if (CommonManager.CheckUserOperationRight( 20))
			{
                int condition = cmbTerminalStatus.SelectedIndex;
                string keyWord = txtSearchATerminal.Text.Trim();


                // Trim removes the two leading spaces the Leave handler adds, so the placeholder
                // counts as no keyword.
                if (keyWord == searchInfo)
                {
                    keyWord = string.Empty;
                }

                foreach (AndroidTerminal terminal in _androidTerminalList)
                {
                    // Cleared first so a terminal that matched an earlier filter is hidden unless
                    // it matches the current one.
                    terminal.visible = false;



                    // An empty keyword matches every terminal. Otherwise the zone name or the IP
                    // must match exactly and with the same case, or the name must match as a whole
                    // while ignoring case.
                    if (keyWord == string.Empty || keyWord == terminal.ZoneName || keyWord == terminal.IP || keyWord.ToUpper() == terminal.Name.ToUpper())
                    {
                        // Conditions follow the order of the status combo items. Any other index,
                        // such as -1, leaves every card hidden.
                        if (condition == 0)
                        {
                            terminal.visible = true;
                        }
                        else if (condition == 1)//只显示连接的设备
                        {
                            if (terminal.Connected)
                            {
                                terminal.visible = true;
                            }
                        }
                        else if (condition == 2)//只显示未连接的设备
                        {
                            if (!terminal.Connected)
                            {
                                terminal.visible = true;
                            }
                        }
                        else if (condition == 3)//只显示授权成功的设备
                        {
                            if (terminal.Authorized)
                            {
                                terminal.visible = true;
                            }
                        }
                        else if (condition == 4)//只显示未授权的设备
                        {
                            if (!terminal.Authorized)
                            {
                                terminal.visible = true;
                            }
                        }
                    }
                }

                // The flags set above are what ShowCardList reads to decide which cards to place
                // or hide.
                ShowCardList();
			}
        }

        /// <summary>
        /// Places visible cards left to right with a 25 px gap and starts a new row after each
        /// countPerRow cards.
        /// </summary>
        private void ShowCardList()
        {
            if (CommonManager.CheckUserOperationRight( 24))
			{
                int y = 0;
                int x = 0;
                // Built without a terminal only to read the card size for the layout.
                AndroidTerminalCard card = new AndroidTerminalCard(null);
                int countPerRow = 0;
				if (panel3.Width != 0)
				{
                    // Each card takes its width plus a 25 px gap, and the last card in a row needs
                    // no gap, hence the extra 25 on the panel side. Example: a panel 829 wide with
                    // cards 200 wide gives 854 / 225 = 3 per row.
                    countPerRow = (panel3.Width + 25) / (card.Width + 25);
				}
                // At least one card per row, since shownCount % countPerRow below would otherwise
                // divide by zero.
                countPerRow = countPerRow == 0 ? 1 : countPerRow;//确定每行显示几个，不能为0
                int shownCount = 0;

                for (int i = 0; i < _androidTerminalList.Count; i++)
                {
                    // Cards are reused by SN, so a refresh updates existing cards instead of
                    // adding new ones to panel3.
                    AndroidTerminalCard newTerminalCard = GetCardBySN(_androidTerminalList[i].SN);
                    if (_androidTerminalList[i].visible)
                    {
                        if (newTerminalCard == null)
                        {
                            newTerminalCard = new AndroidTerminalCard(_androidTerminalList[i]);
                        }


                        newTerminalCard.UpdateInfo(_androidTerminalList[i]);

                        // Setting Parent puts the card in panel3.Controls, where GetCardBySN finds
                        // it on the next pass.
                        newTerminalCard.Parent = this.panel3;
                        newTerminalCard.Location = new Point(x, y);
                        newTerminalCard.Visible = true;
                        x += newTerminalCard.Width + 25;
                        shownCount++;
                        // With 3 per row, the third, sixth and so on visible card end a row: y
                        // grows by the card height plus 25 and x returns to 0.
                        if (shownCount % countPerRow == 0)
                        {
                            y += newTerminalCard.Height + 25;
                            x = 0;
                            // SizeChanged is detached while the height changes because its handler
                            // calls ShowCardList again, which would re-enter this loop mid-layout.
                            panel3.SizeChanged -= panel3_SizeChanged;
                            // The height is set only when a row fills, and reserves room for the
                            // next row; with cards 230 high, the first full row sets y to 255 and
                            // the height to 485.
                            panel3.Height = y + newTerminalCard.Height;
                            panel3.SizeChanged += panel3_SizeChanged;

                        }
                    }
                    else
                    {
                        // Hidden cards stay in panel3 so they can be reused when the filter shows
                        // them again.
                        if (newTerminalCard != null)
                        {
                            newTerminalCard.Visible = false;
                        }
                    }
                }

                // Centres the rows. A full row is countPerRow * (width + 25) - 25 wide. With 3
                // cards of 200 in 829, the row is 650, xfixed is 89 and the panel moves to x =
                // 145.
                int xfixed = (panel3.Width - (countPerRow * (card.Width + 25) - 25)) / 2;
                // xfixed is negative when panel3 is narrower than one card: a panel 150 wide with
                // cards 200 wide gives one per row, xfixed -25 and x = 31. Moving the panel
                // changes Location only, so SizeChanged is not raised.
                panel3.Location = new Point(56 + xfixed, panel3.Location.Y);
			}
        }

        /// <summary>
        /// Linear scan of panel3's children; returns the first card with that SN, or null when none
        /// has been created yet.
        /// </summary>
        private AndroidTerminalCard GetCardBySN(long SN)
        {
            foreach (Control card in panel3.Controls)
            {
                // The full type name is compared, so only exact AndroidTerminalCard instances
                // count and other child controls are skipped.
                if (card.GetType().ToString() == "BelviFen.LorriNo.AndroidTerminalCard")
                {
                    AndroidTerminalCard terminalCard = card as AndroidTerminalCard;
                    // The type check above makes this cast succeed, so terminalCard is not null
                    // here.
                    if (terminalCard.SN == SN)
                    {
                        return terminalCard;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Adds a fresh card for every terminal in the list regardless of the visible flags or the
        /// width of panel3; with i = 3 the fourth card ends the first row and y becomes 235.
        /// </summary>
        public void LoadAndroidTerminalCard()
        {
            if (CommonManager.CheckUserOperationRight( 28))
			{
                int y = 0;
                int x = 0;

                for (int i = 0; i < _androidTerminalList.Count; i++)
                {

                    AndroidTerminalCard card = new AndroidTerminalCard(_androidTerminalList[i]);
                    card.Location = new Point(x, y);
                    card.Parent = this.panel3;
                    // Fixed layout of four cards per row on a 220 by 235 grid. A new card is
                    // created for every terminal on each call.
                    x += 220;
                    if ((i + 1) % 4 == 0)
                    {
                        y += 235;
                        x = 0;
                        panel3.SizeChanged -= panel3_SizeChanged;
                        panel3.Height = y + card.Height;
                        panel3.SizeChanged += panel3_SizeChanged;

                    }
                }
			}
        }
        #endregion

        /// <summary>
        /// panel3 is anchored left and right, so resizing the control changes its width and the
        /// layout is redone with a new countPerRow.
        /// </summary>
        private void panel3_SizeChanged(object sender, EventArgs e)
        {
            ShowCardList();
        }

        #endregion

        #region 事件

        #region 点击

        /// <summary>
        /// Only the exact placeholder is cleared, so text the user typed stays when the box gets
        /// focus again.
        /// </summary>
        private void txtSearchTerminal_Enter(object sender, EventArgs e)
        {
            if (txtSearchATerminal.Text.Trim() == searchInfo)
            {
                // Two spaces are used instead of empty text, and FilterTerminal trims them to an
                // empty keyword.
                txtSearchATerminal.Text = "  ";
                // DimGray marks typed text, while the Leave handler uses Silver for the
                // placeholder.
                txtSearchATerminal.ForeColor = Color.DimGray;
            }
        }

        /// <summary>
        /// Restores the placeholder with the same two leading spaces the designer uses, which the
        /// Trim calls in this class remove again.
        /// </summary>
        private void txtSearchTerminal_Leave(object sender, EventArgs e)
        {
            if (txtSearchATerminal.Text.Trim() == string.Empty)
            {
                txtSearchATerminal.Text = "  " + searchInfo;
                txtSearchATerminal.ForeColor = Color.Silver;
            }
        }

        /// <summary>
        /// 判断是否为AndroidClient
        /// </summary>
        /// <param name="androidTerminal"></param>
        /// <returns></returns>
        private bool IsBelviFenClient(AndroidTerminal androidTerminal)
        {
            // IndexOf with a string argument is case-sensitive and matches the marker anywhere in
            // the name, not only at its start.
            if (androidTerminal.Name.IndexOf("BelviFen-") >= 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region 选中更新

        private void cmbTerminalStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterTerminal();
        }
        private void pnlSearchTerminal_Click(object sender, EventArgs e)
        {
            FilterTerminal();
        }

        private void AndroidTerminalCardList_ParentChanged(object sender, EventArgs e)
        {
            if (thread != null)
            {
                // Any parent change ends the refresh loop, and only ShowData starts it again.
                thread.Abort();
            }
        }
        #endregion

        #region 语言切换

        /// <summary>
        /// Reloads the texts of the base module first, then this control's combo items.
        /// </summary>
        public void ChangeLanguage()
        {
            base.ReLoadLanguage();
            this.ReloadLanguage();
        }
        public void ReloadLanguage()
        {
            if (!CommonManager.CheckUserOperationRight(32))
            {
                return;
            }
            // Item indexes must stay in the order FilterTerminal uses for conditions 0 to 4.
            cmbTerminalStatus.Properties.Items[0] = crm.GetString("cmbTerCardListAll", "");
            cmbTerminalStatus.Properties.Items[1] = crm.GetString("cmbTerCardListConnected", "");
            cmbTerminalStatus.Properties.Items[2] = crm.GetString("cmbTerCardListDisconnected", "");
            cmbTerminalStatus.Properties.Items[3] = crm.GetString("cmbTerCardListAuthorize", "");
            cmbTerminalStatus.Properties.Items[4] = crm.GetString("cmbTerCardListNotAuthorize", "");
        }
        #endregion
        #endregion
        #endregion

        #region Visual Studio generated code..Dispose()-->InitializeComponent()

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// When the right check fails, no child control is created and the Load, ParentChanged,
        /// Enter, Leave and SizeChanged handlers are not attached. Otherwise the combo items are
        /// added in the order FilterTerminal expects, and the search box starts with the
        /// placeholder.
        /// </summary>
        private void InitializeComponent()
        {
            if (!CommonManager.CheckUserOperationRight(36))
            {
                return;
            }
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
            this.cmbTerminalStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel pnlTerminalCardListTop;
        private System.Windows.Forms.Panel panel2;
        private TextEdit txtSearchATerminal;
        /// <summary>
        /// Its SelectedIndex is the condition FilterTerminal reads, so item order carries meaning.
        /// </summary>
        private ComboBoxEdit cmbTerminalStatus;
        private System.Windows.Forms.Panel pnlSearchTerminal;
        private System.Windows.Forms.Panel pnlTerminalCardListContent;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Holds the cards; ShowCardList sets its Height and its X position at run time, so the
        /// designer values are only a starting point.
        /// </summary>
        private System.Windows.Forms.Panel panel3;
    }
}
