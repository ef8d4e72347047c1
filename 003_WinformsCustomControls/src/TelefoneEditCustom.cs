/*
 * Phone-number editor that reuses TextEditCustom's constructor setup. At layout time it applies
 * the default focused appearance outside the designer and installs a fixed digit mask.
 */
using DevExpress.XtraEditors;
using Winforms.CustomControls.Extensions;

namespace Winforms.CustomControls
{
    public class TelefoneEditCustom : TextEditCustom, ICustomControl
    {
        public TelefoneEditCustom()
        {
            BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.False;
            Properties.AdvancedModeOptions.Label = nameof(TelefoneEditCustom);

            this.SetDefaultFont();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
        }

        protected override void InitLayout()
        {
            if (!DesignMode)
            {
                this.SetDefaultAdvancedModeAppearance();
            }

            Properties.MaskSettings.Configure<DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>.Simple>(settings =>
            {
                // Each 0 takes one digit. With SaveLiterals off, typing 1134567890 shows (11) 3456
                // 7890 but stores only the ten digits, and an empty field is still accepted.
                settings.MaskExpression = @"(00) 0000 0000";
                settings.SaveLiterals = false;
                settings.AllowBlankInput = true;
            });

            Properties.UseMaskAsDisplayFormat = true;
        }
    }
}
