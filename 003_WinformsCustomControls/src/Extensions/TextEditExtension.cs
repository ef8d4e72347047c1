/*
 * Shared appearance helpers for any ICustomControl: the editors call SetDefaultFont in their
 * constructors, then the default or error appearance at layout and on focus loss. Each helper
 * returns the same control so calls can be chained.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using System.Drawing;
using System.Windows.Forms;

namespace Winforms.CustomControls.Extensions
{
    public static partial class TextEditExtension
    {
        #region TextEdit
        public static ICustomControl SetDefaultAdvancedModeAppearance(this ICustomControl control)
        {
            // Clears a non-empty label, such as the class name the constructors assign; a null
            // options object skips this step.
            if (control.Properties.AdvancedModeOptions != null && !string.IsNullOrEmpty(control.Properties.AdvancedModeOptions.Label))
            {
                control.Properties.AdvancedModeOptions.Label = "";
            }

            // The border helper receives the size of the global default appearance font, not the
            // control's own font size.
            control.SetDefaultBorderAppearance(AppearanceObject.DefaultFont.Size);
            return control;
        }
        /// <summary>
        /// Same label clearing, then the error border; editors call it when text is shorter than a
        /// positive MinLength.
        /// </summary>
        public static ICustomControl SetErrorAppearance(this ICustomControl control)
        {
            if (control.Properties.AdvancedModeOptions != null && !string.IsNullOrEmpty(control.Properties.AdvancedModeOptions.Label))
            {
                control.Properties.AdvancedModeOptions.Label = "";
            }

            control.SetErrorBorderAppearance(AppearanceObject.DefaultFont.Size);
            return control;
        }
        public static ICustomControl TogglePasswordVisibility(this ICustomControl control)
        {

            // Toggling the visibility of the password
            control.Properties.UseSystemPasswordChar = !control.Properties.UseSystemPasswordChar;
            return control;
        }
        #endregion

        #region Font
        public static ICustomControl SetDefaultFont(this ICustomControl textEdit)
        {
            textEdit.Properties.Appearance.Options.UseFont = true;
            textEdit.Properties.AppearanceReadOnly.Options.UseFont = true;

            textEdit.Properties.Appearance.FontSizeDelta = 0;
            textEdit.Properties.Appearance.FontStyleDelta = FontStyle.Regular;
            textEdit.Properties.Appearance.FontStyleDelta = FontStyle.Italic;

            return textEdit;
        }
        #endregion
    }
}
