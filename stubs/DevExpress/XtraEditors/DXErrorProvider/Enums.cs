// Part of the DevExpress stand-in: enums of DevExpress.XtraEditors.DXErrorProvider.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ValidationMode { Default, Auto, Manual }
    /// <summary>
    /// Ends at User1; DevExpress continues to User9.
    /// </summary>
    public enum ErrorType { None, Default, Information, Warning, Critical, User1 }
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, IsBlank, IsNotBlank, AnyOf, NotAnyOf }
}
