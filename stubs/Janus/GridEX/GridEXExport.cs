// Stand-in for Janus.Windows.GridEX.Export.GridEXExporter and Janus.Windows.GridEX.GridEXPrintDocument
// (Janus GridEX export and printing): an Excel 2003 SpreadsheetML workbook and a plain printed
// table of the grid's shown columns and rows.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Janus.Windows.GridEX.Export
{
    public class GridEXExporter : Component
    {
        const string SpreadsheetNs = "urn:schemas-microsoft-com:office:spreadsheet";

        public GridEXExporter() { }
        public GridEXExporter(IContainer container) { container.Add(this); }

        public GridEX GridEX { get; set; }

        /// <summary>Writes the root grid's shown columns (captions as header) and rows; the stream stays open.</summary>
        public void Export(Stream stream)
        {
            DataGridView grid = GridEX.RootGrid;
            var columns = GridEX.ShownColumns(grid);
            var settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false), CloseOutput = false };
            using (XmlWriter w = XmlWriter.Create(stream, settings))
            {
                w.WriteStartDocument();
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("", "Workbook", SpreadsheetNs);
                w.WriteAttributeString("xmlns", "ss", null, SpreadsheetNs);
                w.WriteStartElement("", "Worksheet", SpreadsheetNs);
                w.WriteAttributeString("ss", "Name", SpreadsheetNs, GridEX.RootTable == null ? "Sheet1" : GridEX.RootTable.Caption);
                w.WriteStartElement("", "Table", SpreadsheetNs);
                w.WriteStartElement("", "Row", SpreadsheetNs);
                foreach (DataGridViewColumn c in columns) WriteCell(w, "String", c.HeaderText);
                w.WriteEndElement();
                foreach (DataGridViewRow row in GridEX.ShownRows(grid))
                {
                    w.WriteStartElement("", "Row", SpreadsheetNs);
                    foreach (DataGridViewColumn c in columns) WriteValue(w, row.Cells[c.Index].Value);
                    w.WriteEndElement();
                }
                w.WriteEndDocument();
            }
        }

        static void WriteValue(XmlWriter w, object value)
        {
            if (value == null || value is DBNull) { w.WriteElementString("", "Cell", SpreadsheetNs, ""); return; }
            if (value is DateTime) WriteCell(w, "String", ((DateTime)value).ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture));
            else if (value is bool) WriteCell(w, "String", (bool)value ? "Ναι" : "Όχι");
            else if (value is int || value is long || value is short || value is byte || value is decimal || value is double || value is float)
                WriteCell(w, "Number", Convert.ToString(value, CultureInfo.InvariantCulture));
            else WriteCell(w, "String", Convert.ToString(value));
        }

        static void WriteCell(XmlWriter w, string type, string text)
        {
            w.WriteStartElement("", "Cell", SpreadsheetNs);
            w.WriteStartElement("", "Data", SpreadsheetNs);
            w.WriteAttributeString("ss", "Type", SpreadsheetNs, type);
            w.WriteString(text);
            w.WriteEndElement();
            w.WriteEndElement();
        }
    }
}

namespace Janus.Windows.GridEX
{
    public class GridEXPrintDocument : PrintDocument
    {
        int nextRow;

        public GridEX GridEX { get; set; }
        /// <summary>
        /// Stored only; this stub never reads it when printing, whereas Janus uses it to swap
        /// system colors for printable ones.
        /// </summary>
        public bool TranslateSystemColors { get; set; }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            nextRow = 0;
            base.OnBeginPrint(e);
        }

        /// <summary>Prints the document name, the header captions and as many shown rows as fit.</summary>
        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            Rectangle area = e.MarginBounds;
            DataGridView grid = GridEX.RootGrid;
            var columns = GridEX.ShownColumns(grid);
            var rows = GridEX.ShownRows(grid);
            using (var font = new Font(FontFamily.GenericSansSerif, 9f))
            using (var bold = new Font(font, FontStyle.Bold))
            using (var titleFont = new Font(FontFamily.GenericSansSerif, 14f, FontStyle.Bold))
            using (var format = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter, LineAlignment = StringAlignment.Center })
            {
                Graphics g = e.Graphics;
                Janus.Windows.Common.Printing.UsePoints(g);
                float y = area.Top;
                g.DrawString(DocumentName, titleFont, Brushes.Black, area.Left, y);
                y += titleFont.GetHeight(g) * 1.5f;
                float rowHeight = font.GetHeight(g) + 6;
                float total = Math.Max(1, columns.Sum(c => c.Width));
                float[] widths = columns.Select(c => c.Width * area.Width / total).ToArray();
                DrawRow(g, columns.Select(c => c.HeaderText).ToArray(), widths, area.Left, y, rowHeight, bold, format);
                y += rowHeight;
                g.DrawLine(Pens.Black, area.Left, y, area.Right, y);
                while (nextRow < rows.Count && y + rowHeight <= area.Bottom)
                {
                    DataGridViewRow row = rows[nextRow++];
                    DrawRow(g, columns.Select(c => CellText(row.Cells[c.Index])).ToArray(), widths, area.Left, y, rowHeight, font, format);
                    y += rowHeight;
                    g.DrawLine(Pens.LightGray, area.Left, y, area.Right, y);
                }
                e.HasMorePages = nextRow < rows.Count;
            }
        }

        static string CellText(DataGridViewCell cell)
        {
            if (cell.Value is bool) return (bool)cell.Value ? "Ναι" : "Όχι";
            return Convert.ToString(cell.FormattedValue);
        }

        static void DrawRow(Graphics g, string[] texts, float[] widths, float x, float y, float height, Font font, StringFormat format)
        {
            for (int i = 0; i < texts.Length; i++)
            {
                g.DrawString(texts[i], font, Brushes.Black, new RectangleF(x + 2, y, widths[i] - 4, height), format);
                x += widths[i];
            }
        }
    }
}
