/*
 * Builds a formula string as a sequence of tokens, each stored in clickedBtn under the key
 * tokenCount before tokenCount is incremented. Button clicks add each button's Tag, and allowed
 * keypresses add the typed character. After each change the memo text is rebuilt with
 * GetExpress(1), which shortens the System.Math. prefixes for display. Load turns a preset
 * FormulaValue into the first token, so the caller must set it before the form loads. OK stores
 * GetExpress(0), which keeps the full prefixes, and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using BelviFen.UI.Base;
using BelviFen.LorriNo;
using SimpleButton = BelviFen.LorriNo.SimpleButton;

namespace BelviFen.UI.Salary
{
    public partial class FrmFormulaBuilder : FrmBase
    {
        #region -  defined variable  -

        /// <summary>
        /// Verify messages filled by ReloadLanguage at the end of Load. They stay empty until Load
        /// has run.
        /// </summary>
        private string verifySuccess = string.Empty;
        private string verifyFailed = string.Empty;

        /// <summary>
        /// Preset formula on entry and the built formula after OK, exposed through FormulaValue.
        /// </summary>
        private string formulaValue = string.Empty;
        private int tokenCount = 0;
        /// <summary>
        /// One entry per token, keyed by its position 0..tokenCount-1. GetExpress joins the values
        /// in insertion order. Backspace removes key tokenCount-1, so the keys must stay contiguous
        /// with tokenCount as the next free key.
        /// </summary>
        private Dictionary<int, string> clickedBtn = new Dictionary<int, string>();

        /// <summary>
        /// Character codes for space, '!', '%', '(', ')', '*', '+', backslash and '^', which the
        /// KeyPress handler accepts as tokens in addition to its letter and digit ranges.
        /// </summary>
        private int[] AllowType = new int[] { 32, 33, 37, 40, 41, 42, 43, 92, 94 };

        #endregion - defined variable -

        #region - Contructor -

        public FrmFormulaBuilder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the Basic, DA and Conveyance buttons, then shows some of them again depending on
        /// the caller's name. Any name not listed in the switch leaves all three hidden.
        /// </summary>
        public FrmFormulaBuilder(string btnName)
        {
            InitializeComponent();

            btnFormulaBasic.Visible = false;
            btnFormulaDA.Visible = false;
            btnFormulaConveyance.Visible = false;

            switch (btnName)
            {
                case "FrmSSBtnEmpESIC":
                case "FrmSSBtnCmpESIC":
                case "FrmSSBtnCmpPF":
                case "FrmSSBtnEmpPF":
                case "FrmSSBtnTDS":
                    btnFormulaBasic.Visible = true;
                    btnFormulaDA.Visible = true;
                    break;
                case "FrmSSBtnPT":
                    btnFormulaConveyance.Visible = true;
                    break;
            }
        }

        #endregion - Contructor -

        #region - form load -

        private void ReloadLanguage()
        {
            // Looked up by key and cached, so the verify handler can show them without another
            // lookup.
            verifySuccess = crm.GetString("ExpressionOK", "");
            verifyFailed = crm.GetString("ExpressionBAD", "");
            FormCaption = crm.GetString("FrmFormulaBuilder.Text", "");
        }

        private void DisableSomeBtns()
        {
            // The square and curly bracket buttons are disabled even though SetTagForKeyboard
            // still gives them tags.
            btnFormulaRightMiddle.Enabled = false;
            btnFormulaLeftMiddle.Enabled = false;

            btnFormulaLeftBig.Enabled = false;
            btnFormulaRightBig.Enabled = false;
        }

        #endregion - form load -

        #region - properties -

        public string FormulaValue
        {
            get { return this.formulaValue; }
            set { this.formulaValue = value; }
        }
        #endregion - properties -

        #region - Event Raise -

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The full prefixes stay in the stored value, so it can differ from the memo. For
            // example, tokens "System.Math.Sqrt", "(", "9" and ")" store "System.Math.Sqrt(9)"
            // while the memo shows "Sqrt(9)".
            formulaValue = GetExpress(0);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion - Event Raise -

        #region - Buttons click -

        private void SetTagForKeyboard()
        {
            btnFormulaAnnualCTC.Tag = "AnnualCTC";
            btnFormulaBasic.Tag = "Basic";
            btnFormulaDA.Tag = "DA";
            btnFormulaConveyance.Tag = "Conveyance";

            btnFormulaSeven.Tag = "7";
            btnFormulaFour.Tag = "4";
            btnFormulaEight.Tag = "8";
            btnFormulaNine.Tag = "9";
            btnFormulaFive.Tag = "5";
            btnFormulaSix.Tag = "6";
            btnFormulaOne.Tag = "1";
            btnFormulaTwo.Tag = "2";
            btnFormulaThree.Tag = "3";
            btnFormulaZero.Tag = "0";
            btnFormulaDot.Tag = ".";

            btnFormulaAdd.Tag = "+";
            btnFormulaMinus.Tag = "-";
            btnFormulaStar.Tag = "*";
            btnFormulaSlash.Tag = "/";

            btnFormulaLeftSmall.Tag = "(";
            btnFormulaLeftMiddle.Tag = "[";
            btnFormulaLeftBig.Tag = "{";
            btnFormulaPercentage.Tag = "%";

            btnFormulaRightSmall.Tag = ")";
            btnFormulaRightMiddle.Tag = "]";
            btnFormulaRightBig.Tag = "}";
            btnFormulaUp.Tag = "^";

            // Function tokens carry the full System.Math name. GetExpress(1) and the Load handler
            // strip the prefix only for display.
            btnFormulaSqrt.Tag = "System.Math.Sqrt";
            btnFormulaSin.Tag = "System.Math.Sin";
            btnFormulaCos.Tag = "System.Math.Cos";
            btnFormulaFinish.Tag = "!";

            btnFormulaPayDays.Tag = "PayDays";
            btnFormulaPaidDays.Tag = "PaidDays";
        }

        /// <summary>
        /// Every formula button shares this handler and appends its Tag as one token. The memo is
        /// rebuilt from all tokens, so any text typed by hand that is not in clickedBtn is
        /// overwritten.
        /// </summary>
        private void btnFormulaButtons_Click(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;

            // The key is the current tokenCount, and the increment comes after it, which keeps the
            // keys contiguous from 0.
            clickedBtn.Add(tokenCount, btn.Tag.ToString());
            meFormulaExpress.Text = GetExpress(1);
            tokenCount++;

            meFormulaExpress.Focus();
            // Puts the caret at the end so that later typing follows the last token.
            meFormulaExpress.SelectionStart = meFormulaExpress.Text.Length;
        }

        private string GetExpress(int ShowText)
        {
            string expressionStr = string.Empty;

            foreach (var data in clickedBtn)
            {
                expressionStr += data.Value;
            }
            // Any positive ShowText gives the display form, and 0 gives the stored form with the
            // System.Math. names kept whole.
            if (ShowText > 0)
            {
                expressionStr = expressionStr.Replace("System.Math.Sqrt", "Sqrt");
                expressionStr = expressionStr.Replace("System.Math.Sin", "Sin");
                expressionStr = expressionStr.Replace("System.Math.Cos", "Cos");
            }
            return expressionStr;
        }

        /// <summary>
        /// Removes a whole token rather than one character. A "System.Math.Sqrt" token disappears
        /// in one step, and so does the entire preset formula that Load added as token 0.
        /// </summary>
        private void btnFormulaBackspace_Click(object sender, EventArgs e)
        {
            if (tokenCount > 0)
            {
                tokenCount--;
            }
            // When tokenCount is already 0 this tries to remove key 0. On an empty dictionary Remove
            // simply returns false.
            clickedBtn.Remove(tokenCount);
            meFormulaExpress.Text = GetExpress(1);

            meFormulaExpress.Focus();
            meFormulaExpress.SelectionStart = meFormulaExpress.Text.Length;
        }

        /// <summary>
        /// Resetting tokenCount to 0 keeps new keys starting at 0 after the dictionary is emptied.
        /// </summary>
        private void btnFormulaClearAll_Click(object sender, EventArgs e)
        {
            clickedBtn.Clear();
            tokenCount = 0;
            meFormulaExpress.Text = "";

            meFormulaExpress.Focus();
        }

        private void btnFormulaVerify_Click(object sender, EventArgs e)
        {
            GetExpress(0);
            // The memo text is what gets checked, so it holds the shortened names such as "Sqrt"
            // rather than the stored full names.
            bool verifyExp = DynamicCompiler.VerifyExpression(meFormulaExpress.Text);

            if (verifyExp)
            {
                XtraMessageBoxHelper.Information(verifySuccess);
                meFormulaExpress.Focus();
                meFormulaExpress.SelectionStart = meFormulaExpress.Text.Length;
            }
            else
            {
                XtraMessageBoxHelper.Error(verifyFailed);

                meFormulaExpress.Focus();
                // After a failure the whole expression is selected.
                meFormulaExpress.SelectAll();
            }
        }

        #endregion - Buttons click -

        #region - Form action -

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FrmFormulaBuilder_Load(object sender, EventArgs e)
        {
            // SetTagForKeyboard has to run before the IndexOf checks below, because they read the
            // function buttons' Tags.
            DisableSomeBtns();
            SetTagForKeyboard();
            if (!string.IsNullOrEmpty(formulaValue))
            {
                // The preset is added as a single token before the prefixes are stripped. The
                // dictionary keeps "System.Math.Sin(x)" while the memo shows "Sin(x)".
                clickedBtn.Add(tokenCount, formulaValue);
                tokenCount++;
            }

            if (formulaValue.IndexOf(btnFormulaSqrt.Tag.ToString()) >= 0)
            {
                // Each of the three checks removes every "System.Math." occurrence, so one match
                // is enough to strip all the function prefixes.
                formulaValue = formulaValue.Replace("System.Math.", "");
            }
            if (formulaValue.IndexOf(btnFormulaSin.Tag.ToString()) >= 0)
            {
                formulaValue = formulaValue.Replace("System.Math.", "");
            }
            if (formulaValue.IndexOf(btnFormulaCos.Tag.ToString()) >= 0)
            {
                formulaValue = formulaValue.Replace("System.Math.", "");
            }
            meFormulaExpress.Text = formulaValue;

            ReloadLanguage();
        }

        #endregion - Form action -

        private void meFormulaExpress_KeyPress(object sender, KeyPressEventArgs e)
        {
            int keyASCII = Convert.ToInt32(e.KeyChar);

            bool isAdd = false;

            // These codes are Delete and Backspace. Both remove the last token through the same
            // handler the button uses, so clickedBtn and tokenCount stay in step.
            if (keyASCII == 127 || keyASCII == 8)
            {
                btnFormulaBackspace_Click(btnFormulaBackspace, null);
                e.Handled = true;
                return;
            }
            // Find returns 0 when there is no match, and every AllowType entry is positive, so key
            // > 0 means the code is in the list.
            int key = AllowType.ToList().Find(dd => dd == keyASCII);

            if (key > 0)
            {
                isAdd = true;

                clickedBtn.Add(tokenCount, e.KeyChar.ToString());

                tokenCount++;
            }

            else if (keyASCII >= 45 && keyASCII <= 57 || (keyASCII >= 65 && keyASCII <= 90) || (keyASCII >= 97 && keyASCII <= 122))
            {
                isAdd = true;

                clickedBtn.Add(tokenCount, e.KeyChar.ToString());

                tokenCount++;
            }
            else if (!char.IsControl(e.KeyChar))
            {
                // Other printable characters are blocked. Control characters other than Backspace
                // and Delete pass through without adding a token.
                e.Handled = true;
            }
            if (isAdd)
            {
                meFormulaExpress.Focus();
                meFormulaExpress.SelectionStart = meFormulaExpress.Text.Length;
            }
        }
    }
}
