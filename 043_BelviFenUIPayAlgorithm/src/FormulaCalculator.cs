/*
 * Builds a payroll formula string in a read-only display box through button clicks, then checks it
 * with DynamicCompiler.VerifyExpression. Pay codes reach the form only through
 * ShowDialog(Dictionary<int, PC>), which stores them before the Load event. Load then creates one
 * UCPayCodeItem per non-null pay code and fills the vars list with each item's three signs plus
 * [BS], [SD] and [SP]. Most buttons send their token through AppendDisplay, while the square and
 * back buttons rewrite the display text directly. Save closes with DialogResult.OK only when
 * verification passes, after which the caller reads DisplayFormula.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using BelviFen.Language;
using BelviFen.UI.Base;

namespace BelviFen.UI.PayAlgorithm
{
    /// <summary>
    /// Three pieces of state are shared by the handlers. pcs holds the pay codes given to
    /// ShowDialog. keys holds every token passed to AppendDisplay and is emptied only by
    /// btnClear_Click. vars holds the variable tokens VerifyExpression accepts. Calling the
    /// inherited parameterless ShowDialog leaves pcs null, so no pay-code items are created.
    /// </summary>
    public class FormulaCalculator : FrmBase
    {
        /// <summary>
        /// 薪资项目
        /// </summary>
        Dictionary<int, PC> pcs;
        /// <summary>
        /// 数字
        /// </summary>
        private List<string> keys = new List<string>();
        /// <summary>
        /// 函数
        /// </summary>
        private List<string> vars = new List<string>();
        public FormulaCalculator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Trimmed on read but stored as given on write; the caller reads it after the dialog
        /// returns OK, and can preset it before showing because Load never clears the display.
        /// </summary>
        public string DisplayFormula
        {
            get { return this.txtDisplay.Text.Trim(); }
            set { this.txtDisplay.Text = value; }
        }

        /// <summary>
        /// Single entry point for button input: it records the token in keys and appends it to the
        /// display without checks, so syntax errors only surface in ValidateInputData.
        /// </summary>
        private void AppendDisplay(string text)
        {
            keys.Add(text);
            this.txtDisplay.Text += text;
        }

        /// <summary>
        /// Runs when the dialog first shows, so pcs must already be set; LoadPC adds the pay-code
        /// signs to vars before the three fixed tokens are added.
        /// </summary>
        private void FormulaCalculator_Load(object sender, EventArgs e)
        {
            Relanguage();
            this.txtDisplay.Focus();
            LoadPC();

            vars.Add("[BS]");
            vars.Add("[SD]");
            vars.Add("[SP]");
        }

        /// <summary>
        /// Stores the pay codes before calling the base ShowDialog, which raises Load and therefore
        /// LoadPC; a null or empty dictionary yields an empty pay-code list.
        /// </summary>
        public DialogResult ShowDialog(Dictionary<int, PC> _pcs)
        {
            pcs = _pcs;
            return this.ShowDialog();
        }

        /// <summary>
        /// 动态加载薪资项目
        /// </summary>
        private void LoadPC()
        {
            // Earlier items are removed first. For each non-null PC, e.g. code 7, an item named
            // and signed PC7 is added at the panel width minus 5. Its three mode clicks are wired
            // to append SignM1 to SignM3, and those signs go into vars so VerifyExpression accepts
            // them.
            this.fLayPanPaycode.Controls.Clear();
            if (pcs != null && pcs.Count > 0)
            {
                UCPayCodeItem tmpCon = null;
                foreach (var pc in pcs)
                {
                    if (pc.Value != null)
                    {
                        tmpCon = new UCPayCodeItem();
                        tmpCon.Width = this.fLayPanPaycode.Width - 5;
                        tmpCon.Name = string.Format("PC{0}", pc.Value.code);
                        tmpCon.Sign = string.Format("PC{0}", pc.Value.code);
                        tmpCon.Caption = pc.Value.name;
                        tmpCon.ModeText1 = this.crm.GetString("Minutes", "Minutes");
                        tmpCon.ModeText2 = this.crm.GetString("Hours", "Hours");
                        tmpCon.ModeText3 = this.crm.GetString("Days", "Days");
                        tmpCon.Mode1Click += new EventHandler(tmpCon_Mode1Click);
                        tmpCon.Mode2Click += new EventHandler(tmpCon_Mode2Click);
                        tmpCon.Mode3Click += new EventHandler(tmpCon_Mode3Click);
                        this.fLayPanPaycode.Controls.Add(tmpCon);

                        vars.Add(tmpCon.SignM1);
                        vars.Add(tmpCon.SignM2);
                        vars.Add(tmpCon.SignM3);
                    }
                }
            }
            // The scrollbar range runs from 1 to the item count and starts at 1;
            // vScrollBarPayCode_ValueChanged maps a value to the two visible items.
            this.vScrollBarPayCode.Maximum = this.fLayPanPaycode.Controls.Count;
            this.vScrollBarPayCode.Minimum = 1;
            this.vScrollBarPayCode.Value = 1;
        }

        private void Relanguage()
        {
            // Texts come from crm, with the second argument as the fallback. Digit and operator
            // captions are fixed, and btnDecimalSeparator_Click appends whatever caption is set
            // here.
            this.FormCaption = this.crm.GetString("FormulaCalculator", "Formula Calculator");
            this.btnBasicSalary.Text = this.crm.GetString("btnBasicSalary.Text", "Basic Salary");
            this.btnWorkDays.Text = this.crm.GetString("btnWorkDays.Text", "Schedule Days");
            this.btnTrueDays.Text = this.crm.GetString("btnTrueDays.Text", "Schedule Period");
            this.btnCheck.Text = this.crm.GetString("btnCheck.Text", "Check");
            this.btnClear.Text = this.crm.GetString("btnClear", "Clear");
            this.btnSave.Text = this.crm.GetString("btnSave.Text", "Save");
            this.btnParenthesesLeft.Text = "(";
            this.btnParenthesesRight.Text = ")";
            this.btnDecimalSeparator.Text = ".";
            this.btnZero.Text = "0";
            this.btnOne.Text = "1";
            this.btnTwo.Text = "2";
            this.btnThree.Text = "3";
            this.btnFour.Text = "4";
            this.btnFive.Text = "5";
            this.btnSix.Text = "6";
            this.btnSeven.Text = "7";
            this.btnEight.Text = "8";
            this.btnNine.Text = "9";
            this.btnPlus.Text = "+";
            this.btnMinus.Text = "-";
            this.btnMultiplication.Text = "*";
            this.btnDivision.Text = "/";
            this.btnSquare.Text = "x²";
            this.btnBack.Text = "<--";
        }

        /// <summary>
        /// Each digit, operator and parenthesis handler below appends a fixed token through
        /// AppendDisplay; none checks what precedes it.
        /// </summary>
        private void btnZero_Click(object sender, EventArgs e)
        {
            string val = "0";
            AppendDisplay(val);
        }

        private void btnOne_Click(object sender, EventArgs e)
        {
            string val = "1";
            AppendDisplay(val);
        }

        private void btnTwo_Click(object sender, EventArgs e)
        {
            String val = "2";
            AppendDisplay(val);
        }

        private void btnThree_Click(object sender, EventArgs e)
        {
            string val = "3";
            AppendDisplay(val);
        }

        private void btnFour_Click(object sender, EventArgs e)
        {
            String val = "4";
            AppendDisplay(val);
        }

        private void btnFive_Click(object sender, EventArgs e)
        {
            String val = "5";
            AppendDisplay(val);
        }

        private void btnSix_Click(object sender, EventArgs e)
        {
            String val = "6";
            AppendDisplay(val);
        }

        private void btnSeven_Click(object sender, EventArgs e)
        {
            String val = "7";
            AppendDisplay(val);
        }

        private void btnEight_Click(object sender, EventArgs e)
        {
            String val = "8";
            AppendDisplay(val);
        }

        private void btnNine_Click(object sender, EventArgs e)
        {
            String val = "9";
            AppendDisplay(val);
        }

        private void btnDecimalSeparator_Click(object sender, EventArgs e)
        {
            String val = this.btnDecimalSeparator.Text;
            AppendDisplay(val);
        }

        private void btnParenthesesLeft_Click(object sender, EventArgs e)
        {
            string val = "(";
            AppendDisplay(val);
        }

        private void btnParenthesesRight_Click(object sender, EventArgs e)
        {
            String val = ")";
            AppendDisplay(val);
        }

        private void btnDivision_Click(object sender, EventArgs e)
        {
            String val = "/";
            AppendDisplay(val);
        }

        private void btnMultiplication_Click(object sender, EventArgs e)
        {
            String val = "*";
            AppendDisplay(val);
        }

        private void btnMinus_Click(object sender, EventArgs e)
        {
            String val = "-";
            AppendDisplay(val);
        }

        private void btnPlus_Click(object sender, EventArgs e)
        {
            string val = "+";
            AppendDisplay(val);
        }

        /// <summary>
        /// Replaces the last operand with (operand*operand) rather than using a power operator. It
        /// does nothing when the display is empty or ends with an operator, '(' or '.', because no
        /// complete operand exists yet. These rewrites bypass AppendDisplay, so keys is not
        /// updated.
        /// </summary>
        private void btnSquare_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.txtDisplay.Text)
                || this.txtDisplay.Text.EndsWith("+") || this.txtDisplay.Text.EndsWith("-")
                || this.txtDisplay.Text.EndsWith("*") || this.txtDisplay.Text.EndsWith("/")
                || this.txtDisplay.Text.EndsWith("(") || this.txtDisplay.Text.EndsWith("."))
            {
                return;
            }

            //方括号
            if (this.txtDisplay.Text.EndsWith("]"))
            {
                // A trailing bracketed token is taken from the last '[' to the end: "2+[BS]"
                // becomes "2+([BS]*[BS])". If there is no '[', no branch runs and the text stays
                // unchanged.
                int lastBacketPairIndexL = this.txtDisplay.Text.LastIndexOf("[");
                if (lastBacketPairIndexL > -1)
                {
                    //lastBacketPairIndexL符号前的
                    string prefix = this.txtDisplay.Text.Substring(0, lastBacketPairIndexL);
                    string tmp = this.txtDisplay.Text.Substring(lastBacketPairIndexL, this.txtDisplay.Text.Length - lastBacketPairIndexL);
                    this.txtDisplay.Text = string.Format("{0}({1})", prefix, tmp + "*" + tmp);
                    return;
                }
            }
            else if (this.txtDisplay.Text.EndsWith(")"))
            {
                int lastBacketPairIndex = -1;
                // For a trailing ')', the operand and its start index come from
                // DynamicCompiler.GetLastBacketPair. The text before that index is kept, and the
                // operand is squared inside new parentheses.
                string tmp = DynamicCompiler.GetLastBacketPair(this.txtDisplay.Text, out lastBacketPairIndex);
                if (lastBacketPairIndex > -1)
                {
                    //lastBacketPairIndex符号前的
                    string prefix = this.txtDisplay.Text.Substring(0, lastBacketPairIndex);
                    this.txtDisplay.Text = string.Format("{0}({1})", prefix, tmp + "*" + tmp);
                    return;
                }
            }
            else
            {
                // Otherwise the last operand is whatever follows the last + - * / or '('. For
                // "12+34" the split gives "12" and "34", the prefix is "12+", and the result is
                // "12+(34*34)". A decimal such as "1.5" stays whole because '.' is not a
                // separator.
                string[] numers = this.txtDisplay.Text.Split("+-*/(".ToArray());
                string lastNumer = numers[numers.Length - 1];
                string prefixSqure = this.txtDisplay.Text.Substring(0, this.txtDisplay.Text.Length - lastNumer.Length);
                this.txtDisplay.Text = string.Format("{0}({1})", prefixSqure, lastNumer + "*" + lastNumer);
            }
        }

        /// <summary>
        /// Resets both the display and the keys token list.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            keys.Clear();
            this.txtDisplay.Text = string.Empty;
        }

        /// <summary>
        /// Deletes one unit from the end. That unit is a whole bracketed token when the text ends
        /// with ']' and contains a '[', otherwise one character: "1+[BS]" becomes "1+", and "1+23"
        /// becomes "1+2". Only the text changes; keys keeps its entries.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (this.txtDisplay.Text.Length == 0)
            {
                return;
            }
            if (this.txtDisplay.Text.EndsWith("]"))
            {
                int lastBacketPairIndexL = this.txtDisplay.Text.LastIndexOf("[");
                if (lastBacketPairIndexL > -1)
                {
                    string prefix = this.txtDisplay.Text.Substring(0, lastBacketPairIndexL);
                    this.txtDisplay.Text = prefix;
                    return;
                }
                this.txtDisplay.Text = this.txtDisplay.Text.Substring(0, this.txtDisplay.Text.Length - 1);
            }
            else
            {
                this.txtDisplay.Text = this.txtDisplay.Text.Substring(0, this.txtDisplay.Text.Length - 1);
            }
        }

        /// <summary>
        /// Appends the same fixed tokens that Load registers in vars, so VerifyExpression accepts
        /// them.
        /// </summary>
        private void btnSalary_Click(object sender, EventArgs e)
        {
            string val = "[BS]";
            AppendDisplay(val);
        }

        private void btnWorkDays_Click(object sender, EventArgs e)
        {
            string val = "[SD]";
            AppendDisplay(val);
        }
        private void btnTrueDays_Click(object sender, EventArgs e)
        {
            string val = "[SP]";
            AppendDisplay(val);
        }

        /// <summary>
        /// The sender must sit inside a Panel whose parent is the UCPayCodeItem; only then is that
        /// item's third sign appended, and any other nesting adds nothing. The Mode2 and Mode1
        /// handlers below follow the same path for their own signs.
        /// </summary>
        void tmpCon_Mode3Click(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl.Parent is Panel && ctrl.Parent != null && ctrl.Parent.Parent is UCPayCodeItem && ctrl.Parent.Parent != null)
            {
                UCPayCodeItem payCode = ctrl.Parent.Parent as UCPayCodeItem;
                AppendDisplay(payCode.SignM3);
            }
        }

        void tmpCon_Mode2Click(object sender, EventArgs e)
        {
            Control ctrl = sender as Control;
            if (ctrl.Parent is Panel && ctrl.Parent != null && ctrl.Parent.Parent is UCPayCodeItem && ctrl.Parent.Parent != null)
            {
                UCPayCodeItem payCode = ctrl.Parent.Parent as UCPayCodeItem;
                AppendDisplay(payCode.SignM2);
            }
        }

        void tmpCon_Mode1Click(object sender, EventArgs e)//分钟
        {
            Control ctrl = sender as Control;
            if (ctrl.Parent is Panel && ctrl.Parent != null && ctrl.Parent.Parent is UCPayCodeItem && ctrl.Parent.Parent != null)
            {
                UCPayCodeItem payCode = ctrl.Parent.Parent as UCPayCodeItem;
                AppendDisplay(payCode.SignM1);
            }
        }

        /// <summary>
        /// Verifies the trimmed display against vars. The index and selection length reported by
        /// VerifyExpression are discarded, so callers learn only pass or fail.
        /// </summary>
        private bool ValidateInputData()
        {
            int newIndex, newSelectionLength;
            return DynamicCompiler.VerifyExpression(this.txtDisplay.Text.Trim(), out newIndex, out newSelectionLength, vars, null);
        }

        /// <summary>
        /// Reports the result in a message box and leaves the dialog open either way.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            if (ValidateInputData())
            {
                XtraMessageBoxHelper.Information(this.crm.GetString("CheckPassed", "Check Passed"));
            }
            else
            {
                XtraMessageBoxHelper.Information(this.crm.GetString("CheckFailed", "Check Failed"));
            }
        }

        /// <summary>
        /// On failure nothing is shown and the dialog stays open; on success, setting DialogResult
        /// closes the modal form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ValidateInputData())
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Shows a two-item window of pay-code items: indices Value-1 and Value are visible and the
        /// rest hidden, so with 5 items and Value 3, items 2 and 3 show. Nothing changes with two
        /// or fewer items or a value outside 1 to the count. Because LargeChange is 2, user
        /// scrolling stops at Maximum-1, e.g. value 4 of 5, showing items 3 and 4.
        /// </summary>
        private void vScrollBarPayCode_ValueChanged(object sender, EventArgs e)
        {
            if (fLayPanPaycode.Controls.Count > 2
                && vScrollBarPayCode.Value > 0
                && vScrollBarPayCode.Value <= fLayPanPaycode.Controls.Count)
            {
                //判断控制面板可见
                for (int i = 0; i < fLayPanPaycode.Controls.Count; i++)
                {
                    Control nextCtrl = fLayPanPaycode.Controls[i];
                    if (i == vScrollBarPayCode.Value - 1 || i == vScrollBarPayCode.Value)
                    {
                        nextCtrl.Visible = true;
                    }
                    else
                    {
                        nextCtrl.Visible = false;
                    }
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer components are disposed only on explicit disposal, then the base form finishes
        /// its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Lays out the form. The display is read-only with shortcuts disabled, so the formula
        /// changes only through the button handlers. btnBasicSalary is wired to btnSalary_Click,
        /// and the scrollbar's LargeChange of 2 matches the two items shown at a time.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDisplay = new System.Windows.Forms.RichTextBox();
            this.btnBasicSalary = new BelviFen.UI.Base.SimpleButton();
            this.btnBack = new BelviFen.UI.Base.SimpleButton();
            this.btnWorkDays = new BelviFen.UI.Base.SimpleButton();
            this.btnClear = new BelviFen.UI.Base.SimpleButton();
            this.btnPlus = new BelviFen.UI.Base.SimpleButton();
            this.btnNine = new BelviFen.UI.Base.SimpleButton();
            this.btnEight = new BelviFen.UI.Base.SimpleButton();
            this.btnSeven = new BelviFen.UI.Base.SimpleButton();
            this.btnMinus = new BelviFen.UI.Base.SimpleButton();
            this.btnSix = new BelviFen.UI.Base.SimpleButton();
            this.btnFive = new BelviFen.UI.Base.SimpleButton();
            this.btnFour = new BelviFen.UI.Base.SimpleButton();
            this.btnMultiplication = new BelviFen.UI.Base.SimpleButton();
            this.btnDivision = new BelviFen.UI.Base.SimpleButton();
            this.btnOne = new BelviFen.UI.Base.SimpleButton();
            this.btnTwo = new BelviFen.UI.Base.SimpleButton();
            this.btnThree = new BelviFen.UI.Base.SimpleButton();
            this.btnSave = new BelviFen.UI.Base.SimpleButton();
            this.btnZero = new BelviFen.UI.Base.SimpleButton();
            this.btnDecimalSeparator = new BelviFen.UI.Base.SimpleButton();
            this.btnParenthesesLeft = new BelviFen.UI.Base.SimpleButton();
            this.btnParenthesesRight = new BelviFen.UI.Base.SimpleButton();
            this.btnSquare = new BelviFen.UI.Base.SimpleButton();
            this.panPayContent = new System.Windows.Forms.Panel();
            this.vScrollBarPayCode = new System.Windows.Forms.VScrollBar();
            this.fLayPanPaycode = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTrueDays = new BelviFen.UI.Base.SimpleButton();
            this.btnCheck = new BelviFen.UI.Base.SimpleButton();
            this.panPayContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDisplay
            // 
            this.txtDisplay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDisplay.Cursor = System.Windows.Forms.Cursors.Default;
            this.txtDisplay.DetectUrls = false;
            this.txtDisplay.Location = new System.Drawing.Point(22, 41);
            this.txtDisplay.Name = "txtDisplay";
            this.txtDisplay.ReadOnly = true;
            this.txtDisplay.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.txtDisplay.ShortcutsEnabled = false;
            this.txtDisplay.Size = new System.Drawing.Size(334, 36);
            this.txtDisplay.TabIndex = 17;
            this.txtDisplay.Text = "";
            // 
            // btnBasicSalary
            // 
            this.btnBasicSalary.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnBasicSalary.Appearance.Options.UseBackColor = true;
            this.btnBasicSalary.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBasicSalary.Location = new System.Drawing.Point(250, 83);
            this.btnBasicSalary.Name = "btnBasicSalary";
            this.btnBasicSalary.Size = new System.Drawing.Size(106, 27);
            this.btnBasicSalary.TabIndex = 49;
            this.btnBasicSalary.Click += new System.EventHandler(this.btnSalary_Click);
            // 
            // btnBack
            // 
            this.btnBack.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.Appearance.Options.UseBackColor = true;
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBack.Location = new System.Drawing.Point(79, 83);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(43, 27);
            this.btnBack.TabIndex = 50;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnWorkDays
            // 
            this.btnWorkDays.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnWorkDays.Appearance.Options.UseBackColor = true;
            this.btnWorkDays.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnWorkDays.Location = new System.Drawing.Point(250, 116);
            this.btnWorkDays.Name = "btnWorkDays";
            this.btnWorkDays.Size = new System.Drawing.Size(106, 27);
            this.btnWorkDays.TabIndex = 51;
            this.btnWorkDays.Click += new System.EventHandler(this.btnWorkDays_Click);
            // 
            // btnClear
            // 
            this.btnClear.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.Appearance.Options.UseBackColor = true;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClear.Location = new System.Drawing.Point(22, 83);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(43, 27);
            this.btnClear.TabIndex = 52;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnPlus
            // 
            this.btnPlus.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnPlus.Appearance.Options.UseBackColor = true;
            this.btnPlus.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPlus.Location = new System.Drawing.Point(193, 116);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new System.Drawing.Size(43, 27);
            this.btnPlus.TabIndex = 53;
            this.btnPlus.Click += new System.EventHandler(this.btnPlus_Click);
            // 
            // btnNine
            // 
            this.btnNine.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnNine.Appearance.Options.UseBackColor = true;
            this.btnNine.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNine.Location = new System.Drawing.Point(136, 116);
            this.btnNine.Name = "btnNine";
            this.btnNine.Size = new System.Drawing.Size(43, 27);
            this.btnNine.TabIndex = 54;
            this.btnNine.Click += new System.EventHandler(this.btnNine_Click);
            // 
            // btnEight
            // 
            this.btnEight.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnEight.Appearance.Options.UseBackColor = true;
            this.btnEight.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnEight.Location = new System.Drawing.Point(79, 116);
            this.btnEight.Name = "btnEight";
            this.btnEight.Size = new System.Drawing.Size(43, 27);
            this.btnEight.TabIndex = 55;
            this.btnEight.Click += new System.EventHandler(this.btnEight_Click);
            // 
            // btnSeven
            // 
            this.btnSeven.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSeven.Appearance.Options.UseBackColor = true;
            this.btnSeven.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSeven.Location = new System.Drawing.Point(22, 116);
            this.btnSeven.Name = "btnSeven";
            this.btnSeven.Size = new System.Drawing.Size(43, 27);
            this.btnSeven.TabIndex = 56;
            this.btnSeven.Click += new System.EventHandler(this.btnSeven_Click);
            // 
            // btnMinus
            // 
            this.btnMinus.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnMinus.Appearance.Options.UseBackColor = true;
            this.btnMinus.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMinus.Location = new System.Drawing.Point(193, 149);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new System.Drawing.Size(43, 27);
            this.btnMinus.TabIndex = 57;
            this.btnMinus.Click += new System.EventHandler(this.btnMinus_Click);
            // 
            // btnSix
            // 
            this.btnSix.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSix.Appearance.Options.UseBackColor = true;
            this.btnSix.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSix.Location = new System.Drawing.Point(136, 149);
            this.btnSix.Name = "btnSix";
            this.btnSix.Size = new System.Drawing.Size(43, 27);
            this.btnSix.TabIndex = 58;
            this.btnSix.Click += new System.EventHandler(this.btnSix_Click);
            // 
            // btnFive
            // 
            this.btnFive.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFive.Appearance.Options.UseBackColor = true;
            this.btnFive.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFive.Location = new System.Drawing.Point(79, 149);
            this.btnFive.Name = "btnFive";
            this.btnFive.Size = new System.Drawing.Size(43, 27);
            this.btnFive.TabIndex = 59;
            this.btnFive.Click += new System.EventHandler(this.btnFive_Click);
            // 
            // btnFour
            // 
            this.btnFour.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFour.Appearance.Options.UseBackColor = true;
            this.btnFour.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFour.Location = new System.Drawing.Point(22, 149);
            this.btnFour.Name = "btnFour";
            this.btnFour.Size = new System.Drawing.Size(43, 27);
            this.btnFour.TabIndex = 60;
            this.btnFour.Click += new System.EventHandler(this.btnFour_Click);
            // 
            // btnMultiplication
            // 
            this.btnMultiplication.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnMultiplication.Appearance.Options.UseBackColor = true;
            this.btnMultiplication.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMultiplication.Location = new System.Drawing.Point(193, 182);
            this.btnMultiplication.Name = "btnMultiplication";
            this.btnMultiplication.Size = new System.Drawing.Size(43, 27);
            this.btnMultiplication.TabIndex = 61;
            this.btnMultiplication.Click += new System.EventHandler(this.btnMultiplication_Click);
            // 
            // btnDivision
            // 
            this.btnDivision.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnDivision.Appearance.Options.UseBackColor = true;
            this.btnDivision.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDivision.Location = new System.Drawing.Point(193, 215);
            this.btnDivision.Name = "btnDivision";
            this.btnDivision.Size = new System.Drawing.Size(43, 27);
            this.btnDivision.TabIndex = 65;
            this.btnDivision.Click += new System.EventHandler(this.btnDivision_Click);
            // 
            // btnOne
            // 
            this.btnOne.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnOne.Appearance.Options.UseBackColor = true;
            this.btnOne.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOne.Location = new System.Drawing.Point(22, 182);
            this.btnOne.Name = "btnOne";
            this.btnOne.Size = new System.Drawing.Size(43, 27);
            this.btnOne.TabIndex = 64;
            this.btnOne.Click += new System.EventHandler(this.btnOne_Click);
            // 
            // btnTwo
            // 
            this.btnTwo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnTwo.Appearance.Options.UseBackColor = true;
            this.btnTwo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTwo.Location = new System.Drawing.Point(79, 182);
            this.btnTwo.Name = "btnTwo";
            this.btnTwo.Size = new System.Drawing.Size(43, 27);
            this.btnTwo.TabIndex = 63;
            this.btnTwo.Click += new System.EventHandler(this.btnTwo_Click);
            // 
            // btnThree
            // 
            this.btnThree.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnThree.Appearance.Options.UseBackColor = true;
            this.btnThree.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnThree.Location = new System.Drawing.Point(136, 182);
            this.btnThree.Name = "btnThree";
            this.btnThree.Size = new System.Drawing.Size(43, 27);
            this.btnThree.TabIndex = 62;
            this.btnThree.Click += new System.EventHandler(this.btnThree_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.Location = new System.Drawing.Point(250, 215);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(106, 27);
            this.btnSave.TabIndex = 68;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnZero
            // 
            this.btnZero.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnZero.Appearance.Options.UseBackColor = true;
            this.btnZero.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnZero.Location = new System.Drawing.Point(79, 215);
            this.btnZero.Name = "btnZero";
            this.btnZero.Size = new System.Drawing.Size(43, 27);
            this.btnZero.TabIndex = 67;
            this.btnZero.Click += new System.EventHandler(this.btnZero_Click);
            // 
            // btnDecimalSeparator
            // 
            this.btnDecimalSeparator.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnDecimalSeparator.Appearance.Options.UseBackColor = true;
            this.btnDecimalSeparator.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDecimalSeparator.Location = new System.Drawing.Point(136, 215);
            this.btnDecimalSeparator.Name = "btnDecimalSeparator";
            this.btnDecimalSeparator.Size = new System.Drawing.Size(43, 27);
            this.btnDecimalSeparator.TabIndex = 66;
            this.btnDecimalSeparator.Click += new System.EventHandler(this.btnDecimalSeparator_Click);
            // 
            // btnParenthesesLeft
            // 
            this.btnParenthesesLeft.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnParenthesesLeft.Appearance.Options.UseBackColor = true;
            this.btnParenthesesLeft.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnParenthesesLeft.Location = new System.Drawing.Point(136, 83);
            this.btnParenthesesLeft.Name = "btnParenthesesLeft";
            this.btnParenthesesLeft.Size = new System.Drawing.Size(43, 27);
            this.btnParenthesesLeft.TabIndex = 70;
            this.btnParenthesesLeft.Click += new System.EventHandler(this.btnParenthesesLeft_Click);
            // 
            // btnParenthesesRight
            // 
            this.btnParenthesesRight.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnParenthesesRight.Appearance.Options.UseBackColor = true;
            this.btnParenthesesRight.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnParenthesesRight.Location = new System.Drawing.Point(193, 83);
            this.btnParenthesesRight.Name = "btnParenthesesRight";
            this.btnParenthesesRight.Size = new System.Drawing.Size(43, 27);
            this.btnParenthesesRight.TabIndex = 71;
            this.btnParenthesesRight.Click += new System.EventHandler(this.btnParenthesesRight_Click);
            // 
            // btnSquare
            // 
            this.btnSquare.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnSquare.Appearance.Options.UseBackColor = true;
            this.btnSquare.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSquare.Location = new System.Drawing.Point(22, 215);
            this.btnSquare.Name = "btnSquare";
            this.btnSquare.Size = new System.Drawing.Size(43, 27);
            this.btnSquare.TabIndex = 72;
            this.btnSquare.Click += new System.EventHandler(this.btnSquare_Click);
            // 
            // panPayContent
            // 
            this.panPayContent.BackColor = System.Drawing.Color.Transparent;
            this.panPayContent.Controls.Add(this.vScrollBarPayCode);
            this.panPayContent.Controls.Add(this.fLayPanPaycode);
            this.panPayContent.Location = new System.Drawing.Point(22, 248);
            this.panPayContent.MinimumSize = new System.Drawing.Size(220, 0);
            this.panPayContent.Name = "panPayContent";
            this.panPayContent.Size = new System.Drawing.Size(334, 131);
            this.panPayContent.TabIndex = 73;
            // 
            // vScrollBarPayCode
            // 
            this.vScrollBarPayCode.Dock = System.Windows.Forms.DockStyle.Left;
            this.vScrollBarPayCode.LargeChange = 2;
            this.vScrollBarPayCode.Location = new System.Drawing.Point(315, 0);
            this.vScrollBarPayCode.Maximum = 10;
            this.vScrollBarPayCode.Minimum = 1;
            this.vScrollBarPayCode.Name = "vScrollBarPayCode";
            this.vScrollBarPayCode.Size = new System.Drawing.Size(17, 131);
            this.vScrollBarPayCode.TabIndex = 72;
            this.vScrollBarPayCode.Value = 1;
            this.vScrollBarPayCode.ValueChanged += new System.EventHandler(this.vScrollBarPayCode_ValueChanged);
            // 
            // fLayPanPaycode
            // 
            this.fLayPanPaycode.Dock = System.Windows.Forms.DockStyle.Left;
            this.fLayPanPaycode.Location = new System.Drawing.Point(0, 0);
            this.fLayPanPaycode.MinimumSize = new System.Drawing.Size(200, 0);
            this.fLayPanPaycode.Name = "fLayPanPaycode";
            this.fLayPanPaycode.Size = new System.Drawing.Size(315, 131);
            this.fLayPanPaycode.TabIndex = 71;
            // 
            // btnTrueDays
            // 
            this.btnTrueDays.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnTrueDays.Appearance.Options.UseBackColor = true;
            this.btnTrueDays.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTrueDays.Location = new System.Drawing.Point(250, 149);
            this.btnTrueDays.Name = "btnTrueDays";
            this.btnTrueDays.Size = new System.Drawing.Size(106, 27);
            this.btnTrueDays.TabIndex = 74;
            this.btnTrueDays.Click += new System.EventHandler(this.btnTrueDays_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnCheck.Appearance.Options.UseBackColor = true;
            this.btnCheck.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCheck.Location = new System.Drawing.Point(250, 182);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(106, 27);
            this.btnCheck.TabIndex = 75;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // FormulaCalculator
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(379, 395);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.btnTrueDays);
            this.Controls.Add(this.panPayContent);
            this.Controls.Add(this.btnSquare);
            this.Controls.Add(this.btnParenthesesRight);
            this.Controls.Add(this.btnParenthesesLeft);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnZero);
            this.Controls.Add(this.btnDecimalSeparator);
            this.Controls.Add(this.btnDivision);
            this.Controls.Add(this.btnOne);
            this.Controls.Add(this.btnTwo);
            this.Controls.Add(this.btnThree);
            this.Controls.Add(this.btnMultiplication);
            this.Controls.Add(this.btnFour);
            this.Controls.Add(this.btnFive);
            this.Controls.Add(this.btnSix);
            this.Controls.Add(this.btnMinus);
            this.Controls.Add(this.btnSeven);
            this.Controls.Add(this.btnEight);
            this.Controls.Add(this.btnNine);
            this.Controls.Add(this.btnPlus);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnWorkDays);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnBasicSalary);
            this.Controls.Add(this.txtDisplay);
            this.Name = "FormulaCalculator";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "";
            this.Load += new System.EventHandler(this.FormulaCalculator_Load);
            this.Controls.SetChildIndex(this.txtDisplay, 0);
            this.Controls.SetChildIndex(this.btnBasicSalary, 0);
            this.Controls.SetChildIndex(this.btnBack, 0);
            this.Controls.SetChildIndex(this.btnWorkDays, 0);
            this.Controls.SetChildIndex(this.btnClear, 0);
            this.Controls.SetChildIndex(this.btnPlus, 0);
            this.Controls.SetChildIndex(this.btnNine, 0);
            this.Controls.SetChildIndex(this.btnEight, 0);
            this.Controls.SetChildIndex(this.btnSeven, 0);
            this.Controls.SetChildIndex(this.btnMinus, 0);
            this.Controls.SetChildIndex(this.btnSix, 0);
            this.Controls.SetChildIndex(this.btnFive, 0);
            this.Controls.SetChildIndex(this.btnFour, 0);
            this.Controls.SetChildIndex(this.btnMultiplication, 0);
            this.Controls.SetChildIndex(this.btnThree, 0);
            this.Controls.SetChildIndex(this.btnTwo, 0);
            this.Controls.SetChildIndex(this.btnOne, 0);
            this.Controls.SetChildIndex(this.btnDivision, 0);
            this.Controls.SetChildIndex(this.btnDecimalSeparator, 0);
            this.Controls.SetChildIndex(this.btnZero, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnParenthesesLeft, 0);
            this.Controls.SetChildIndex(this.btnParenthesesRight, 0);
            this.Controls.SetChildIndex(this.btnSquare, 0);
            this.Controls.SetChildIndex(this.panPayContent, 0);
            this.Controls.SetChildIndex(this.btnTrueDays, 0);
            this.Controls.SetChildIndex(this.btnCheck, 0);
            this.panPayContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Designer-created controls; at run time the handlers read and write txtDisplay,
        /// fLayPanPaycode and vScrollBarPayCode.
        /// </summary>
        private System.Windows.Forms.RichTextBox txtDisplay;
        private BelviFen.UI.Base.SimpleButton btnBasicSalary;
        private BelviFen.UI.Base.SimpleButton btnBack;
        private BelviFen.UI.Base.SimpleButton btnWorkDays;
        private BelviFen.UI.Base.SimpleButton btnClear;
        private BelviFen.UI.Base.SimpleButton btnPlus;
        private BelviFen.UI.Base.SimpleButton btnNine;
        private BelviFen.UI.Base.SimpleButton btnEight;
        private BelviFen.UI.Base.SimpleButton btnSeven;
        private BelviFen.UI.Base.SimpleButton btnMinus;
        private BelviFen.UI.Base.SimpleButton btnSix;
        private BelviFen.UI.Base.SimpleButton btnFive;
        private BelviFen.UI.Base.SimpleButton btnFour;
        private BelviFen.UI.Base.SimpleButton btnMultiplication;
        private BelviFen.UI.Base.SimpleButton btnDivision;
        private BelviFen.UI.Base.SimpleButton btnOne;
        private BelviFen.UI.Base.SimpleButton btnTwo;
        private BelviFen.UI.Base.SimpleButton btnThree;
        private BelviFen.UI.Base.SimpleButton btnSave;
        private BelviFen.UI.Base.SimpleButton btnZero;
        private BelviFen.UI.Base.SimpleButton btnDecimalSeparator;
        private BelviFen.UI.Base.SimpleButton btnParenthesesLeft;
        private BelviFen.UI.Base.SimpleButton btnParenthesesRight;
        private BelviFen.UI.Base.SimpleButton btnSquare;
        private System.Windows.Forms.Panel panPayContent;
        private System.Windows.Forms.FlowLayoutPanel fLayPanPaycode;
        private System.Windows.Forms.VScrollBar vScrollBarPayCode;
        private BelviFen.UI.Base.SimpleButton btnCheck;
        private BelviFen.UI.Base.SimpleButton btnTrueDays;
    }
}
