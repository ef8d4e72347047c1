// Part of the DevExpress stand-in: checks the rules set on controls (on Validate(), and when a control is left in Auto mode) and shows errors.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXValidationProvider : Component, ISupportInitialize
    {
        readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();
        readonly ErrorProvider errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }

        public ValidationMode ValidationMode { get; set; }

        public event ValidationFailedEventHandler ValidationFailed;
        public event ValidationSucceededEventHandler ValidationSucceeded;

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (rules.ContainsKey(control)) control.Validating -= ControlValidating;
            if (rule == null) { rules.Remove(control); RemoveControlError(control); return; }
            rules[control] = rule;
            control.Validating += ControlValidating;
        }

        ValidationRuleBase GetValidationRule(Control control)
        {
            ValidationRuleBase r;
            return rules.TryGetValue(control, out r) ? r : null;
        }

        void ControlValidating(object sender, CancelEventArgs e)
        {
            if (ValidationMode == ValidationMode.Auto) Validate((Control)sender);
        }

        /// <summary>Checks every rule; true when all pass.</summary>
        public bool Validate()
        {
            bool ok = true;
            foreach (Control c in rules.Keys.ToList()) ok &= Validate(c);
            return ok;
        }

        public bool Validate(Control control)
        {
            ValidationRuleBase rule = GetValidationRule(control);
            if (rule == null) return true;
            TextEdit edit = control as TextEdit;
            if (rule.Validate(control, edit != null ? edit.EditValue : control.Text))
            {
                RemoveControlError(control);
                ValidationSucceeded?.Invoke(this, new ValidationSucceededEventArgs(control));
                return true;
            }
            ValidationFailedEventArgs e = new ValidationFailedEventArgs(control, rule.ErrorText, rule.ErrorType);
            ValidationFailed?.Invoke(this, e);
            // The error is shown by a WinForms ErrorProvider with one icon whatever e.ErrorType
            // is, unlike DevExpress, which chooses the error icon by ErrorType.
            errors.SetError(control, e.ErrorText);
            return false;
        }

        public void RemoveControlError(Control control) { errors.SetError(control, ""); }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) errors.Dispose();
            base.Dispose(disposing);
        }
    }
}
