// Part of the DevExpress stand-in: a dashboard data source over an object (a list, or a Type whose data DataLoading supplies).
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.DashboardCommon
{
    public class DashboardObjectDataSource : IDashboardDataSource
    {
        public DashboardObjectDataSource() { }
        internal DashboardObjectDataSource(XElement xml) { Xml = xml; }

        public string Name { get; set; }
        public string ComponentName { get; set; }
        /// <summary>The data: a list (IEnumerable, IListSource, ...) or the Type of its items.</summary>
        public object DataSource { get; set; }
        public string DataMember { get; set; }

        /// <summary>The fields of the data, as RebuildResultSchema read them.</summary>
        internal PropertyDescriptorCollection Schema { get; private set; }
        /// <summary>The rows Fill read.</summary>
        internal DataTable Result { get; private set; }
        /// <summary>The element this data source was read from, kept so saving gives it back.</summary>
        internal XElement Xml { get; }
        object schemaOf;

        /// <summary>Reads the fields of the data (or of the data's Type).</summary>
        public void RebuildResultSchema()
        {
            schemaOf = DataSource;
            var type = DataSource as Type;
            if (type != null)
            {
                var item = type.GetInterfaces().Concat(new[] { type })
                    .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(System.Collections.Generic.IEnumerable<>));
                Schema = TypeDescriptor.GetProperties(item != null ? item.GetGenericArguments()[0] : type);
            }
            else
                Schema = DataSource == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(Rows());
        }

        /// <summary>The list DataSource (or its DataMember) holds (Mono lacks ListBindingHelper's data member overloads).</summary>
        object Rows()
        {
            var list = ListBindingHelper.GetList(DataSource);
            return string.IsNullOrEmpty(DataMember) ? list : TypeDescriptor.GetProperties(list)[DataMember]?.GetValue(list);
        }

        /// <summary>Reads the rows of the data into a table (one column per field).</summary>
        public void Fill()
        {
            if (Schema == null || schemaOf != DataSource) RebuildResultSchema();
            var table = new DataTable(ComponentName ?? Name ?? "Data");
            foreach (PropertyDescriptor p in Schema)
                table.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            var list = DataSource == null || DataSource is Type ? null : Rows() as IEnumerable;
            if (list != null)
                foreach (var item in list)
                    table.Rows.Add(Schema.Cast<PropertyDescriptor>().Select(p => p.GetValue(item) ?? DBNull.Value).ToArray());
            Result = table;
        }
    }
}
