// Part of the DevExpress stand-in: what every grid view has: its GridControl, the control it draws in, print and export.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        Panel host;
        Label loading;
        bool initializing;

        public string Name { get; set; }
        public GridControl GridControl { get; set; }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event EventHandler DataSourceChanged;
        public event PrintInitializeEventHandler PrintInitialize;

        /// <summary>The panel the view draws in (placed in its GridControl, or in a master view's detail area).</summary>
        internal Control ViewControl
        {
            get
            {
                if (host == null)
                {
                    host = new Panel { Dock = DockStyle.Fill };
                    BuildControl(host);
                }
                return host;
            }
        }

        internal abstract void BuildControl(Panel host);
        internal abstract void SetDataSource(object dataSource);
        public abstract void RefreshData();

        /// <summary>Columns or settings changed: show them again.</summary>
        internal abstract void LayoutChanged();

        /// <summary>Headers and the display text of every row, for printing and export.</summary>
        internal abstract void GetTable(out string[] headers, out List<string[]> rows);

        internal abstract Control FocusTarget { get; }

        internal bool IsInitializing { get { return initializing || (GridControl != null && GridControl.IsInitializing); } }

        void ISupportInitialize.BeginInit() { initializing = true; }
        void ISupportInitialize.EndInit() { initializing = false; LayoutChanged(); }

        public bool Focus()
        {
            var c = FocusTarget;
            return c != null && c.Focus();
        }

        public void ShowLoadingPanel()
        {
            if (loading == null)
            {
                loading = new Label { Text = "Carregando...", TextAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, BackColor = SystemColors.Window };
                ViewControl.Controls.Add(loading);
            }
            loading.Visible = true;
            loading.BringToFront();
        }

        public void HideLoadingPanel()
        {
            if (loading != null) loading.Visible = false;
        }

        internal void RaiseClick(EventArgs e)
        {
            Click?.Invoke(this, e);
            if (GridControl != null) GridControl.RaiseClick(e);
        }

        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }

        internal void RaiseKeyDown(KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
            if (!e.Handled && GridControl != null) GridControl.RaiseKeyDown(e);
        }

        internal void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>Shows the rows in a print preview (a table of the visible columns), after PrintInitialize set the page.</summary>
        public void ShowPrintPreview()
        {
            var ps = new PrintingSystemBase();
            PrintInitialize?.Invoke(this, new PrintInitializeEventArgs(ps));
            string[] headers; List<string[]> rows;
            GetTable(out headers, out rows);
            ps.ShowTablePreview(Name, headers, rows, GridControl != null ? GridControl.FindForm() : null);
        }

        public void ExportToCsv(string filePath) { WriteText(filePath); }

        // The stand-in writes the same delimited text (the CSV export) for XLSX and PDF: no spreadsheet or PDF writer is at hand.
        public void ExportToXlsx(string filePath) { WriteText(filePath); }
        public void ExportToPdf(string filePath) { WriteText(filePath); }

        void WriteText(string filePath)
        {
            string[] headers; List<string[]> rows;
            GetTable(out headers, out rows);
            string sep = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
            Func<string, string> quote = s => s.IndexOfAny((sep + "\"\r\n").ToCharArray()) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
            var sb = new StringBuilder();
            sb.AppendLine(string.Join(sep, headers.Select(quote)));
            foreach (var r in rows) sb.AppendLine(string.Join(sep, r.Select(quote)));
            File.WriteAllText(filePath, sb.ToString(), Encoding.UTF8);
        }
    }
}
