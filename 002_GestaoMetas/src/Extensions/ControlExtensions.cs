/*
 * Recursively enumerates all descendants of a control, not including the control itself. Each
 * child's own descendants come before the direct children.
 */
#region

using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace GestaoMetas.Extensions
{
    public static class ControlExtensions
    {
        public static IEnumerable<Control> GetChild(this Control control)
        {
            IEnumerable<Control> controls = control.Controls.Cast<Control>();

            // For a form with panel P holding button B, this yields B and then P. It is lazy, so
            // the tree is walked only when enumerated.
            return controls.SelectMany(c => c.GetChild()).Concat(controls);
        }
    }
}
