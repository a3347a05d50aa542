// Stand-in for the office suite's UNO API: reading and writing the in-memory document as files.
// The native format ("writer8") and the Word filter write the document as XML; the PDF filter writes
// a plain PDF of the text with that XML kept inside it; the HTML filter writes plain HTML. Loading
// tells the formats apart by their content, so each file written here can be loaded again. Own code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using unoidl.com.sun.star.lang;
using unoidl.com.sun.star.text;

namespace OfficeStandIn
{
    public static class DocumentFiles
    {
        const string PdfMarker = "/Subtype /OfficeDocument /Length ";

        /// <summary>"file:///C:/a/b.doc" or "file:////home/a.doc" to a local path.</summary>
        public static string ToPath(string url)
        {
            if (url == null) throw new IllegalArgumentException("No URL");
            if (!url.StartsWith("file:", StringComparison.OrdinalIgnoreCase)) return url;
            string path = url.Substring(5).TrimStart('/');
            if (!(path.Length > 1 && path[1] == ':')) path = "/" + path;
            return path;
        }

        public static byte[] ReadAll(unoidl.com.sun.star.io.XInputStream input)
        {
            var all = new MemoryStream();
            byte[] chunk;
            int n;
            while ((n = input.readBytes(out chunk, 8192)) > 0) all.Write(chunk, 0, n);
            return all.ToArray();
        }

        public static TextDocument Read(byte[] data, string filter)
        {
            string text = Encoding.UTF8.GetString(data);
            if (text.StartsWith("%PDF"))
            {
                string bytes = Encoding.GetEncoding(28591).GetString(data);
                int at = bytes.IndexOf(PdfMarker, StringComparison.Ordinal);
                if (at < 0) throw new IllegalArgumentException("The PDF was not written by this office");
                int lenEnd = bytes.IndexOf(' ', at + PdfMarker.Length);
                int length = int.Parse(bytes.Substring(at + PdfMarker.Length, lenEnd - at - PdfMarker.Length));
                return ReadXml(Encoding.UTF8.GetString(data, bytes.IndexOf("stream\n", at, StringComparison.Ordinal) + 7, length));
            }
            string head = text.TrimStart('\uFEFF', ' ', '\r', '\n', '\t');
            if (head.StartsWith("<?xml") && head.Contains("<office-text-document")) return ReadXml(head);
            if (filter != null && filter.StartsWith("HTML") || Regex.IsMatch(head, @"<(html|body|p|div|br|table)\b", RegexOptions.IgnoreCase)) return ReadHtml(text);
            var plain = new TextDocument();
            plain.Body.Replace(0, 0, text.Replace("\r\n", "\n"));
            return plain;
        }

        public static byte[] Write(TextDocument doc, string filter)
        {
            switch (filter)
            {
                case "writer8":
                // In the office suite, "writer8" writes a zipped ODF package and "MS Word 97"
                // writes a binary Word file. Here both give the same plain XML text, differing
                // only in its filter attribute.
                case "MS Word 97": return Encoding.UTF8.GetBytes(WriteXml(doc, filter));
                // Unlike the office suite's PDF export, which lays out the formatted pages with
                // their images, this gives Helvetica text only: lines wrap at 95 characters, each
                // table row becomes one line of cells joined by " | ", and images are left out.
                case "writer_pdf_Export": return WritePdf(doc);
                // The office suite's HTML export keeps formatting. This gives only paragraphs of
                // escaped text, bordered tables and img tags, with no styles.
                case "HTML (StarWriter)": return Encoding.UTF8.GetBytes(WriteHtml(doc));
            }
            throw new IllegalArgumentException("Unknown filter " + filter);
        }

        // ---- native format ----

        static string WriteXml(TextDocument doc, string filter)
        {
            var root = new XElement("office-text-document", new XAttribute("filter", filter), new XAttribute("page", doc.PageDescName ?? ""),
                doc.PageStyles.Select(p => new XElement("page-style", new XAttribute("name", p.Key), Props(p.Value.Values),
                    new XElement("header", TextXml(p.Value.HeaderText)), new XElement("footer", TextXml(p.Value.FooterText)))),
                new XElement("body", TextXml(doc.Body)));
            var sb = new MemoryStream();
            using (var w = XmlWriter.Create(sb, new XmlWriterSettings { Indent = true, NewLineHandling = NewLineHandling.Entitize, Encoding = new UTF8Encoding(false) })) root.WriteTo(w);
            return Encoding.UTF8.GetString(sb.ToArray());
        }

