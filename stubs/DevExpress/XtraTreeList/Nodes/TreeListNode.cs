// Part of the DevExpress stand-in: a node of a tree list: a record of its data source, at a level, with child nodes.
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        readonly List<TreeListNode> nodes = new List<TreeListNode>();
        internal readonly object Record;
        bool expanded;

        internal TreeListNode(TreeList treeList, object record, TreeListNode parent)
        {
            TreeList = treeList; Record = record; ParentNode = parent;
            Level = parent == null ? 0 : parent.Level + 1;
        }

        internal TreeList TreeList { get; private set; }
        public TreeListNode ParentNode { get; private set; }
        public int Level { get; private set; }
        public bool HasChildren { get { return nodes.Count > 0; } }
        internal List<TreeListNode> ChildList { get { return nodes; } }

        public bool Expanded
        {
            get { return expanded; }
            set { if (expanded != value) { expanded = value; TreeList.NodeExpandedChanged(this); } }
        }

        internal void SetExpanded(bool value) { expanded = value; }
    }
}
