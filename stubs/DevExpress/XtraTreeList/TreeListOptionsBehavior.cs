// Part of the DevExpress stand-in: whether a tree list's cells can be edited.
using System;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        internal Action Changed;
        bool editable = true;
        public bool Editable { get { return editable; } set { editable = value; Changed?.Invoke(); } }
    }
}
