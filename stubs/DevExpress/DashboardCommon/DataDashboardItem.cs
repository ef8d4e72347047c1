// Part of the DevExpress stand-in: a dashboard item that shows data of a data source.
using System.Xml.Linq;

namespace DevExpress.DashboardCommon
{
    public class DataDashboardItem : DashboardItem
    {
        internal DataDashboardItem(XElement xml) : base(xml)
        {
            DataMember = (string)xml.Attribute("DataMember");
        }

        public IDashboardDataSource DataSource { get; set; }
        public string DataMember { get; set; }

        public void SetDataSource(IDashboardDataSource dataSource, string dataMember)
        {
            DataSource = dataSource;
            DataMember = dataMember;
        }

        internal override void Save()
        {
            base.Save();
            Xml.SetAttributeValue("DataSource", DataSource?.ComponentName);
            Xml.SetAttributeValue("DataMember", string.IsNullOrEmpty(DataMember) ? null : DataMember);
        }
    }
}
