// Part of the DevExpress stand-in: event arguments and handlers of the column views.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle; Column = column; Value = value;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
    /// <summary>Asks the code for an unbound column's value (IsGetData) or hands it the edited one (IsSetData).</summary>
    public class CustomColumnDataEventArgs : EventArgs
    {
        /// <summary>
        /// The stub gives the row object but no ListSourceRowIndex, which the DevExpress arguments
        /// for this event also carry.
        /// </summary>
        public CustomColumnDataEventArgs(GridColumn column, object row, object value, bool isGetData)
        {
            Column = column; Row = row; Value = value; IsGetData = isGetData;
        }
        public GridColumn Column { get; private set; }
        public object Row { get; private set; }
        public object Value { get; set; }
        public bool IsGetData { get; private set; }
        public bool IsSetData { get { return !IsGetData; } }
    }

    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);
    /// <summary>Lets the code compare two rows of a column with SortMode Custom; Result is for ascending order.</summary>
    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column, object rowObject1, object rowObject2, object value1, object value2)
        {
            Column = column; RowObject1 = rowObject1; RowObject2 = rowObject2; Value1 = value1; Value2 = value2;
        }
        public GridColumn Column { get; private set; }
        public object RowObject1 { get; private set; }
        public object RowObject2 { get; private set; }
        public object Value1 { get; private set; }
        public object Value2 { get; private set; }
        public bool Handled { get; set; }
        public int Result { get; set; }
    }

    public delegate void CustomDrawEventHandler(object sender, CustomDrawEventArgs e);
    /// <summary>
    /// This stub has no Handled flag. A handler therefore cannot stop the default drawing, as it
    /// can in DevExpress by setting Handled.
    /// </summary>
    public class CustomDrawEventArgs : EventArgs
    {
        public CustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance)
        {
            Graphics = graphics; Bounds = bounds; Appearance = appearance;
        }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void PrintInitializeEventHandler(object sender, PrintInitializeEventArgs e);
    public class PrintInitializeEventArgs : EventArgs
    {
        public PrintInitializeEventArgs(PrintingSystemBase printingSystem) { PrintingSystem = printingSystem; }
        public PrintingSystemBase PrintingSystem { get; private set; }
    }
}
