// Part of the DevExpress stand-in: the root of a GridControl's levels.
namespace DevExpress.XtraGrid
{
    public class GridLevelTree : GridLevelNode
    {
    }
}
