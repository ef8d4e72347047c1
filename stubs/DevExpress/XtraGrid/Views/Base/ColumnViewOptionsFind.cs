// Part of the DevExpress stand-in: the find panel of a view: shown when AllowFindPanel and FindMode Always; it filters the rows.
using System;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsFind
    {
        internal Action Changed;
        bool allowFindPanel = true;
        FindMode findMode;
        public ColumnViewOptionsFind() { FindNullPrompt = ""; ShowCloseButton = true; }
        public bool AllowFindPanel { get { return allowFindPanel; } set { allowFindPanel = value; Changed?.Invoke(); } }
        public FindMode FindMode { get { return findMode; } set { findMode = value; Changed?.Invoke(); } }
        public FilterCondition Condition { get; set; }
        public string FindNullPrompt { get; set; }
        public bool SearchInPreview { get; set; }
        public bool ShowCloseButton { get; set; }
    }
}
