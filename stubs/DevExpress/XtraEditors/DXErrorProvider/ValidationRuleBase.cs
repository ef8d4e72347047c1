// Part of the DevExpress stand-in: a rule that a control's value must meet.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; } = "";
        public ErrorType ErrorType { get; set; } = ErrorType.Default;

        public abstract bool Validate(System.Windows.Forms.Control control, object value);
    }
}
