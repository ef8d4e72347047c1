/*
 * A currency editor that inherits TextEditCustom and starts with the text "0,00". At layout it
 * applies a two-decimal currency mask that also formats the display, then runs the base layout.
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
    public class MoedaEditCustom : TextEditCustom, ICustomControl
    {
        public MoedaEditCustom()
        {
            BorderStyle = BorderStyles.Flat;
            this.Properties.UseAdvancedMode = DefaultBoolean.False;
            this.Properties.AdvancedModeOptions.Label = nameof(MoedaEditCustom);
            this.Text = "0,00";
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
            this.Properties.MaskSettings.Configure<MaskSettings<MaskType>.Numeric>(settings =>
            {
                // c2 is the .NET currency format with two decimals, so symbol and separators
                // follow the current culture; with ValueAfterDelete Null, deleting the whole entry
                // leaves a null value instead of zero.
                settings.MaskExpression = "c2";
                settings.ValueAfterDelete = DevExpress.Data.Mask.NumericMaskManager.ValueAfterDelete.Null;
            });
            this.Properties.UseMaskAsDisplayFormat = true;
            base.InitLayout();
        }
    }
}
