// Part of the DevExpress stand-in: an item of a dashboard (read from and written back to its XML element).
using System.Xml.Linq;

namespace DevExpress.DashboardCommon
{
    public class DashboardItem
    {
        internal DashboardItem(XElement xml)
        {
            Xml = xml;
            ComponentName = (string)xml.Attribute("ComponentName");
            Name = (string)xml.Attribute("Name");
        }

        public string ComponentName { get; set; }
        public string Name { get; set; }

        /// <summary>The element this item was read from (its kind is the element name: Grid, Chart, Pie…).</summary>
        internal XElement Xml { get; }

        internal virtual void Save()
        {
            Xml.SetAttributeValue("ComponentName", ComponentName);
            Xml.SetAttributeValue("Name", Name);
        }
    }
}
