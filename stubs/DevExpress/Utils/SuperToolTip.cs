// Part of the DevExpress stand-in: a tooltip made of items.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();

        /// <summary>The items' texts, one a line.</summary>
        public override string ToString() { return string.Join("\n", Items.Select(i => i.Text)); }
    }
}
