// Stands in for ComponentOne C1Report (C1.C1Report.dll): a plain stand-in, not a report engine.
// Load reads a report of the stand-in's own XML format (PetPlannerReports.xml, described there). Every
// output (HTML, RTF, a minimal hand-written PDF, and Document for printing) gets the same list of lines:
// the title, the header fields (with the company data subreport), then the recordset's rows sorted,
// with year/month group headers and subtotals, and a grand total. A hidden field or section prints nothing.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace C1.C1Report
{
    /// <summary>
    /// This stub has only these three formats, while C1Report's FileFormatEnum has more, such as
    /// Text and Excel.
    /// </summary>
    public enum FileFormatEnum { HTML, PDF, RTF }

    public enum PictureScaleEnum { Clip, Stretch, Scale, Tile }

    public class ReportInfo
    {
        public string Title { get; set; }
    }

    public class DataSource
    {
        /// <summary>A DataTable (typed or not); the stand-in reads its rows.</summary>
        public object Recordset { get; set; }
    }

    public class Field
    {
        internal string Name, Section, Column, Format, Caption;
        internal bool Picture;
        internal float Width;
        internal Dictionary<string, string> Values = new Dictionary<string, string>();

        public string Text { get; set; }
        public bool Visible { get; set; }
        /// <summary>
        /// CanShrink is stored but never read in this stub. In C1Report it lets a field shrink when
        /// its content needs less room.
        /// </summary>
        public bool CanShrink { get; set; }
        public PictureScaleEnum PictureScale { get; set; }
        public C1Report Subreport { get; internal set; }
    }

    public class Section
    {
        internal string Name;
        public bool Visible { get; set; }
    }

    public class FieldCollection
    {
        internal readonly List<Field> List = new List<Field>();
        public Field this[string name] { get { return Found(List.Find(f => f.Name == name), "field", name); } }
        public bool Contains(string name) { return List.Exists(f => f.Name == name); }

        internal static T Found<T>(T item, string kind, string name) where T : class
        {
            if (item == null) throw new ArgumentException("The report has no " + kind + " named '" + name + "'.");
            return item;
        }
    }

    public class SectionCollection
    {
        internal readonly List<Section> List = new List<Section>();
        public Section this[string name] { get { return FieldCollection.Found(List.Find(s => s.Name == name), "section", name); } }
    }

    internal class ReportGroup
    {
        internal string GroupBy, Period, HeaderText, FooterText;
        internal Section Header, Footer;
    }

    internal class ReportLine
    {
        internal string[] Cells;
        internal float[] Widths;   // null: one cell across the page
        internal float Size = 9;
        internal bool Bold, Row;   // Row: part of the body table (HTML)
        internal Image Picture;
        internal float PicW, PicH; // points

        internal float Height { get { return Picture != null ? PicH + 4 : Size * 1.4f; } }
    }

    public class C1Report
    {
        private string sort, sum, totalText;
        private List<ReportGroup> groups = new List<ReportGroup>();
        private List<ReportLine> printLines;
        private int printIndex;

        public C1Report()
        {
            ReportName = "";
            ReportInfo = new ReportInfo { Title = "" };
            DataSource = new DataSource();
            Fields = new FieldCollection();
            Sections = new SectionCollection();
            Document = new PrintDocument();
            Document.BeginPrint += delegate { printLines = BuildLines(); printIndex = 0; Document.DocumentName = ReportName; };
            Document.PrintPage += PrintPage;
        }

        public string ReportName { get; set; }
        public ReportInfo ReportInfo { get; private set; }
        public DataSource DataSource { get; private set; }
        public FieldCollection Fields { get; private set; }
        public SectionCollection Sections { get; private set; }
        /// <summary>Prints the report's lines; kept across loads (its PrinterSettings are set by the caller).</summary>
        public PrintDocument Document { get; private set; }

        /// <summary>Loads the report named reportName from the definition file, replacing any previous definition and state.</summary>
        public void Load(string file, string reportName)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            Load(doc, reportName);
        }

        private void Load(XmlDocument doc, string reportName)
        {
            XmlElement def = null;
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                if (node is XmlElement && node.Name == "Report" && ((XmlElement)node).GetAttribute("Name") == reportName) def = (XmlElement)node;
            if (def == null) throw new ArgumentException("The report definition has no report named '" + reportName + "'.");

            ReportName = reportName;
            ReportInfo = new ReportInfo { Title = def.GetAttribute("Title") };
            DataSource = new DataSource();
            Fields = new FieldCollection();
            Sections = new SectionCollection();
            groups = new List<ReportGroup>();
            sort = def.GetAttribute("Sort");
            sum = def.GetAttribute("Sum");
            totalText = def.GetAttribute("TotalText");
            AddSection("Header"); AddSection("Detail"); AddSection("Footer");

            foreach (XmlNode node in def.ChildNodes)
            {
                XmlElement e = node as XmlElement;
                if (e == null) continue;
                if (e.Name == "Group")
                {
                    groups.Add(new ReportGroup
                    {
                        GroupBy = e.GetAttribute("GroupBy"), Period = e.GetAttribute("Period"),
                        Header = AddSection(e.GetAttribute("Header")), HeaderText = e.GetAttribute("HeaderText"),
                        Footer = AddSection(e.GetAttribute("Footer")), FooterText = e.GetAttribute("FooterText")
                    });
                }
                else if (e.Name == "Field")
                {
                    float width;
                    Field field = new Field
                    {
                        Name = e.GetAttribute("Name"), Section = e.HasAttribute("Section") ? e.GetAttribute("Section") : "Detail",
                        Text = e.GetAttribute("Text"), Column = e.GetAttribute("Column"), Format = e.GetAttribute("Format"),
                        Caption = e.GetAttribute("Caption"), Picture = e.GetAttribute("Picture") == "true",
                        Visible = e.GetAttribute("Visible") != "false", PictureScale = PictureScaleEnum.Scale,
                        Width = float.TryParse(e.GetAttribute("Width"), NumberStyles.Float, CultureInfo.InvariantCulture, out width) ? width : 80
                    };
                    foreach (string pair in e.GetAttribute("Values").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        int i = pair.IndexOf('=');
                        if (i > 0) field.Values[pair.Substring(0, i)] = pair.Substring(i + 1);
                    }
                    if (e.GetAttribute("Subreport") != "")
                    {
                        field.Subreport = new C1Report();
                        field.Subreport.Load(doc, e.GetAttribute("Subreport"));
                    }
                    Fields.List.Add(field);
                }
            }
        }

        private Section AddSection(string name)
        {
            Section section = new Section { Name = name, Visible = true };
            if (name != "") Sections.List.Add(section);
            return section;
        }

        public void RenderToFile(string file, FileFormatEnum format)
        {
            List<ReportLine> lines = BuildLines();
            if (format == FileFormatEnum.HTML) File.WriteAllText(file, Html(lines), new UTF8Encoding(false));
            else if (format == FileFormatEnum.RTF) File.WriteAllText(file, Rtf(lines), Encoding.ASCII);
            else File.WriteAllBytes(file, Pdf(lines));
        }

        // ---- the lines every output shows ----

        private List<ReportLine> BuildLines()
        {
            List<ReportLine> lines = new List<ReportLine>();
            lines.Add(new ReportLine { Cells = new[] { ReportInfo.Title }, Size = 14, Bold = true });
            foreach (Field f in Fields.List)
            {
                // The Header section's own Visible flag is never checked here, so visible header
                // fields print even when that section is hidden. In C1Report, a hidden section
                // shows none of its fields.
                if (f.Section != "Header" || !f.Visible) continue;
                if (f.Subreport != null) f.Subreport.AddSubreportLines(lines);
                else lines.Add(new ReportLine { Cells = new[] { f.Text }, Size = 10 });
            }

            DataTable table = DataSource.Recordset as DataTable;
            if (table == null) return lines;
            DataRow[] rows = table.Select("", sort);
            List<Field> detail = Fields.List.FindAll(f => f.Section == "Detail" && f.Visible);
            bool showDetail = Sections["Detail"].Visible && detail.Count > 0;
            float[] widths = detail.ConvertAll(f => f.Width).ToArray();
            if (showDetail)
                lines.Add(new ReportLine { Cells = detail.ConvertAll(f => f.Caption).ToArray(), Widths = widths, Size = 8, Bold = true, Row = true });

            string[] keys = new string[groups.Count];
            decimal[] sums = new decimal[groups.Count];
            decimal total = 0;
            for (int r = 0; r <= rows.Length; r++)
            {
                // The outermost group whose value changes here: its footers close and its headers open.
                int changed = r == rows.Length ? 0 : groups.Count;
                for (int g = 0; g < groups.Count && r < rows.Length; g++)
                    if (r == 0 || GroupKey(rows[r], groups[g]) != keys[g]) { changed = g; break; }
                for (int g = groups.Count - 1; g >= changed && r > 0; g--)
                    if (groups[g].Footer.Visible) lines.Add(RowLine(string.Format(groups[g].FooterText, keys[g], sums[g].ToString("N2")), 9));
                if (r == rows.Length) break;
                for (int g = changed; g < groups.Count; g++)
                {
                    keys[g] = GroupKey(rows[r], groups[g]);
                    sums[g] = 0;
                    if (groups[g].Header.Visible) lines.Add(RowLine(string.Format(groups[g].HeaderText, keys[g]), 9));
                }
                decimal amount = sum != "" && !(rows[r][sum] is DBNull) ? Convert.ToDecimal(rows[r][sum]) : 0;
                for (int g = 0; g < groups.Count; g++) sums[g] += amount;
                total += amount;
                DataRow row = rows[r];
                if (showDetail)
                    lines.Add(new ReportLine { Cells = detail.ConvertAll(f => FormatValue(f, f.Column == "" ? null : row[f.Column])).ToArray(), Widths = widths, Size = 8, Row = true });
            }
            if (Sections["Footer"].Visible && totalText != "")
                lines.Add(RowLine(string.Format(totalText, rows.Length, total.ToString("N2")), 10));
            return lines;
        }

        private static ReportLine RowLine(string text, float size)
        {
            return new ReportLine { Cells = new[] { text }, Size = size, Bold = true, Row = true };
        }

        private static string GroupKey(DataRow row, ReportGroup group)
        {
            object value = row[group.GroupBy];
            if (!(value is DateTime)) return Convert.ToString(value);
            DateTime date = (DateTime)value;
            return group.Period == "Year" ? date.Year.ToString() : group.Period == "Month" ? date.ToString("MM/yyyy") : date.ToShortDateString();
        }

        private static string FormatValue(Field f, object value)
        {
            if (f.Column == "") return f.Text;
            if (value == null || value is DBNull) return "";
            string mapped;
            if (f.Values.TryGetValue(Convert.ToString(value, CultureInfo.InvariantCulture), out mapped)) return mapped;
            IFormattable formattable = value as IFormattable;
            return formattable != null && f.Format != "" ? formattable.ToString(f.Format, CultureInfo.CurrentCulture) : Convert.ToString(value);
        }

        /// <summary>A subreport shows its visible fields for the first row of its recordset.</summary>
        private void AddSubreportLines(List<ReportLine> lines)
        {
            DataTable table = DataSource.Recordset as DataTable;
            DataRow row = table != null && table.Rows.Count > 0 ? table.Rows[0] : null;
            foreach (Field f in Fields.List)
            {
                if (!f.Visible) continue;
                object value = f.Column == "" ? f.Text : row == null ? null : row[f.Column];
                if (f.Picture)
                {
                    Image image = ToImage(value as byte[]);
                    if (image == null) continue;
                    float dpi = image.HorizontalResolution > 1 ? image.HorizontalResolution : 96;
                    float w = image.Width * 72f / dpi, h = image.Height * 72f / dpi;
                    // Only Clip is handled differently here. Stretch and Tile are scaled like
                    // Scale, to fit within 200 by 70 points with their proportions kept: a 400 by
                    // 100 point image gets min(0.5, 0.7) = 0.5 and prints at 200 by 50. In
                    // C1Report, Stretch fills the field and Tile repeats the picture.
                    float scale = f.PictureScale == PictureScaleEnum.Clip ? Math.Min(1, 520 / w) : Math.Min(200 / w, 70 / h);
                    lines.Add(new ReportLine { Cells = new[] { "[logo]" }, Picture = image, PicW = w * scale, PicH = h * scale });
                }
                else
                {
                    string text = RtfToText(Convert.ToString(value)).TrimEnd();
                    if (text != "") foreach (string line in text.Split('\n')) lines.Add(new ReportLine { Cells = new[] { line.TrimEnd('\r') } });
                }
            }
        }

        private static Image ToImage(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return null;
            try
            {
                using (MemoryStream stream = new MemoryStream(bytes))
                using (Image image = Image.FromStream(stream))
                    return new Bitmap(image);
            }
            catch (ArgumentException) { return null; }
        }

        private static readonly HashSet<string> skippedDestinations = new HashSet<string>(
            "fonttbl colortbl stylesheet info pict object header footer listtable listoverridetable generator themedata latentstyles datastore rsidtbl xmlnstbl".Split(' '));

        /// <summary>Plain text of an RTF string (a string that is not RTF is returned as it is).</summary>
        internal static string RtfToText(string rtf)
        {
            if (!rtf.TrimStart().StartsWith("{\\rtf")) return rtf;
            StringBuilder text = new StringBuilder();
            Stack<bool> skipStack = new Stack<bool>();
            bool skip = false;
            int uc = 1, pending = 0;
            Encoding encoding = Encoding.GetEncoding(1252);
            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                string add = null;
                if (c == '{') { skipStack.Push(skip); continue; }
                if (c == '}') { skip = skipStack.Count > 0 && skipStack.Pop(); continue; }
                if (c == '\r' || c == '\n') continue;
                if (c != '\\' || i + 1 >= rtf.Length) add = c.ToString();
                else if (char.IsLetter(rtf[i + 1]))
                {
                    int start = ++i;
                    while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                    string word = rtf.Substring(start, i - start);
                    int paramStart = i;
                    if (i < rtf.Length && rtf[i] == '-') i++;
                    while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
                    int param;
                    bool hasParam = int.TryParse(rtf.Substring(paramStart, i - paramStart), out param);
                    if (i >= rtf.Length || rtf[i] != ' ') i--;
                    if (skippedDestinations.Contains(word)) skip = true;
                    else if (word == "par" || word == "line") add = "\n";
                    else if (word == "tab") add = "\t";
                    else if (word == "uc" && hasParam) uc = param;
                    else if (word == "u" && hasParam) { if (!skip) text.Append((char)(param < 0 ? param + 65536 : param)); pending = uc; continue; }
                    else if (word == "ansicpg" && hasParam)
                    {
                        try { encoding = Encoding.GetEncoding(param); } catch (Exception) { }
                    }
                }
                else if (rtf[i + 1] == '\'' && i + 3 < rtf.Length)
                {
                    int code = int.Parse(rtf.Substring(i + 2, 2), NumberStyles.HexNumber);
                    // Mono's RichTextBox writes a character above 255 as \' and three hex digits (\'3A9).
                    if (code < 0x80 && i + 4 < rtf.Length && Uri.IsHexDigit(rtf[i + 4]))
                        add = ((char)int.Parse(rtf.Substring(i++ + 2, 3), NumberStyles.HexNumber)).ToString();
                    else add = encoding.GetString(new[] { (byte)code });
                    i += 3;
                }
                else if (rtf[i + 1] == '*') { skip = true; i++; }
                else { i++; add = rtf[i] == '~' ? " " : rtf[i].ToString(); }
                if (add == null || skip) continue;
                if (pending > 0) { pending--; continue; }
                text.Append(add);
            }
            return text.ToString();
        }

        // ---- HTML ----

        private static string Html(List<ReportLine> lines)
        {
            int columns = 1;
            foreach (ReportLine l in lines) columns = Math.Max(columns, l.Cells.Length);
            StringBuilder html = new StringBuilder("<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>" + Esc(lines[0].Cells[0]) + "</title>\n" +
                "<style>body{font-family:'DejaVu Sans',Arial,sans-serif;font-size:10pt} td,th{padding:1px 8px;text-align:left;font-size:9pt} th{border-bottom:1px solid #000}</style></head><body>\n");
            bool inTable = false;
            foreach (ReportLine l in lines)
            {
                if (l.Row != inTable) { html.Append(inTable ? "</table>\n" : "<table>\n"); inTable = l.Row; }
                string text = Esc(l.Cells[0]);
                if (l.Picture != null)
                    html.AppendFormat("<p><img src=\"data:image/png;base64,{0}\" width=\"{1}\" height=\"{2}\" alt=\"logo\"></p>\n",
                        Convert.ToBase64String(Png(l.Picture)), (int)(l.PicW * 4 / 3), (int)(l.PicH * 4 / 3));
                else if (!l.Row) html.Append(l.Size >= 14 ? "<h1>" + text + "</h1>\n" : "<p>" + text + "</p>\n");
                else if (l.Cells.Length == 1) html.AppendFormat("<tr><td colspan=\"{0}\"><b>{1}</b></td></tr>\n", columns, text);
                else
                {
                    html.Append("<tr>");
                    foreach (string cell in l.Cells) html.Append(l.Bold ? "<th>" + Esc(cell) + "</th>" : "<td>" + Esc(cell) + "</td>");
                    html.Append("</tr>\n");
                }
            }
            if (inTable) html.Append("</table>\n");
            return html.Append("</body></html>\n").ToString();
        }

        private static string Esc(string s)
        {
            return s.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

        private static byte[] Png(Image image)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        // ---- RTF ----

        private static string Rtf(List<ReportLine> lines)
        {
            StringBuilder rtf = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\fswiss Arial;}}\\paperw11906\\paperh16838\\margl720\\margr720\\margt720\\margb720\n");
            foreach (ReportLine l in lines)
            {
                rtf.Append("\\pard");
                if (l.Picture != null)
                {
                    byte[] png = Png(l.Picture);
                    rtf.AppendFormat("{{\\pict\\pngblip\\picw{0}\\pich{1}\\picwgoal{2}\\pichgoal{3}\n{4}}}\\par\n",
                        l.Picture.Width, l.Picture.Height, (int)(l.PicW * 20), (int)(l.PicH * 20), BitConverter.ToString(png).Replace("-", ""));
                    continue;
                }
                float stop = 0;
                for (int i = 0; l.Widths != null && i < l.Widths.Length - 1; i++) rtf.Append("\\tx" + (int)((stop += l.Widths[i]) * 20));
                rtf.Append("\\fs" + (int)(l.Size * 2) + (l.Bold ? "\\b " : "\\b0 "));
                for (int i = 0; i < l.Cells.Length; i++)
                {
                    if (i > 0) rtf.Append("\\tab ");
                    foreach (char c in l.Widths != null ? Fit(l.Cells[i], l.Widths[i], l.Size) : l.Cells[i])
                    {
                        if (c == '\\' || c == '{' || c == '}') rtf.Append('\\').Append(c);
                        else if (c > 127) rtf.Append("\\u" + (short)c + "\\'3f");
                        else rtf.Append(c);
                    }
                }
                rtf.Append("\\par\n");
            }
            return rtf.Append("}\n").ToString();
        }

        // ---- PDF: Helvetica with a single-byte encoding. Codes 32-126 are ASCII; codes from 128 on are the
        // Greek glyphs named in /Differences, with Helvetica's widths (as in URW Nimbus Sans) and a ToUnicode
        // map for text extraction. Bold is drawn as fill and stroke of the same font.

        private static readonly Dictionary<char, int> pdfCodes = new Dictionary<char, int>();
        private static readonly List<int> pdfWidths = new List<int>();  // from code 32
        private static readonly StringBuilder pdfDifferences = new StringBuilder("[128"), pdfToUnicode = new StringBuilder();

        static C1Report()
        {
            foreach (string w in ("278 278 355 556 556 889 667 191 333 333 389 584 278 333 278 278 556 556 556 556 556 556 556 556 556 556 " +
                "278 278 584 584 584 556 1015 667 667 722 722 667 611 778 722 278 500 667 556 833 722 778 667 778 722 667 611 722 667 944 " +
                "667 667 611 278 278 278 469 556 333 556 556 500 556 556 278 556 556 222 222 500 222 833 556 556 556 556 333 500 278 556 " +
                "500 722 500 500 500 334 260 334 584 0").Split(' '))
                pdfWidths.Add(int.Parse(w));
            while (pdfWidths.Count < 128 - 32) pdfWidths.Add(0);
            string[] upper = ("Alpha:667 Beta:667 Gamma:551 uni0394:668 Epsilon:667 Zeta:611 Eta:722 Theta:778 Iota:278 Kappa:667 Lambda:668 " +
                "Mu:833 Nu:722 Xi:650 Omicron:778 Pi:722 Rho:667 _ Sigma:618 Tau:611 Upsilon:667 Phi:798 Chi:667 Psi:835 uni03A9:748").Split(' ');
            string[] lower = ("alpha:578 beta:575 gamma:500 delta:557 epsilon:446 zeta:441 eta:556 theta:556 iota:222 kappa:500 lambda:500 " +
                "uni03BC:576 nu:500 xi:448 omicron:556 pi:690 rho:569 uni03C2:482 sigma:617 tau:395 upsilon:547 phi:648 chi:525 psi:713 omega:781").Split(' ');
            List<string> glyphs = new List<string>();
            for (int i = 0; i < upper.Length; i++)
            {
                glyphs.Add(((char)(0x391 + i)) + upper[i]);
                glyphs.Add(((char)(0x3B1 + i)) + lower[i]);
            }
            glyphs.AddRange(("\u0386Alphatonos:667 \u0388Epsilontonos:784 \u0389Etatonos:838 \u038AIotatonos:384 \u038COmicrontonos:774 " +
                "\u038EUpsilontonos:855 \u038FOmegatonos:752 \u0390iotadieresistonos:222 \u03AAIotadieresis:278 \u03ABUpsilondieresis:667 " +
                "\u03ACalphatonos:578 \u03ADepsilontonos:446 \u03AEetatonos:556 \u03AFiotatonos:222 \u03B0upsilondieresistonos:547 " +
                "\u03CAiotadieresis:222 \u03CBupsilondieresis:547 \u03CComicrontonos:556 \u03CDupsilontonos:547 \u03CEomegatonos:781 \u20ACEuro:556").Split(' '));
            foreach (string glyph in glyphs)
            {
                if (glyph.Substring(1) == "_") continue;
                int code = 128 + pdfCodes.Count, colon = glyph.IndexOf(':');
                pdfCodes[glyph[0]] = code;
                pdfWidths.Add(int.Parse(glyph.Substring(colon + 1)));
                pdfDifferences.Append(" /" + glyph.Substring(1, colon - 1));
                pdfToUnicode.AppendFormat("<{0:X2}> <{1:X4}>\n", code, (int)glyph[0]);
            }
            pdfDifferences.Append("]");
        }

        private static int PdfCode(char c)
        {
            int code;
            if (c >= 32 && c < 127) return c;
            return pdfCodes.TryGetValue(c, out code) ? code : c == '\u00A0' || c == '\t' ? ' ' : '?';
        }

        private static float PdfTextWidth(string text, float size)
        {
            float width = 0;
            foreach (char c in text) width += pdfWidths[PdfCode(c) - 32] * size / 1000;
            return width;
        }

        /// <summary>The text cut to the column width (Helvetica/Arial metrics).</summary>
        private static string Fit(string text, float width, float size)
        {
            if (PdfTextWidth(text, size) <= width - 3) return text;
            while (text.Length > 0 && PdfTextWidth(text + "..", size) > width - 3) text = text.Substring(0, text.Length - 1);
            return text + "..";
        }

        private static string PdfString(string text)
        {
            StringBuilder s = new StringBuilder("(");
            foreach (char c in text)
            {
                int code = PdfCode(c);
                if (code == '\\' || code == '(' || code == ')') s.Append('\\').Append((char)code);
                else if (code < 127) s.Append((char)code);
                else s.Append("\\" + Convert.ToString(code, 8));
            }
            return s.Append(")").ToString();
        }

        private static byte[] Pdf(List<ReportLine> lines)
        {
            const float pageWidth = 595, pageHeight = 842, margin = 36;
            CultureInfo inv = CultureInfo.InvariantCulture;
            List<StringBuilder> pages = new List<StringBuilder>();
            List<Image> images = new List<Image>();
            StringBuilder page = null;
            float y = 0;
            foreach (ReportLine l in lines)
            {
                if (page == null || y - l.Height < margin) { page = new StringBuilder(); pages.Add(page); y = pageHeight - margin; }
                y -= l.Height;
                if (l.Picture != null)
                {
                    page.AppendFormat(inv, "q {0:0.##} 0 0 {1:0.##} {2} {3:0.##} cm /Im{4} Do Q\n", l.PicW, l.PicH, margin, y + 2, images.Count);
                    images.Add(l.Picture);
                    continue;
                }
                float x = margin;
                for (int i = 0; i < l.Cells.Length; i++)
                {
                    float width = l.Widths != null ? l.Widths[i] : pageWidth - 2 * margin;
                    page.AppendFormat(inv, "BT /F1 {0} Tf {1} {2:0.##} {3:0.##} Td {4} Tj ET\n", l.Size, l.Bold ? "2 Tr 0.3 w" : "0 Tr", x, y + 0.35f * l.Size, PdfString(Fit(l.Cells[i], width, l.Size)));
                    x += width;
                }
            }

            MemoryStream pdf = new MemoryStream();
            List<long> offsets = new List<long>();
            Action<string> write = s => { byte[] b = new byte[s.Length]; for (int i = 0; i < s.Length; i++) b[i] = (byte)s[i]; pdf.Write(b, 0, b.Length); };
            Action<string, byte[]> obj = (body, stream) =>
            {
                offsets.Add(pdf.Position);
                write(offsets.Count + " 0 obj\n" + body);
                if (stream != null) { write("\nstream\n"); pdf.Write(stream, 0, stream.Length); write("\nendstream"); }
                write("\nendobj\n");
            };
            int firstImage = 6, firstPage = firstImage + images.Count;
            StringBuilder kids = new StringBuilder(), xObjects = new StringBuilder();
            for (int i = 0; i < pages.Count; i++) kids.Append((firstPage + 2 * i) + " 0 R ");
            for (int i = 0; i < images.Count; i++) xObjects.Append("/Im" + i + " " + (firstImage + i) + " 0 R ");

            write("%PDF-1.4\n%\u00E2\u00E3\u00CF\u00D3\n");
            obj("<< /Type /Catalog /Pages 2 0 R >>", null);
            obj("<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>", null);
            obj("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding 4 0 R /ToUnicode 5 0 R /FirstChar 32 /LastChar " +
                (31 + pdfWidths.Count) + " /Widths [" + string.Join(" ", pdfWidths) + "] >>", null);
            obj("<< /Type /Encoding /BaseEncoding /WinAnsiEncoding /Differences " + pdfDifferences + " >>", null);
            string cmap = "/CIDInit /ProcSet findresource begin 12 dict begin begincmap\n/CIDSystemInfo << /Registry (Adobe) /Ordering (UCS) /Supplement 0 >> def\n" +
                "/CMapName /Adobe-Identity-UCS def /CMapType 2 def\n1 begincodespacerange <00> <FF> endcodespacerange\n1 beginbfrange <20> <7E> <0020> endbfrange\n" +
                pdfCodes.Count + " beginbfchar\n" + pdfToUnicode + "endbfchar\nendcmap CMapName currentdict /CIDInit /ProcSet defineresource pop end end\n";
            obj("<< /Length " + cmap.Length + " >>", Encoding.ASCII.GetBytes(cmap));
            foreach (Image image in images)
            {
                byte[] rgb = Rgb(image);
                obj(string.Format("<< /Type /XObject /Subtype /Image /Width {0} /Height {1} /ColorSpace /DeviceRGB /BitsPerComponent 8 /Length {2} >>", image.Width, image.Height, rgb.Length), rgb);
            }
            foreach (StringBuilder content in pages)
            {
                obj(string.Format(inv, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /Font << /F1 3 0 R >> /XObject << {2}>> >> /Contents {3} 0 R >>",
                    pageWidth, pageHeight, xObjects, offsets.Count + 2), null);
                obj("<< /Length " + content.Length + " >>", Encoding.ASCII.GetBytes(content.ToString()));
            }
            long xref = pdf.Position;
            write("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long offset in offsets) write(offset.ToString("D10") + " 00000 n \n");
            write("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return pdf.ToArray();
        }

        private static byte[] Rgb(Image image)
        {
            Bitmap bitmap = (Bitmap)image;
            byte[] rgb = new byte[bitmap.Width * bitmap.Height * 3];
            int n = 0;
            for (int y = 0; y < bitmap.Height; y++)
                for (int x = 0; x < bitmap.Width; x++)
                {
                    Color c = bitmap.GetPixel(x, y);  // transparency is laid on white
                    rgb[n++] = (byte)((c.R * c.A + 255 * (255 - c.A)) / 255);
                    rgb[n++] = (byte)((c.G * c.A + 255 * (255 - c.A)) / 255);
                    rgb[n++] = (byte)((c.B * c.A + 255 * (255 - c.A)) / 255);
                }
            return rgb;
        }

        // ---- printing ----

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            // Lines are measured in points; the page's unit is left as it is (libgdiplus misplaces text
            // in other units): 1/100 inch on printers (Display), pixels on a bitmap.
            Graphics g = e.Graphics;
            float k = g.PageUnit == GraphicsUnit.Pixel ? g.DpiY / 72f : g.PageUnit == GraphicsUnit.Point ? 1 : 100f / 72f;
            // Mono's printers (not the 96 dpi preview) draw text in points, 100/72 too large.
            if (g.PageUnit == GraphicsUnit.Display && g.DpiY != 96) { g.PageUnit = GraphicsUnit.Point; g.ScaleTransform(0.72f, 0.72f); }
            Rectangle bounds = e.MarginBounds;
            float y = bounds.Top;
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter })
            {
                while (printLines != null && printIndex < printLines.Count)
                {
                    ReportLine l = printLines[printIndex];
                    if (y + l.Height * k > bounds.Bottom && y > bounds.Top) { e.HasMorePages = true; return; }
                    if (l.Picture != null) g.DrawImage(l.Picture, bounds.Left, y, l.PicW * k, l.PicH * k);
                    else
                        using (Font font = new Font("Arial", l.Size, l.Bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Point))
                        {
                            float x = bounds.Left;
                            for (int i = 0; i < l.Cells.Length; i++)
                            {
                                float width = l.Widths != null ? l.Widths[i] * k : bounds.Width;
                                g.DrawString(l.Widths != null ? Fit(l.Cells[i], l.Widths[i], l.Size) : l.Cells[i], font, Brushes.Black, new RectangleF(x, y, width - 2 * k, l.Height * k), format);
                                x += width;
                            }
                        }
                    y += l.Height * k;
                    printIndex++;
                }
            }
            e.HasMorePages = false;
        }
    }
}
