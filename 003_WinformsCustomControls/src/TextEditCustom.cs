/*
 * The base text editor that CelularEditCustom, MoedaEditCustom and SenhaEditCustom derive from. It
 * has a flat border, advanced mode off and the default font, takes the default appearance at
 * layout outside the designer, and runs a length check when focus leaves.
 */
using DevExpress.XtraEditors;
using System;
using Winforms.CustomControls.Extensions;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Extensions;
using System.Windows.Forms;

namespace Winforms.CustomControls
{
    public class TextEditCustom : TextEdit, ICustomControl
    {
        public TextEditCustom()
        {
            BorderStyle = BorderStyles.Flat;
            this.Properties.UseAdvancedMode = DefaultBoolean.False;
            this.Properties.AdvancedModeOptions.Label = nameof(TextEditCustom);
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
            // Text length counts every character; with MinLength 3, "ab" shows the error border,
            // "abc" restores the default, and MinLength 0 or less disables the check.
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
