/*
 * A DateTimeOffsetEdit, so its value carries an offset, set up like the other editors with a flat
 * border, advanced mode off and the default font. It switches to the default appearance at layout
 * outside the designer, and its lost-focus override only forwards to the base class.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using System;
using Winforms.CustomControls.Extensions;

namespace Winforms.CustomControls
{
    public class DateTimeEditCustom : DateTimeOffsetEdit, ICustomControl
    {
        public DateTimeEditCustom()
        {
            BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.Properties.UseAdvancedMode = DefaultBoolean.False;
            this.Properties.AdvancedModeOptions.Label = nameof(DateTimeEditCustom);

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
            base.OnLostFocus(e);
        }
    }
}
