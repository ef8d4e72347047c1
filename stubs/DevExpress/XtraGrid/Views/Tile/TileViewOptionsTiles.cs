// Part of the DevExpress stand-in: tile size, spacing and padding of a tile view.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileViewOptionsTiles
    {
        internal Action Changed;
        Size itemSize = new Size(248, 120);
        int indentBetweenItems = 10;
        Padding padding = new Padding(10);
        public Size ItemSize { get { return itemSize; } set { itemSize = value; Changed?.Invoke(); } }
        public int IndentBetweenItems { get { return indentBetweenItems; } set { indentBetweenItems = value; Changed?.Invoke(); } }
        public Padding Padding { get { return padding; } set { padding = value; Changed?.Invoke(); } }
        /// <summary>
        /// These properties below are only stored; unlike DevExpress, setting them here does not
        /// redo the tile layout.
        /// </summary>
        public int IndentBetweenGroups { get; set; }
        public Padding GroupTextPadding { get; set; }
        public TileViewLayoutMode LayoutMode { get; set; }
        public Orientation Orientation { get; set; }
        public int RowCount { get; set; }
    }
}
