// Part of the DevExpress stand-in: how rows are selected (multi-select, check box selector bound to a field).
using System;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsSelection
    {
        internal Action Changed;
        bool multiSelect;
        GridMultiSelectMode multiSelectMode;
        string checkBoxSelectorField = "";
        int checkBoxSelectorColumnWidth;
        DefaultBoolean showInHeader = DefaultBoolean.Default;

        public GridOptionsSelection()
        {
            EnableAppearanceFocusedCell = EnableAppearanceHideSelection = true;
            EnableAppearanceHotTrackedRow = ShowCheckBoxSelectorInGroupRow = DefaultBoolean.Default;
        }

        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Changed?.Invoke(); } }
        public GridMultiSelectMode MultiSelectMode { get { return multiSelectMode; } set { multiSelectMode = value; Changed?.Invoke(); } }
        public string CheckBoxSelectorField { get { return checkBoxSelectorField; } set { checkBoxSelectorField = value ?? ""; Changed?.Invoke(); } }
        public int CheckBoxSelectorColumnWidth { get { return checkBoxSelectorColumnWidth; } set { checkBoxSelectorColumnWidth = value; Changed?.Invoke(); } }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get { return showInHeader; } set { showInHeader = value; Changed?.Invoke(); } }
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool EnableAppearanceHideSelection { get; set; }
        public DefaultBoolean EnableAppearanceHotTrackedRow { get; set; }
        public bool UseIndicatorForSelection { get; set; }
    }
}
