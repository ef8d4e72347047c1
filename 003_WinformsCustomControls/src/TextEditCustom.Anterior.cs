/*
 * Base DevExpress text editor for the custom controls. On construction it sets a simple border,
 * turns off advanced mode and applies the default fonts. When focus is lost, it switches between
 * the default and error appearance based on text length.
 */
using DevExpress.XtraEditors;
using System;
using Winforms.CustomControls.Extensions;

namespace Winforms.CustomControls
{
    public class TextEditCustom : DevExpress.XtraEditors.TextEdit, ICustomControl
    {
        public TextEditCustom()
        {
            BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.False;
            Properties.AdvancedModeOptions.Label = nameof(TextEditCustom);

            this.SetDefaultFont();
        }

        public int MinLength { get; set; }

        protected override void InitLayout()
        {
            if (!DesignMode)
            {
                this.SetDefaultAdvancedModeAppearance();
            }

            base.InitLayout();
        }

        /// <summary>
        /// A MinLength of 0 turns the check off. With MinLength 3, text "ab" gets the error
        /// appearance and "abc" restores the default.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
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
