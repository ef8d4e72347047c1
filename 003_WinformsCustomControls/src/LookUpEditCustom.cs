/*
 * A DevExpress lookup editor with a flat border, advanced mode off and the default font that,
 * outside the designer, blocks typing at layout time, and that can fill its list from an enum
 * type.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Linq;
using Winforms.CustomControls.Extensions;

namespace Winforms.CustomControls
{
    public class LookUpEditCustom : LookUpEdit, ICustomControl
    {
        public LookUpEditCustom()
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

                this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            }

            base.InitLayout();
        }

        public void AddEnum(Type enumSource)
        {
            // Each member shows its DescriptionAttribute text or, lacking one, its name, and items
            // are sorted by underlying value before insertion; two names with the same value give
            // equal keys, which ToDictionary rejects with an exception.
            var dict = Enum.GetValues(enumSource)
                .Cast<Enum>()
                .Select(value => new
                {
                    Description = (Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()), typeof(DescriptionAttribute)) as DescriptionAttribute)?.Description ?? value.ToString(),
                    value
                })
                .OrderBy(item => item.value)
                .ToDictionary(k => k.value, v => v.Description);

            // Key binds the enum value, Value the shown text.
            this.Properties.DataSource = dict;
            this.Properties.DisplayMember = "Value";
            this.Properties.ValueMember = "Key";
        }

    }
}
