/*
 * A spin editor for integers. The constructor sets a flat border, advanced mode off, the default
 * font, a "d" numeric mask and the text "0", and layout applies the default appearance outside the
 * designer.
 */
using DevExpress.Data.Mask.Internal;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using Winforms.CustomControls.Extensions;

namespace Winforms.CustomControls
{
    public class NumericTextEditCustom : SpinEdit, ICustomControl
    {
        public NumericTextEditCustom()
        {
            BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.Properties.UseAdvancedMode = DefaultBoolean.False;
            this.Properties.AdvancedModeOptions.Label = nameof(TextEditCustom);

            this.SetDefaultFont();
            this.Properties.MaskSettings.Configure<MaskSettings<MaskType>.Numeric>(settings =>
            {
                // The mask takes whole digits only; clearing the entry gives null, and with
                // UseMaskAsDisplayFormat off the mask does not drive the display when unfocused.
                settings.MaskExpression = "d";
                settings.ValueAfterDelete = DevExpress.Data.Mask.NumericMaskManager.ValueAfterDelete.Null;
            });
            this.Text = "0";
            this.Properties.UseMaskAsDisplayFormat = false;
        }
 
        protected override void InitLayout()
        {
            if (!this.DesignMode)
            {
                this.SetDefaultAdvancedModeAppearance();
            }

            base.InitLayout();
        }
    }
}
