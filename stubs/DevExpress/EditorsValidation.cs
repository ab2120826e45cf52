// Stand-in for DevExpress.XtraEditors.DXErrorProvider: error marks beside controls and rule-based
// validation, built on System.Windows.Forms.ErrorProvider.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Critical }
    public enum ConditionOperator { None, IsNotBlank }
    public enum ValidationMode { Default, Auto, Manual }

    public class DXErrorProvider : ErrorProvider
    {
        private readonly HashSet<Control> errors = new HashSet<Control>();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : base(container) { }

        public void SetError(Control control, string text, ErrorType errorType)
        {
            SetError(control, errorType == ErrorType.None ? "" : text);
        }

        public new void SetError(Control control, string text)
        {
            base.SetError(control, text);
            if (string.IsNullOrEmpty(text)) errors.Remove(control); else errors.Add(control);
        }

        public void ClearErrors()
        {
            foreach (var c in new List<Control>(errors)) base.SetError(c, "");
            errors.Clear();
        }
    }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }
        public abstract bool Validate(Control control, object value);
    }

    /// <summary>A rule that holds when the control's value meets the operator.</summary>
    public class ConditionValidationRule : ValidationRuleBase
    {
        public ConditionOperator ConditionOperator { get; set; }

        public override bool Validate(Control control, object value)
        {
            string text = value == null ? "" : value.ToString();
            switch (ConditionOperator)
            {
                case ConditionOperator.IsNotBlank: return text.Trim().Length > 0;
                default: return true;
            }
        }
    }

    /// <summary>Checks controls against their rules and marks the ones that fail.</summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();
        private readonly ErrorProvider marks = new ErrorProvider();

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) : this() { if (container != null) container.Add(this); }

        /// <summary>
        /// ValidationMode is stored here but never read, so controls are checked only when Validate
        /// is called; in DevExpress, Auto mode also validates a control when it loses focus.
        /// </summary>
        public ValidationMode ValidationMode { get; set; }

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (rule == null) rules.Remove(control); else rules[control] = rule;
        }

        public bool Validate()
        {
            bool ok = true;
            foreach (var pair in rules)
            {
                bool valid = pair.Value.Validate(pair.Key, pair.Key.Text);
                marks.SetError(pair.Key, valid ? "" : pair.Value.ErrorText ?? "");
                ok &= valid;
            }
            return ok;
        }

        public void RemoveControlError(Control control) { marks.SetError(control, ""); }
        public void SetIconAlignment(Control control, ErrorIconAlignment alignment) { marks.SetIconAlignment(control, alignment); }
    }
}
