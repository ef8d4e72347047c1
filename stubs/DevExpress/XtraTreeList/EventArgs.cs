// Part of the DevExpress stand-in: event arguments and handlers of the tree list.
using System;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; private set; }
        public TreeListNode Node { get; private set; }
    }

    public delegate void NodeChangedEventHandler(object sender, NodeChangedEventArgs e);
    public class NodeChangedEventArgs : EventArgs
    {
        public NodeChangedEventArgs(TreeListNode node, NodeChangeTypeEnum changeType) { Node = node; ChangeType = changeType; }
        public TreeListNode Node { get; private set; }
        public NodeChangeTypeEnum ChangeType { get; private set; }
    }

    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
    /// <summary>Lets the code change the text of a node's cell before it is drawn.</summary>
    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, object cellValue, string cellText)
        {
            Node = node; Column = column; CellValue = cellValue; CellText = cellText;
        }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string CellText { get; set; }
        public bool Handled { get; set; }
    }
}
