// Part of the DevExpress stand-in: page settings for printing, and a preview of a table of text (what grid views print).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystemBase : Component
    {
        public PrintingSystemBase() { PageSettings = new XtraPageSettingsBase(); }

        public XtraPageSettingsBase PageSettings { get; private set; }
        public Margins PageMargins { get { return PageSettings.Margins; } }

        /// <summary>A document that prints the table page after page, with the page settings.</summary>
        internal PrintDocument CreateTableDocument(string title, string[] headers, List<string[]> rows)
        {
            var doc = new PrintDocument { DocumentName = string.IsNullOrEmpty(title) ? "Grid" : title };
            doc.DefaultPageSettings.Landscape = PageSettings.Landscape;
            var m = PageSettings.Margins;
            doc.DefaultPageSettings.Margins = new Margins(m.Left, m.Right, m.Top, m.Bottom);
            int next = 0;
            // DevExpress prints the grid through its own printing system, but this stub draws a
            // plain text table. Each column's share of the page width is its longest text (header
            // or any cell), kept between 4 and 40 characters. For example, columns whose longest
            // texts have 2 and 60 characters get weights 4 and 40, so they take 4/44 and 40/44 of
            // the width.
            var weights = Enumerable.Range(0, headers.Length)
                .Select(i => (float)Math.Min(40, Math.Max(4, Math.Max(headers[i].Length, rows.Select(r => r[i].Length).DefaultIfEmpty(0).Max())))).ToArray();
            // Sets the row cursor back to zero, so a preview that renders the document again
            // starts from the first row.
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                var area = e.MarginBounds;
                using (var font = new Font(FontFamily.GenericSansSerif, 8f))
                using (var bold = new Font(font, FontStyle.Bold))
                using (var fmt = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                {
                    float lineH = font.GetHeight(e.Graphics) + 4, total = Math.Max(1f, weights.Sum()), y = area.Top;
                    Action<string[], Font> line = (cells, f) =>
                    {
                        float x = area.Left;
                        for (int i = 0; i < cells.Length; i++)
                        {
                            float w = area.Width * weights[i] / total;
                            e.Graphics.DrawString(cells[i], f, Brushes.Black, new RectangleF(x, y + 2, w - 4, lineH), fmt);
                            x += w;
                        }
                        y += lineH;
                        e.Graphics.DrawLine(Pens.Gray, area.Left, y, area.Right, y);
                    };
                    line(headers, bold);
                    while (next < rows.Count && y + lineH <= area.Bottom) line(rows[next++], font);
                    e.HasMorePages = next < rows.Count;
                }
            };
            return doc;
        }

        /// <summary>Shows the table in a print preview dialog; where printing is not available, as plain text in a dialog.</summary>
        internal void ShowTablePreview(string title, string[] headers, List<string[]> rows, IWin32Window owner)
        {
            try
            {
                if (PrinterSettings.InstalledPrinters.Count == 0) throw new InvalidPrinterException(new PrinterSettings());
                using (var doc = CreateTableDocument(title, headers, rows))
                using (var dlg = new PrintPreviewDialog { Document = doc, Width = 900, Height = 700, Text = doc.DocumentName })
                    dlg.ShowDialog(owner);
                return;
            }
            catch (Exception ex) when (ex is InvalidPrinterException || ex is System.ComponentModel.Win32Exception || ex is NotImplementedException || ex is ArgumentException || ex is NullReferenceException)
            {
                // no printer here (the preview needs one): fall back to the text preview below
            }
            var widths = Enumerable.Range(0, headers.Length).Select(i => Math.Min(40, Math.Max(headers[i].Length, rows.Select(r => r[i].Length).DefaultIfEmpty(0).Max()))).ToArray();
            Func<string[], string> fmtLine = cells => string.Join(" | ", cells.Select((c, i) => (c.Length > widths[i] ? c.Substring(0, widths[i]) : c).PadRight(widths[i])));
            var sb = new StringBuilder();
            sb.AppendLine(fmtLine(headers));
            sb.AppendLine(new string('-', widths.Sum() + 3 * Math.Max(0, widths.Length - 1)));
            foreach (var r in rows) sb.AppendLine(fmtLine(r));
            using (var form = new Form { Text = string.IsNullOrEmpty(title) ? "Visualizar impressão" : title, Width = 900, Height = 600, StartPosition = FormStartPosition.CenterParent })
            {
                var text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f), Text = sb.ToString() };
                form.Controls.Add(text);
                form.Shown += (s, e) => text.Select(0, 0);
                form.ShowDialog(owner);
            }
        }
    }
}
