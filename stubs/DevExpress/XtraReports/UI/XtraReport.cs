// Part of the DevExpress stand-in: a report shown plainly: its name over a grid of its data source's rows (hosted through CreatePreviewControl, or in a print preview).
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component, IDocumentSource
    {
        PrintingSystemBase printingSystem;

        public string Name { get; set; }
        public string DisplayName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }

        public PrintingSystemBase PrintingSystem { get { return printingSystem ?? (printingSystem = new PrintingSystemBase()); } }

        string Title { get { return DisplayName ?? Name ?? GetType().Name; } }

        /// <summary>The rows of DataSource (DataMember), one column per field.</summary>
        internal DataTable ReadRows()
        {
            var table = new DataTable(Title);
            if (DataSource == null) return table;
            var rows = ListBindingHelper.GetList(DataSource);
            if (!string.IsNullOrEmpty(DataMember)) rows = TypeDescriptor.GetProperties(rows)[DataMember]?.GetValue(rows);
            var fields = ListBindingHelper.GetListItemProperties(rows).Cast<PropertyDescriptor>().ToList();
            foreach (var f in fields) table.Columns.Add(f.Name, Nullable.GetUnderlyingType(f.PropertyType) ?? f.PropertyType).Caption = f.DisplayName;
            if (rows is IEnumerable list)
                foreach (var item in list)
                    table.Rows.Add(fields.Select(f => f.GetValue(item) ?? DBNull.Value).ToArray());
            return table;
        }

        /// <summary>A control with the report's title and its rows, for a report viewer to host.</summary>
        public Control CreatePreviewControl()
        {
            var panel = new Panel { Size = new Size(600, 400) };
            var grid = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersVisible = false, BackgroundColor = SystemColors.Window, DataSource = ReadRows()
            };
            var title = new Label { Text = Title, Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleLeft };
            title.Font = new Font(title.Font.FontFamily, 12f, FontStyle.Bold);
            panel.Controls.Add(grid);
            panel.Controls.Add(title);
            return panel;
        }

        /// <summary>Shows the report's rows in a print preview (as text where no printer is installed).</summary>
        public void ShowPreviewDialog()
        {
            var table = ReadRows();
            var headers = table.Columns.Cast<DataColumn>().Select(c => c.Caption).ToArray();
            var rows = table.Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(v => Convert.ToString(v)).ToArray()).ToList();
            PrintingSystem.ShowTablePreview(Title, headers, rows, null);
        }
    }
}
