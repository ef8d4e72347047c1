/*
 * A text editor that inherits TextEditCustom's minimum-length check on losing focus. At layout it
 * applies a simple mask for eleven digits grouped as two, five and four, and the mask also drives
 * the display.
 */
using DevExpress.Data.Mask.Internal;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using Winforms.CustomControls.Extensions;

namespace Winforms.CustomControls
{
    public class CelularEditCustom : TextEditCustom, ICustomControl
    {
        public CelularEditCustom()
        {
            BorderStyle = BorderStyles.Flat;
            this.Properties.UseAdvancedMode = DefaultBoolean.False;
            this.Properties.AdvancedModeOptions.Label = nameof(CelularEditCustom);
            this.SetDefaultFont();
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
        }
        protected override void InitLayout()
        {
            if (!this.DesignMode)
            {
                this.SetDefaultAdvancedModeAppearance();
            }
            this.Properties.MaskSettings.Configure<MaskSettings<MaskType>.Simple>(settings =>
            {
                // Each 0 needs one digit. With SaveLiterals off, typing 12345678901 shows "(12)
                // 34567 8901" but stores "12345678901", and AllowBlankInput lets the field stay
                // empty.
                settings.MaskExpression = "(00) 00000 0000";
                settings.SaveLiterals = false;
                settings.AllowBlankInput = true;
            });
            this.Properties.UseMaskAsDisplayFormat = true;
        }
    }
}
