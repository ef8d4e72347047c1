// Part of the DevExpress stand-in: a dashboard: title, data sources and items, read from and saved to its XML (everything else in the XML is kept as it was).
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;

namespace DevExpress.DashboardCommon
{
    public class Dashboard : Component
    {
        static readonly string[] LayoutOnlyItems = { "Group", "TabContainer", "TabPage", "Image" };

        XElement xml = new XElement("Dashboard");

        public Dashboard() { Title = new DashboardTitle { Text = "Dashboard" }; }

        public DashboardTitle Title { get; }
        public List<IDashboardDataSource> DataSources { get; } = new List<IDashboardDataSource>();
        public List<DashboardItem> Items { get; } = new List<DashboardItem>();
        public bool EnableAutomaticUpdates { get; set; }

        public void LoadFromXDocument(XDocument document)
        {
            xml = new XElement(document.Root);
            Title.Text = (string)xml.Element("Title")?.Attribute("Text");
            DataSources.Clear();
            foreach (var e in xml.Element("DataSources")?.Elements() ?? Enumerable.Empty<XElement>())
                DataSources.Add(e.Name == "ObjectDataSource"
                    ? new DashboardObjectDataSource(e) { Name = (string)e.Attribute("Name"), ComponentName = (string)e.Attribute("ComponentName"), DataMember = (string)e.Attribute("DataMember") }
                    : (IDashboardDataSource)new XmlDataSource(e));
            Items.Clear();
            foreach (var e in xml.Element("Items")?.Elements() ?? Enumerable.Empty<XElement>())
            {
                // In this stub, group, tab and image elements become plain DashboardItem objects
                // and every other element becomes a DataDashboardItem. DevExpress instead gives
                // each item kind its own class, such as GridDashboardItem or ChartDashboardItem.
                if (LayoutOnlyItems.Contains(e.Name.LocalName)) { Items.Add(new DashboardItem(e)); continue; }
                var item = new DataDashboardItem(e);
                string source = (string)e.Attribute("DataSource");
                item.DataSource = DataSources.FirstOrDefault(d => d.ComponentName == source);
                Items.Add(item);
            }
        }

        public XDocument SaveToXDocument()
        {
            var root = new XElement(xml);
            var title = root.Element("Title");
            if (title == null) root.AddFirst(title = new XElement("Title"));
            title.SetAttributeValue("Text", Title.Text);
            Replace(root, "DataSources", DataSources.Select(SaveDataSource));
            Replace(root, "Items", Items.Select(i => { i.Save(); return new XElement(i.Xml); }));
            return new XDocument(new XDeclaration("1.0", "utf-8", null), root);
        }

        public void LoadFromXml(string path) { LoadFromXDocument(XDocument.Load(path)); }

        public void SaveToXml(string path) { SaveToXDocument().Save(path); }

        static void Replace(XElement root, string name, IEnumerable<XElement> children)
        {
            var list = children.ToList();
            var old = root.Element(name);
            var element = list.Count > 0 ? new XElement(name, list) : null;
            if (old != null) old.ReplaceWith(element);
            else if (element != null) root.Add(element);
        }

        static XElement SaveDataSource(IDashboardDataSource source)
        {
            var xmlSource = source as XmlDataSource;
            if (xmlSource != null) return new XElement(xmlSource.Xml);
            var objectSource = source as DashboardObjectDataSource;
            var e = objectSource?.Xml != null ? new XElement(objectSource.Xml) : new XElement("ObjectDataSource");
            e.SetAttributeValue("Name", source.Name);
            e.SetAttributeValue("ComponentName", source.ComponentName);
            e.SetAttributeValue("DataMember", string.IsNullOrEmpty(objectSource?.DataMember) ? null : objectSource.DataMember);
            return e;
        }

        /// <summary>A data source of a kind the stand-in does not read (SQL, Excel…): kept as its XML.</summary>
        class XmlDataSource : IDashboardDataSource
        {
            public XmlDataSource(XElement xml)
            {
                Xml = xml;
                Name = (string)xml.Attribute("Name");
                ComponentName = (string)xml.Attribute("ComponentName");
            }
            public XElement Xml { get; }
            public string Name { get; set; }
            public string ComponentName { get; set; }
        }
    }
}
