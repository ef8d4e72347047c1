// Part of the DevExpress stand-in: the designer's list of links; each one added becomes a link of its owner.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class LinksInfo : IEnumerable<LinkPersistInfo>
    {
        readonly List<LinkPersistInfo> list = new List<LinkPersistInfo>();
        readonly BarItemLinkCollection links;

        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }

        public int Count { get { return list.Count; } }
        public LinkPersistInfo this[int index] { get { return list[index]; } }

        public void Add(LinkPersistInfo info)
        {
            list.Add(info);
            if (info.Item != null) links.Add(info.Item, info.BeginGroup, info.KeyTip, "", info.Visible);
        }

        public void AddRange(LinkPersistInfo[] infos) { foreach (LinkPersistInfo i in infos) Add(i); }

        public IEnumerator<LinkPersistInfo> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}
