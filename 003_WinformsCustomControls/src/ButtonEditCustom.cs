/*
 * A DevExpress ButtonEdit with a flat border, advanced mode off and the default font. Outside the
 * designer it takes the default appearance at layout. On losing focus it takes the error
 * appearance when its text is shorter than a positive MinLength.
 */
using Winforms.CustomControls.Extensions;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System;

namespace Winforms.CustomControls
{
    public class ButtonEditCustom : ButtonEdit, ICustomControl
    {
        public ButtonEditCustom()
        {
            BorderStyle = BorderStyles.Flat;
            this.Properties.UseAdvancedMode = DefaultBoolean.False;
            this.Properties.AdvancedModeOptions.Label = nameof(ButtonEditCustom);

            this.SetDefaultFont();
        }
        public int MinLength { get; set; }
        protected override void InitLayout()
        {
            if (!this.DesignMode)
            {
                this.SetDefaultAdvancedModeAppearance();
            }

            base.InitLayout();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // With MinLength 5, "abc" errors and "abcde" does not; 0 disables the check.
            if (MinLength > 0 && Text.Length < MinLength)
            {
                this.SetErrorAppearance();
            }
            else
            {
                this.SetDefaultAdvancedModeAppearance();
            }

            base.OnLostFocus(e);
        }
    }
}
