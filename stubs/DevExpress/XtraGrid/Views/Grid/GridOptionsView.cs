// Part of the DevExpress stand-in: display settings of a grid view (ColumnAutoWidth and ShowFooter are honoured).
using System;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        internal Action Changed;
        bool columnAutoWidth = true, showFooter;
        public GridOptionsView() { ShowGroupPanel = true; }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; Changed?.Invoke(); } }
        public bool ShowFooter { get { return showFooter; } set { showFooter = value; Changed?.Invoke(); } }
        public bool ShowGroupPanel { get; set; }
        public bool ShowGroupPanelColumnsAsSingleRow { get; set; }
        public bool AllowHtmlDrawGroups { get; set; }
        public GridAnimationType AnimationType { get; set; }
        public GridBestFitMode BestFitMode { get; set; }
    }
}