        static IEnumerable<XElement> Props(Dictionary<string, object> values)
        {
            foreach (var v in values)
                if (v.Value is Graphic) yield return new XElement("graphic-url", ((Graphic)v.Value).Url);
                else if (v.Value != null) yield return new XElement("prop", new XAttribute("name", v.Key), new XAttribute("type", v.Value.GetType().FullName), Convert.ToString(v.Value));
        }

        static IEnumerable<XElement> TextXml(TextBody body)
        {
            yield return new XElement("chars", body.getString());
            foreach (TextObject o in body.Objects)
            {
                TextTable t = o as TextTable;
                if (t != null)
                    yield return new XElement("table", new XAttribute("at", o.Position), new XAttribute("rows", t.Cells.GetLength(0)), new XAttribute("columns", t.Cells.GetLength(1)),
                        t.Cells.Cast<TextBody>().Select(c => new XElement("cell", TextXml(c))));
                else
                    yield return new XElement("image", new XAttribute("at", o.Position), Props(((GraphicObject)o).Values));
            }
        }

        static TextDocument ReadXml(string xml)
        {
            XElement root = XElement.Parse(xml);
            var doc = new TextDocument();
            doc.PageDescName = (string)root.Attribute("page") == "" ? null : (string)root.Attribute("page");
            foreach (XElement p in root.Elements("page-style"))
            {
                PageStyle style = doc.PageStyles[(string)p.Attribute("name")];
                ReadProps(p, style.Values);
                ReadText(p.Element("header"), style.HeaderText);
                ReadText(p.Element("footer"), style.FooterText);
            }
            ReadText(root.Element("body"), doc.Body);
            return doc;
        }

        static void ReadProps(XElement e, Dictionary<string, object> values)
        {
            foreach (XElement p in e.Elements("prop"))
            {
                Type type = Type.GetType((string)p.Attribute("type"));
                values[(string)p.Attribute("name")] = type.IsEnum ? Enum.Parse(type, p.Value) : Convert.ChangeType(p.Value, type, System.Globalization.CultureInfo.InvariantCulture);
            }
            foreach (XElement g in e.Elements("graphic-url")) values["Graphic"] = new Graphic { Url = g.Value };
        }

        static void ReadText(XElement e, TextBody body)
        {
            body.Replace(0, 0, (string)e.Element("chars") ?? "");
            foreach (XElement o in e.Elements().Where(x => x.Name != "chars"))
            {
                TextObject obj;
                if (o.Name == "table")
                {
                    var t = new TextTable(body.Doc);
                    int columns = (int)o.Attribute("columns");
                    t.initialize((int)o.Attribute("rows"), columns);
                    int i = 0;
                    foreach (XElement c in o.Elements("cell")) { ReadText(c, t.Cells[i / columns, i % columns]); i++; }
                    obj = t;
                }
                else
                {
                    var g = (GraphicObject)body.Doc.createInstance("com.sun.star.text.GraphicObject");
                    ReadProps(o, g.Values);
                    obj = g;
                }
                obj.Owner = body; obj.Position = (int)o.Attribute("at");
                body.Objects.Add(obj);
            }
        }

        // ---- HTML ----

        static string WriteHtml(TextDocument doc)
        {
            var html = new StringBuilder("<!DOCTYPE html>\n<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head>\n<body>\n");
            BodyHtml(doc.Body, html);
            return html.Append("</body></html>\n").ToString();
        }

        static void BodyHtml(TextBody body, StringBuilder html)
        {
            string text = body.getString();
            var para = new StringBuilder();
            Action flush = () => { html.Append("<p>").Append(para).Append("</p>\n"); para.Clear(); };
            for (int i = 0; i <= text.Length; i++)
            {
                foreach (TextObject o in body.Objects.Where(x => x.Position == i))
                {
                    TextTable t = o as TextTable;
                    if (t == null) { para.Append("<img src=\"").Append(Esc(((GraphicObject)o).GraphicURL)).Append("\">"); continue; }
                    if (para.Length > 0) flush();
                    html.Append("<table border=\"1\">\n");
                    for (int r = 0; r < t.Cells.GetLength(0); r++)
                    {
                        html.Append("<tr>");
                        for (int c = 0; c < t.Cells.GetLength(1); c++) html.Append("<td>").Append(Esc(t.Cells[r, c].getString()).Replace("\n", "<br>")).Append("</td>");
                        html.Append("</tr>\n");
                    }
                    html.Append("</table>\n");
                }
                if (i == text.Length) { if (para.Length > 0 || text.Length == 0 || text[text.Length - 1] == '\n') flush(); }
                else if (text[i] == '\n' || text[i] == '\r') flush();
                else para.Append(Esc(text[i].ToString()));
            }
        }

