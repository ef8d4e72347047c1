/*
 * Styles custom edit controls with either a blue default look or a red error look. Both public
 * methods pass their colors to one private helper, which sets the border color, the focused
 * background and the label color, and replaces the label font. Each method returns the same
 * control, so calls can be chained.
 */
using System.Drawing;

namespace Winforms.CustomControls.Extensions
{
    public static partial class TextEditExtension
    {
        #region Border
        public static ICustomControl SetDefaultBorderAppearance(this ICustomControl control, float fontSize)
        {
            return control.SetBorderAppearance(Color.FromArgb(0, 96, 169), Color.FromArgb(225, 237, 247), fontSize); //azul, bg edit
        }

        public static ICustomControl SetErrorBorderAppearance(this ICustomControl control, float fontSize)
        {
            return control.SetBorderAppearance(Color.Red, Color.FromArgb(250, 188, 182), fontSize); //vermelho, bg vermelho
        }

        private static ICustomControl SetBorderAppearance(this ICustomControl control, Color borda, Color fundoFocado, float fontSize)
        {
            control.Properties.Appearance.BorderColor = borda;
            control.Properties.Appearance.Options.UseBorderColor = true;
            control.Properties.AppearanceFocused.BorderColor = borda;
            control.Properties.AppearanceFocused.BackColor = fundoFocado;
            control.Properties.AdvancedModeOptions.LabelAppearance.ForeColor = borda;
            // The label font is rebuilt from the generic sans-serif family at the given size, so
            // any label font set earlier is replaced on each call.
            control.Properties.AdvancedModeOptions.LabelAppearance.Font = new Font(FontFamily.GenericSansSerif, fontSize);
            return control;
        }
        #endregion
    }
}
