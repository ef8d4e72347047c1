/*
 * Extension methods that set the shared look of DevExpress TextEdit controls: a default focused
 * appearance, a red error appearance and default fonts.
 */
using DevExpress.XtraEditors;
using System.Drawing;

namespace Winforms.CustomControls.Extensions
{
    public static class TextEditExtension
    {
        /// <summary>
        /// Writes the same three appearance properties that SetErrorAppearance overwrites, so
        /// calling it restores the normal look after an error. It also makes Enter move focus to
        /// the next control.
        /// </summary>
        public static void SetDefaultAdvancedModeAppearance(this TextEdit textEdit)
        {
            textEdit.Properties.AppearanceFocused.BackColor = Color.FromArgb(225, 237, 247); //bg edit
            textEdit.Properties.AppearanceFocused.BorderColor = Color.FromArgb(0, 96, 169); //azul
            textEdit.Properties.AdvancedModeOptions.LabelAppearance.ForeColor = Color.FromArgb(0, 96, 169);
            textEdit.EnterMoveNextControl = true;
        }

        public static void SetErrorAppearance(this TextEdit textEdit)
        {
            textEdit.Properties.AppearanceFocused.BackColor = Color.FromArgb(250, 188, 182); //bgvermelho
            textEdit.Properties.AppearanceFocused.BorderColor = Color.Red;
            textEdit.Properties.AdvancedModeOptions.LabelAppearance.ForeColor = Color.Red;
        }

        /// <summary>
        /// Editor text uses Segoe UI 10.25 pt, and the advanced-mode label uses a smaller 9.25 pt.
        /// </summary>
        public static void SetDefaultFont(this TextEdit textEdit)
        {
            textEdit.Properties.Appearance.Font = new Font("Segoe UI", 10.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            textEdit.Properties.AdvancedModeOptions.LabelAppearance.Font = new Font("Segoe UI", 9.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        }
    }
}