        static string Esc(string s) { return System.Net.WebUtility.HtmlEncode(s); }

        /// <summary>Reads the text, paragraphs, line breaks, tables and images of an HTML page.</summary>
        static TextDocument ReadHtml(string html)
        {
            var doc = new TextDocument();
            html = Regex.Replace(html, @"<!--.*?-->|<(head|script|style)\b.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            var body = new StringBuilder();
            var objects = new List<TextObject>();
            List<List<StringBuilder>> table = null;
            int depth = 0;
            Func<StringBuilder> current = () => table != null && table.Count > 0 && table[table.Count - 1].Count > 0 ? table[table.Count - 1].Last() : body;
            Action breakLine = () => { StringBuilder sb = current(); if (sb.Length > 0 && sb[sb.Length - 1] != '\n') sb.Append('\n'); };
            foreach (Match m in Regex.Matches(html, @"<[!?][^>]*>|<(/?)([a-zA-Z0-9]+)([^>]*)>|([^<]+)"))
            {
                if (!m.Groups[2].Success && !m.Groups[4].Success) continue;
                if (m.Groups[4].Success)
                {
                    string t = Regex.Replace(System.Net.WebUtility.HtmlDecode(m.Groups[4].Value), @"[\s\u00A0]+", " ");
                    StringBuilder sb = current();
                    if (sb.Length == 0 || sb[sb.Length - 1] == '\n') t = t.TrimStart();
                    sb.Append(t);
                    continue;
                }
                bool close = m.Groups[1].Value == "/";
                string tag = m.Groups[2].Value.ToLowerInvariant();
                switch (tag)
                {
                    case "br": current().Append('\n'); break;
                    case "p": case "div": case "li": case "h1": case "h2": case "h3": case "h4": case "h5": case "h6": case "tr":
                        if (tag != "tr" || table == null) breakLine();
                        if (tag == "tr" && !close && table != null && depth == 1) table.Add(new List<StringBuilder>());
                        break;
                    case "td": case "th":
                        if (!close && table != null && depth == 1)
                        {
                            if (table.Count == 0) table.Add(new List<StringBuilder>());
                            table[table.Count - 1].Add(new StringBuilder());
                        }
                        else if (!close && depth > 1) current().Append(' ');
                        break;
                    case "table":
                        if (!close) { if (depth++ == 0) { breakLine(); table = new List<List<StringBuilder>>(); } }
                        else if (depth > 0 && --depth == 0)
                        {
                            var rows = table.Where(r => r.Count > 0).ToList();
                            table = null;
                            if (rows.Count == 0) break;
                            var t = new TextTable(doc);
                            t.initialize(rows.Count, rows.Max(r => r.Count));
                            for (int r = 0; r < rows.Count; r++)
                                for (int c = 0; c < rows[r].Count; c++) t.Cells[r, c].Replace(0, 0, rows[r][c].ToString().Trim());
                            t.Owner = doc.Body; t.Position = body.Length;
                            objects.Add(t);
                        }
                        break;
                    case "img":
                        Match src = Regex.Match(m.Groups[3].Value, "src\\s*=\\s*[\"']?([^\"' >]+)", RegexOptions.IgnoreCase);
                        if (!close && src.Success && table == null)
                        {
                            var g = (GraphicObject)doc.createInstance("com.sun.star.text.GraphicObject");
                            g.Values["Graphic"] = new Graphic { Url = System.Net.WebUtility.HtmlDecode(src.Groups[1].Value) };
                            g.Owner = doc.Body; g.Position = body.Length;
                            objects.Add(g);
                        }
                        break;
                }
            }
            string text = body.ToString();
            int end = text.TrimEnd('\n', ' ').Length;
            doc.Body.Replace(0, 0, text.Substring(0, end));
            foreach (TextObject o in objects) { o.Position = Math.Min(o.Position, end); doc.Body.Objects.Add(o); }
            return doc;
        }

        // ---- PDF ----

        /// <summary>A PDF with the text in Helvetica, tables as rows of cells, and the document's XML kept in an extra stream.</summary>
        static byte[] WritePdf(TextDocument doc)
        {
            var lines = new List<string>();
            string text = doc.Body.getString();
            int from = 0;
            foreach (TextObject o in doc.Body.Objects.OrderBy(x => x.Position).Concat(new TextObject[] { null }))
            {
                int to = o == null ? text.Length : Math.Min(o.Position, text.Length);
                if (to > from || o == null) lines.AddRange(text.Substring(from, to - from).Replace("\r", "").Split('\n'));
                if (o is TextTable)
                {
                    TextTable t = (TextTable)o;
                    for (int r = 0; r < t.Cells.GetLength(0); r++)
                        lines.Add(string.Join(" | ", Enumerable.Range(0, t.Cells.GetLength(1)).Select(c => t.Cells[r, c].getString().Replace("\n", " "))));
                }
                from = Math.Max(from, to);
            }
            lines = lines.SelectMany(l => Wrap(l, 95)).ToList();
            PageStyle style = doc.PageStyles["Default"];
            double width = Convert.ToDouble(style.Values["Width"]) * 72 / 2540, height = Convert.ToDouble(style.Values["Height"]) * 72 / 2540;
            double left = Convert.ToDouble(style.Values["LeftMargin"]) * 72 / 2540, top = Convert.ToDouble(style.Values["TopMargin"]) * 72 / 2540;
            double bottom = Convert.ToDouble(style.Values["BottomMargin"]) * 72 / 2540;
            int perPage = Math.Max(1, (int)((height - top - bottom) / 14));
            var pages = new List<List<string>>();
            for (int i = 0; i < lines.Count || pages.Count == 0; i += perPage) pages.Add(lines.Skip(i).Take(perPage).ToList());

            var objects = new List<byte[]>();
            Func<string, byte[]> latin = s => Encoding.GetEncoding(28591).GetBytes(s);
            var inv = System.Globalization.CultureInfo.InvariantCulture;
            objects.Add(latin("<< /Type /Catalog /Pages 2 0 R >>"));
            objects.Add(latin("<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + pages.Count + " >>"));
            objects.Add(latin("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"));
            foreach (List<string> page in pages)
            {
                var content = new StringBuilder(string.Format(inv, "BT /F1 11 Tf 14 TL {0:0.##} {1:0.##} Td\n", left, height - top));
                foreach (string l in page)
                    content.Append('(').Append(new string(l.Select(c => c > 255 ? '?' : c).ToArray()).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
                content.Append("ET");
                objects.Add(latin(string.Format(inv, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] /Resources << /Font << /F1 3 0 R >> >> /Contents {2} 0 R >>", width, height, objects.Count + 2)));
                byte[] body = latin(content.ToString());
                objects.Add(latin("<< /Length " + body.Length + " >>\nstream\n").Concat(body).Concat(latin("\nendstream")).ToArray());
            }
            byte[] xml = Encoding.UTF8.GetBytes(WriteXml(doc, "writer8"));
            objects.Add(latin("<< /Type /EmbeddedFile " + PdfMarker + xml.Length + " >>\nstream\n").Concat(xml).Concat(latin("\nendstream")).ToArray());

            var pdf = new MemoryStream();
            Action<byte[]> put = b => pdf.Write(b, 0, b.Length);
            put(latin("%PDF-1.4\n"));
            var offsets = new List<long>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Position);
                put(latin((i + 1) + " 0 obj\n")); put(objects[i]); put(latin("\nendobj\n"));
            }
            long xref = pdf.Position;
            var table = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long o in offsets) table.Append(o.ToString("0000000000")).Append(" 00000 n \n");
            table.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            put(latin(table.ToString()));
            return pdf.ToArray();
        }

        static IEnumerable<string> Wrap(string line, int width)
        {
            while (line.Length > width)
            {
                int cut = line.LastIndexOf(' ', width);
                if (cut <= 0) cut = width;
                yield return line.Substring(0, cut);
                line = line.Substring(cut).TrimStart();
            }
            yield return line;
        }
    }
}
