// Part of the DevExpress stand-in: puts an AppearanceObject's settings on a control.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    internal static class AppearanceApplier
    {
        /// <summary>Applies the used settings now and each time they change.</summary>
        public static void Bind(AppearanceObject appearance, Control control)
        {
            appearance.Changed += (s, e) => Apply(appearance, control);
        }

        public static void Apply(AppearanceObject a, Control c)
        {
            if (a.Options.UseFont || a.FontSizeDelta != 0 || a.FontStyleDelta != 0) c.Font = a.GetFont();
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) c.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
        }
    }
}
