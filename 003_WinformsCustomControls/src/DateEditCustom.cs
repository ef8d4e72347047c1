/*
 * A DevExpress date editor given a flat border, advanced mode off and the default font at
 * construction, then the default appearance at layout unless hosted in the designer, where the
 * label set in the constructor stays.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using Winforms.CustomControls.Extensions;

namespace Winforms.CustomControls
{
    public class DateEditCustom : DateEdit, ICustomControl
    {
        public DateEditCustom()
        {
            BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.Properties.UseAdvancedMode = DefaultBoolean.False;
            this.Properties.AdvancedModeOptions.Label = nameof(DateEditCustom);

            this.SetDefaultFont();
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
