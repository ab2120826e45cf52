/*
 * A WinForms control that polls the service for Android terminals and shows each one as a card in
 * a grid. ShowData starts a background thread that fetches the list every five seconds and passes
 * each result to the UI thread with BeginInvoke. On the UI thread the result is merged by SN into
 * _androidTerminalList, which is then filtered by the search box and the status combo.
 * ShowCardList then places one card per visible terminal in panel3. The cached list and the cards
 * are only touched on the UI thread, and ParentChanged aborts the polling thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BelviFen.Entities.Terminals;
using BelviFen.Global.Core;
using BelviFen.Global.Utilities;
using BelviFen.SDKFactory;
using BelviFen.UI.Base;

namespace BelviFen.LorriNo
{
    public partial class AndroidTerminalCardList : ModuleBase
    {
        public AndroidTerminalCardList()
        {
            InitializeComponent();
            // The cache starts empty and nothing is fetched until ShowData is called.
            _androidTerminalList = new List<AndroidTerminal>();
        }


        private void AndroidTerminalCardList_Load(object sender, EventArgs e)
        {
            // LoadText overwrites the combo items by position, so it needs the five items the
            // designer adds.
            LoadText();
            // The handler is detached so that selecting "All" at load time does not run
            // FilterTerminal; it is reattached right after.
            cmbTerminalStatus.SelectedIndexChanged -= new EventHandler(cmbTerminalStatus_SelectedIndexChanged);
            cmbTerminalStatus.SelectedIndex = 0;
            cmbTerminalStatus.SelectedIndexChanged += new EventHandler(cmbTerminalStatus_SelectedIndexChanged);
        }


        #region 公开方法

        /// <summary>
        /// 显示数据
        /// </summary>
        public void ShowData()
        {
            // Each call creates a new thread, and the field keeps the most recent one, which is
            // the one ParentChanged aborts.
            thread = new System.Threading.Thread(AutoRefresh);
            thread.IsBackground = true;
            thread.Start();
        }
        #endregion

        #region 获取数据方法


        #region 自动获取数据线程
        /// <summary>
        /// 自动获取数据
        /// </summary>
        public void AutoRefresh()
        {
            // The loop has no exit of its own; it ends when the thread is aborted or the process
            // ends, since it is a background thread.
            while (true)
            {
                // This runs off the UI thread, so cursor changes are queued onto the UI thread and
                // the worker does not wait for them.
                this.BeginInvoke(new System.Threading.ThreadStart(() =>
                {
                    this.Cursor = Cursors.WaitCursor;
                }));

                LoadData();

                this.BeginInvoke(new System.Threading.ThreadStart(() =>
                {
                    this.Cursor = Cursors.Arrow;
                }));
                // The pause starts after LoadData returns, so one cycle takes five seconds plus
                // the fetch time.
                System.Threading.Thread.Sleep(5000);
            }
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData()
        {
            // With no service handle this round is skipped, and the loop tries again five seconds
            // later.
            if (ServicesManager.ControlHandle == null)
            {
                return;
            }
            List<AndroidTerminal> middlewareTerminalList = ServicesManager.ControlHandle.GetAndroidClient();
            if (middlewareTerminalList == null) return;
            foreach (AndroidTerminal armAndroidTerminal in middlewareTerminalList)
            {
                if (IsBelviFenClient(armAndroidTerminal))
                {
                    // Only terminals whose name contains "BelviFen-" get the policy from the
                    // "Policy" setting; a non-numeric value throws on the refresh thread.
                    armAndroidTerminal.policy = Convert.ToInt32(AppSettingHelper.GetAppSetElement("Policy"));
                }
            }
            // The merge and layout run on the UI thread through MyInvoke, which keeps the cache
            // and the card controls on one thread.
            MyInvoke method = new MyInvoke(UpdateTerminalList);
            this.BeginInvoke(method, new object[]{ middlewareTerminalList });
           
        }
        #endregion


        private void UpdateTerminalList(List<AndroidTerminal> middlewareTerminalList)
        {
            int index;
            foreach (AndroidTerminal middlewareTerminal in middlewareTerminalList)
            {
                // Merge by SN: known terminals are replaced and new ones appended, while terminals
                // missing from the fetch keep their last state. Cache [1,2] plus fetch [2,3] gives
                // [1, fresh 2, 3].
                index = _androidTerminalList.FindIndex(a => a.SN == middlewareTerminal.SN);
                if (index > -1)
                {
                    _androidTerminalList[index] = middlewareTerminal;
                }
                else
                {
                    _androidTerminalList.Add(middlewareTerminal);
                }
            }
           

            // Visibility is worked out again after every merge, so each poll applies the current
            // filter.
            FilterTerminal();
        }

        #region 过滤处理
        /// <summary>
        /// 按条件过滤终端
        /// </summary>
        private void FilterTerminal()
        {
            //获取过滤条件
            int selectIndex = cmbTerminalStatus.SelectedIndex;
            string searchName = txtSearchATerminal.Text.Trim();
            if (searchName == searchInfo)
            {
                // The placeholder text counts as an empty search, so it matches every terminal.
                searchName = string.Empty;
            }
            foreach (AndroidTerminal androidTerminal in _androidTerminalList)
            {
                // Each terminal starts hidden and is shown only if the text matches and the branch
                // for the chosen index passes. Index 0 is all, 1 connected, 2 not connected, 3
                // authorized, 4 not authorized. Any other index, such as -1 with no selection,
                // leaves every terminal hidden.
                androidTerminal.visible = false;
                // Zone and IP must match exactly and case-sensitively; name matches whole-string,
                // ignoring case. No partial matches.
                if (searchName == string.Empty || searchName == androidTerminal.ZoneName || searchName == androidTerminal.IP || searchName.ToUpper() == androidTerminal.Name.ToUpper())
                {
                    //过滤状态
                    if (selectIndex == 0) //全部
                    {
                        androidTerminal.visible = true;
                    }
                    else if (selectIndex == 1) //已连接
                    {
                        if (androidTerminal.Connected)
                        {
                            androidTerminal.visible = true;
                        }
                    }
                    else if (selectIndex == 2)
                    {
                        if (!androidTerminal.Connected)
                        {
                            androidTerminal.visible = true;
                        }
                    }
                    else if (selectIndex == 3)
                    {
                        if (androidTerminal.Authorized)
                        {
                            androidTerminal.visible = true;
                        }
                    }
                    else if (selectIndex == 4)
                    {
                        if (!androidTerminal.Authorized)
                        {
                            androidTerminal.visible = true;
                        }
                    }
                }

            }
            ShowCardList();
        }
        #endregion

        private void ShowCardList() 
        {
            //计算
            int startTop = 0;//设置第一行时距离顶端的距离
            int startLeft = 0;//设置第一列时距离左边的距离
            // This card is built with null only so its width can be read for the column count.
            AndroidTerminalCard tempCard = new AndroidTerminalCard(null);
            int cardsPerRow = 0;
            if (panel3.Width != 0)
            {
                // One extra gap is added because the last card in a row has none after it. With a
                // width of 829 and cards 195 wide, 854 / 220 gives 3 cards per row.
                cardsPerRow = (panel3.Width + 25) / (tempCard.Width + 25);
            }
            // The value is at least 1, so the modulus below never divides by zero.
            cardsPerRow = cardsPerRow == 0 ? 1 : cardsPerRow;
            int visibleCount = 0;
            for (int index = 0; index < _androidTerminalList.Count; index++)
            {
                // Cards are found by SN among panel3's children, so a terminal keeps the same card
                // across refreshes.
                AndroidTerminalCard terminalCard = GetCardBySN(_androidTerminalList[index].SN);

                if (_androidTerminalList[index].visible) //可见
                {
                    if (terminalCard == null)
                    {
                        terminalCard = new AndroidTerminalCard(_androidTerminalList[index]);
                    }
                    terminalCard.UpdateInfo(_androidTerminalList[index]);
                    terminalCard.Parent = panel3;
                    terminalCard.Location = new Point(startLeft, startTop);
                    terminalCard.Visible = true;
                    // Cards are spaced 25 pixels apart in both directions.
                    startLeft += terminalCard.Width + 25;
                    visibleCount++;
                    // After every full row the next card starts on a new line, and panel3 grows to
                    // fit that row.
                    if (visibleCount % cardsPerRow == 0)
                    {
                        startTop += terminalCard.Height + 25;
                        startLeft = 0;
                        // SizeChanged is detached while the height changes because its handler
                        // calls ShowCardList again.
                        this.panel3.SizeChanged -= new System.EventHandler(this.panel3_SizeChanged);
                        panel3.Height = startTop + terminalCard.Height;
                        this.panel3.SizeChanged += new System.EventHandler(this.panel3_SizeChanged);

                    }
                }
                else
                {
                    if (terminalCard != null)
                    {
                        // A hidden terminal's card stays in panel3, so it is reused if the
                        // terminal matches again later.
                        terminalCard.Visible = false;
                    }
                }
            }
            // Centres the row block: cardsPerRow cards with gaps span cardsPerRow * (w + 25) - 25.
            // With 829, cardsPerRow = 3 and w = 195 that is 635, giving (829 - 635) / 2 = 97 and a
            // left edge of 56 + 97 = 153.
            int space = (panel3.Width - (cardsPerRow * (tempCard.Width + 25) - 25))/2;
            panel3.Location = new Point(56 + space, panel3.Location.Y);
        }


        private AndroidTerminalCard GetCardBySN(Int64 SN)
        {
            foreach (Control ctr in panel3.Controls)
            {
                // Cards are matched by their exact full type name.
                if (ctr.GetType().ToString() == "BelviFen.LorriNo.AndroidTerminalCard")
                {
                    AndroidTerminalCard card =ctr as AndroidTerminalCard;
                    if (card.SN == SN)
                    {
                        return card;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 加载安卓终端卡片
        /// </summary>
        public void LoadAndroidTerminalCard()
        {
            int startLeft = 0;//设置第一列时距离左边的距离
            int startTop = 0;//设置第一行时距离顶端的距离

            for (int index = 0; index < _androidTerminalList.Count; index++)
            {
                // This layout uses a fixed 4 columns with 220 and 235 pixel steps, and it makes a
                // new card for each entry without looking for an existing one.
                AndroidTerminalCard terminalCard = new AndroidTerminalCard(_androidTerminalList[index]);
                terminalCard.Location = new Point(startLeft, startTop);
                terminalCard.Parent = panel3;
                startLeft += 220;

                if ((index + 1) % 4 == 0)
                {
                    startTop += 235;
                    startLeft = 0;
                    this.panel3.SizeChanged -= new System.EventHandler(this.panel3_SizeChanged);
                    panel3.Height = startTop + terminalCard.Height;
                    this.panel3.SizeChanged += new System.EventHandler(this.panel3_SizeChanged);
                }
            }
        }

        #region 布局事件

        private void panel3_SizeChanged(object sender, EventArgs e)
        {
            // Any resize of panel3 recomputes the column count and places the cards again.
            ShowCardList();
        }

        #endregion

        #region 文本框获取焦点和移除焦点

        private void txtSearchTerminal_Enter(object sender, EventArgs e)
        {
            if (txtSearchATerminal.Text.Trim() == searchInfo)
            {
                // Two spaces clear the placeholder but still trim to empty, so the Leave handler
                // puts the placeholder back if nothing is typed.
                txtSearchATerminal.Text = "  ";
                txtSearchATerminal.ForeColor = Color.DimGray;
            }
        }


        private void txtSearchTerminal_Leave(object sender, EventArgs e)
        {
            if (txtSearchATerminal.Text.Trim() == string.Empty)
            {
                // The text is padded with two spaces to match the designer's initial text, and the
                // trim in FilterTerminal still finds it.
                txtSearchATerminal.Text = "  " + searchInfo;
                txtSearchATerminal.ForeColor = Color.Silver;
            }
        }
        #endregion
        #endregion


        private bool IsBelviFenClient(AndroidTerminal androidTerminal)
        {
            // This is a case-sensitive substring test, so a name such as "x-BelviFen-1" also
            // matches.
            if (androidTerminal.Name.IndexOf("BelviFen-") >= 0)
            {
                return true;
            }
            return false;
        }
        #region  过滤条件改变时发生的事件
        /// <summary>
        /// 过滤条件改变时重新过滤
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbTerminalStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the status filter reapplies the filter to the cached list without a new
            // fetch.
            FilterTerminal();
        }
        #endregion

        #region 查询

        private void pnlSearchTerminal_Click(object sender, EventArgs e)
        {
            // The search button only refilters the cached data.
            FilterTerminal();
        }

        #endregion
        private void AndroidTerminalCardList_ParentChanged(object sender, EventArgs e)
        {
            // ParentChanged fires when the control is added to a parent and when it is removed, so
            // polling stops in both cases until ShowData is called again.
            if (thread != null)
                thread.Abort();
        }
        #region ILanguage 成员
        /// <summary>
        /// 改变语言
        /// </summary>
        public void ChangeLanguage()
        {
            // The base language resources are reloaded first so that LoadText reads the new
            // strings.
            base.ReLoadLanguage();
            this.LoadText();
        }
        /// <summary>
        /// 加载控件语言列表
        /// </summary>
        public override void LoadText()
        {
            // Positions 0 to 4 must stay in the same order as the branches in FilterTerminal,
            // since filtering uses SelectedIndex and not the text.
            cmbTerminalStatus.Properties.Items[0] = crm.GetString("cmbTerCardListAll", "");
            cmbTerminalStatus.Properties.Items[1] = crm.GetString("cmbTerCardListConnected", "");
            cmbTerminalStatus.Properties.Items[2] = crm.GetString("cmbTerCardListDisconnected", "");
            cmbTerminalStatus.Properties.Items[3] = crm.GetString("cmbTerCardListAuthorize", "");
            cmbTerminalStatus.Properties.Items[4] = crm.GetString("cmbTerCardListNotAuthorize", "");
        }

        #endregion

        /// <summary>
        /// This delegate matches UpdateTerminalList so the fetched list can be passed to
        /// BeginInvoke as an argument.
        /// </summary>
        public delegate void MyInvoke(List<AndroidTerminal> androidTermianList);
    }
}
