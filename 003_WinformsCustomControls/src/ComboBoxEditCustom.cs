/*
 * A DevExpress combo box with a flat border, advanced mode off and the default font, reset to the
 * default appearance at layout outside the designer.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Winforms.CustomControls.Extensions;

namespace Winforms.CustomControls
{
    public class ComboBoxEditCustom : ComboBoxEdit, ICustomControl
    {
        public ComboBoxEditCustom()
        {
            BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.Properties.UseAdvancedMode = DefaultBoolean.False;
            this.Properties.AdvancedModeOptions.Label = nameof(LookUpEditCustom);

            this.SetDefaultFont();
        }

        protected override void InitLayout()
        {
            if (!this.DesignMode)
            {
                this.SetDefaultAdvancedModeAppearance();

                // DisableTextEditor stops typing, so a value can only come from the item list; in
                // design mode the style is left unchanged.
                this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            }

            base.InitLayout();
        }
    }
}
