// Part of the DevExpress stand-in: child levels of a level.
using System.Collections.ObjectModel;

namespace DevExpress.XtraGrid
{
    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
    }
}
