// A stand-in for the ReportViewer control's local report (Microsoft.Reporting.WinForms): own code,
// written from the program's calls. It reads the report definition (.rdlc) that ReportPath names,
// checks each parameter set against the parameters the definition declares (an unknown one
// throws), and evaluates the body: text boxes outside data regions once, and the text boxes of each
// data region (List, Table, Tablix) once per row of the data set that region names, read from the
// data source of that name. Expressions: literals, Fields!X.Value, Parameters!X.Value,
// Sum/Count/First(Fields!X.Value[, "DataSet"]) joined by &. Render("PDF") gives a plain PDF of the
// text, Render("Image", ..., createStream, ...) one PNG page image per stream; every render and print
// is recorded in LocalReport.Log.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public sealed class ReportParameter
    {
        /// <summary>
        /// Only the constructor taking a name and a single value exists; the real class also has a
        /// Visible property and constructors that take no value or a string array.
        /// </summary>
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values = new StringCollection { value };
        }
        public string Name { get; set; }
        public StringCollection Values { get; private set; }
    }

    public sealed class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name, object dataSourceValue) { Name = name; Value = dataSourceValue; }
        public string Name { get; set; }
        /// <summary>A DataTable, DataView, BindingSource, DataRow[] or any list of objects.</summary>
        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
        public ReportDataSource this[string name]
        {
            get { return this.FirstOrDefault(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }
    }

    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    /// <summary>A rendering warning; the stand-in reports none.</summary>
    public sealed class Warning
    {
        /// <summary>
        /// Only Message is kept; the real Warning also has Code, ObjectName, ObjectType and
        /// Severity.
        /// </summary>
        public string Message { get; internal set; }
    }

    /// <summary>What a report shows: its text lines and one table per data region.</summary>
    public sealed class RenderedReport
    {
        public string ReportName;
        public List<string> Lines = new List<string>();
        public List<DataTable> Tables = new List<DataTable>();

        public string Text
        {
            get
            {
                var sb = new StringBuilder(ReportName).AppendLine();
                foreach (string l in Lines) sb.AppendLine(l);
                foreach (DataTable t in Tables)
                {
                    sb.AppendLine("[" + t.TableName + "]");
                    foreach (DataRow r in t.Rows)
                        sb.AppendLine(string.Join(" | ", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName + ": " + r[c])));
                }
                return sb.ToString();
            }
        }
    }

    public class LocalReport : IDisposable
    {
        /// <summary>Every render and print, as "Render PDF ReportName" or "Print ReportName".</summary>
        public static readonly List<string> Log = new List<string>();

        private string reportPath, embedded;
        private XElement definition;
        private readonly Dictionary<string, string[]> values = new Dictionary<string, string[]>(StringComparer.Ordinal);

        public LocalReport() { DataSources = new ReportDataSourceCollection(); }

        /// <summary>Holds nothing that needs releasing.</summary>
        public void Dispose() { }

        public string ReportPath { get { return reportPath; } set { reportPath = value; definition = null; values.Clear(); } }
        public string ReportEmbeddedResource { get { return embedded; } set { embedded = value; definition = null; values.Clear(); } }
        public bool EnableExternalImages { get; set; }
        public ReportDataSourceCollection DataSources { get; private set; }
        /// <summary>The parameter values set so far, by name.</summary>
        public IDictionary<string, string[]> ParameterValues { get { return values; } }

        public void SetParameters(ReportParameter parameter) { SetParameters(new[] { parameter }); }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            var declared = Definition().Elements().Where(e => e.Name.LocalName == "ReportParameters").Elements()
                .Select(e => (string)e.Attribute("Name")).ToList();
            foreach (ReportParameter p in parameters)
            {
                if (!declared.Contains(p.Name))
                    throw new ArgumentException("The report parameter '" + p.Name + "' is not declared in " + Name + ".");
                values[p.Name] = p.Values.Cast<string>().ToArray();
            }
        }

        private string Name
        {
            get { return Path.GetFileNameWithoutExtension((reportPath ?? embedded ?? "Report").Replace('\\', '/')); }
        }

        private XElement Definition()
        {
            if (definition != null) return definition;
            if (!string.IsNullOrEmpty(reportPath))
                definition = XDocument.Load(FindFile(reportPath)).Root;
            else if (!string.IsNullOrEmpty(embedded))
            {
                var asm = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => !a.IsDynamic && a.GetManifestResourceNames().Contains(embedded));
                if (asm == null) throw new FileNotFoundException("The report definition resource was not found.", embedded);
                using (Stream s = asm.GetManifestResourceStream(embedded)) definition = XDocument.Load(s).Root;
            }
            else throw new InvalidOperationException("The report definition has not been specified.");
            return definition;
        }

        /// <summary>Reads Windows-style paths (backslashes, any letter case) on this file system.</summary>
        private static string FindFile(string path)
        {
            if (File.Exists(path)) return path;
            string p = Regex.Replace(path.Replace('\\', '/'), "/+", "/");
            if (File.Exists(p)) return p;
            string dir = Path.GetDirectoryName(p);
            string hit = Directory.Exists(dir) ? Directory.GetFiles(dir).FirstOrDefault(f => string.Equals(Path.GetFileName(f), Path.GetFileName(p), StringComparison.OrdinalIgnoreCase)) : null;
            if (hit == null) throw new FileNotFoundException("The report definition file was not found: " + path, path);
            return hit;
        }

        /// <summary>Evaluates the report on the current data and parameters.</summary>
        public RenderedReport Run()
        {
            XElement def = Definition();
            var report = new RenderedReport { ReportName = Name };
            foreach (XElement p in def.Elements().Where(e => e.Name.LocalName == "ReportParameters").Elements())
            {
                string n = (string)p.Attribute("Name");
                if (!values.ContainsKey(n) && Child(p, "DefaultValue") == null && Child(p, "Nullable") == null && Child(p, "AllowBlank") == null)
                    throw new InvalidOperationException("The report parameter '" + n + "' has no value.");
            }
            var dataSets = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);
            foreach (XElement ds in def.Descendants().Where(e => e.Name.LocalName == "DataSet"))
                dataSets[(string)ds.Attribute("Name")] = Data(ds);
            XElement body = Child(def, "Body") ?? def;
            Walk(Child(body, "ReportItems"), report, dataSets);
            return report;
        }

        private static XElement Child(XElement e, string name)
        {
            return e == null ? null : e.Elements().FirstOrDefault(c => c.Name.LocalName == name);
        }

        private DataTable Data(XElement dataSet)
        {
            string name = (string)dataSet.Attribute("Name");
            var table = new DataTable(name);
            var fields = Child(dataSet, "Fields").Elements().Select(f => new { Name = (string)f.Attribute("Name"), Field = (string)Child(f, "DataField") ?? (string)f.Attribute("Name") }).ToList();
            foreach (var f in fields) table.Columns.Add(f.Name, typeof(object));
            ReportDataSource source = DataSources[name];
            if (source == null) return null;
            IEnumerable items = source.Value as IEnumerable;
            if (source.Value is DataTable) items = ((DataTable)source.Value).DefaultView;
            if (source.Value is DataSet) items = ((DataSet)source.Value).Tables[0].DefaultView;
            foreach (object item in items ?? new object[0])
            {
                DataRow row = item is DataRowView ? ((DataRowView)item).Row : item as DataRow;
                table.Rows.Add(fields.Select(f =>
                    row != null ? (row.Table.Columns.Contains(f.Field) ? row[f.Field] : null)
                    : item.GetType().GetProperty(f.Field) != null ? item.GetType().GetProperty(f.Field).GetValue(item, null) : null).ToArray());
            }
            return table;
        }

        private void Walk(XElement items, RenderedReport report, Dictionary<string, DataTable> dataSets)
        {
            if (items == null) return;
            foreach (XElement item in items.Elements())
            {
                string dsName = (string)Child(item, "DataSetName");
                if (dsName != null)
                {
                    DataTable data;
                    if (!dataSets.TryGetValue(dsName, out data)) throw new InvalidOperationException("The data set '" + dsName + "' is not in the report.");
                    if (data == null) throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + dsName + "'.");
                    var boxes = item.Descendants().Where(e => e.Name.LocalName == "Textbox").ToList();
                    var shown = new DataTable((string)item.Attribute("Name"));
                    foreach (XElement b in boxes) shown.Columns.Add((string)b.Attribute("Name"), typeof(string));
                    foreach (DataRow row in data.Rows)
                        shown.Rows.Add(boxes.Select(b => Eval(BoxValue(b), row, data, dataSets)).ToArray());
                    report.Tables.Add(shown);
                }
                else if (item.Name.LocalName == "Textbox")
                    report.Lines.Add((string)item.Attribute("Name") + ": " + Eval(BoxValue(item), null, null, dataSets));
                else
                    Walk(Child(item, "ReportItems"), report, dataSets);
            }
        }

        private static string BoxValue(XElement box)
        {
            return (string)box.Descendants().FirstOrDefault(e => e.Name.LocalName == "Value") ?? "";
        }

        private static readonly Regex Term = new Regex(@"^(?:""(?<lit>(?:[^""]|"""")*)""|Fields!(?<f>\w+)\.Value|Parameters!(?<p>\w+)\.Value|(?<agg>Sum|Count|First)\(Fields!(?<af>\w+)\.Value(?:\s*,\s*""(?<ads>[^""]+)"")?\))$", RegexOptions.IgnoreCase);

        private string Eval(string expr, DataRow row, DataTable scope, Dictionary<string, DataTable> dataSets)
        {
            // The real ReportViewer evaluates Visual Basic expressions. This stub understands only
            // literals, Fields, Parameters and Sum, Count or First, joined by &. Text that does
            // not start with = is returned unchanged, and a term of any other form is copied into
            // the result as its own trimmed text rather than evaluated.
            if (!expr.StartsWith("=")) return expr;
            var sb = new StringBuilder();
            foreach (string part in Regex.Split(expr.Substring(1), "&(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)"))
            {
                Match m = Term.Match(part.Trim());
                if (!m.Success) { sb.Append(part.Trim()); continue; }
                if (m.Groups["lit"].Success) sb.Append(m.Groups["lit"].Value.Replace("\"\"", "\""));
                else if (m.Groups["f"].Success) sb.Append(Format(row != null && row.Table.Columns.Contains(m.Groups["f"].Value) ? row[m.Groups["f"].Value] : null));
                else if (m.Groups["p"].Success) { string[] v; sb.Append(values.TryGetValue(m.Groups["p"].Value, out v) ? string.Join(", ", v) : ""); }
                else
                {
                    DataTable t = m.Groups["ads"].Success ? dataSets[m.Groups["ads"].Value] : scope ?? dataSets.Values.FirstOrDefault(d => d != null && d.Columns.Contains(m.Groups["af"].Value));
                    var cells = t == null ? new object[0] : t.Rows.Cast<DataRow>().Select(r => r[m.Groups["af"].Value]).Where(v => v != null && v != DBNull.Value).ToArray();
                    string agg = m.Groups["agg"].Value.ToLowerInvariant();
                    sb.Append(agg == "count" ? cells.Length.ToString() : agg == "first" ? Format(cells.FirstOrDefault())
                        : Format(cells.Sum(v => Convert.ToDecimal(v, CultureInfo.InvariantCulture))));
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Ignores the text box's Format and the report's Language, both of which the real control
        /// applies: decimals, doubles and floats always get two places with a point, so 1234.5
        /// shows as 1234.50, and dates always show as day/month/year.
        /// </summary>
        private static string Format(object v)
        {
            if (v is decimal || v is double || v is float) return Convert.ToDecimal(v).ToString("0.00", CultureInfo.InvariantCulture);
            if (v is DateTime) return ((DateTime)v).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            return v == null || v == DBNull.Value ? "" : Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        public byte[] Render(string format)
        {
            string m, e, x; string[] s; Warning[] w;
            return Render(format, null, out m, out e, out x, out s, out w);
        }

        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            // deviceInfo is ignored here, while the real control reads page size, margins and
            // output settings from it. This overload produces only PDF, where the real one also
            // renders Image, Excel and Word, and streams and warnings always come back empty.
            streams = new string[0];
            warnings = new Warning[0];
            encoding = null;
            RenderedReport report = Run();
            Log.Add("Render " + format + " " + report.ReportName);
            if (string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
            {
                mimeType = "application/pdf";
                fileNameExtension = "pdf";
                return Pdf(report.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None));
            }
            throw new NotSupportedException("The rendering format '" + format + "' is not supported.");
        }

        /// <summary>Renders one PNG image per page (60 lines of the report's text), each into a stream from createStream.</summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            // Only Image is accepted, and each page is a PNG of 794 by 1123 pixels holding 60 text
            // lines, whatever deviceInfo says; the real control takes the output format, page size
            // and resolution from deviceInfo and renders its other formats through this overload
            // too.
            warnings = new Warning[0];
            if (!string.Equals(format, "Image", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("The rendering format '" + format + "' is not supported.");
            RenderedReport report = Run();
            Log.Add("Render " + format + " " + report.ReportName);
            string[] lines = report.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            for (int i = 0; i < lines.Length; i += 60)
            {
                Stream stream = createStream(report.ReportName + "_" + (i / 60 + 1), "png", null, "image/png", true);
                using (var page = new Bitmap(794, 1123))
                using (Graphics g = Graphics.FromImage(page))
                using (var font = new Font(FontFamily.GenericSansSerif, 9))
                {
                    g.Clear(Color.White);
                    for (int l = i; l < Math.Min(lines.Length, i + 60); l++)
                        g.DrawString(lines[l], font, Brushes.Black, 40, 40 + (l - i) * 17);
                    page.Save(stream, ImageFormat.Png);
                }
            }
        }

        /// <summary>A plain PDF: the lines in Helvetica, 60 to a page.</summary>
        internal static byte[] Pdf(IList<string> lines)
        {
            var pages = new List<string>();
            for (int i = 0; i < Math.Max(1, lines.Count); i += 60)
            {
                var sb = new StringBuilder("BT /F1 10 Tf 12 TL 40 800 Td\n");
                foreach (string l in lines.Skip(i).Take(60))
                    sb.Append('(').Append(Regex.Replace(l, @"[\\()]", "\\$0").Replace("\r", "")).Append(") '\n");
                pages.Add(sb.Append("ET").ToString());
            }
            var objs = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>" };
            var kids = new List<string>();
            foreach (string c in pages)
            {
                objs.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(c) + " >>\nstream\n" + c + "\nendstream");
                objs.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + objs.Count + " 0 R >>");
                kids.Add(objs.Count + " 0 R");
            }
            objs[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids) + "] /Count " + kids.Count + " >>";
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            Encoding enc = Encoding.GetEncoding(1252);
            for (int i = 0; i < objs.Count; i++)
            {
                offsets.Add(enc.GetByteCount(pdf.ToString()));
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objs[i]).Append("\nendobj\n");
            }
            int xref = enc.GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 ").Append(objs.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int o in offsets) pdf.Append(o.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objs.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return enc.GetBytes(pdf.ToString());
        }
    }
}
