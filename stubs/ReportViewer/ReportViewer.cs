// A stand-in for the ReportViewer control (Microsoft.Reporting.WinForms): own code, written from the
// program's calls. RefreshReport evaluates the LocalReport (LocalReport.cs) and shows its text lines
// in a read-only text box and each data region's rows in a read-only grid; an error (a missing
// report file, a missing data source) is shown in the text box instead. Its toolbar prints the
// report's text and exports it as PDF to a file the user picks; both are recorded in LocalReport.Log.
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Top, Height = 110 };
        private readonly Panel grids = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        private string[] printLines;
        private int printAt;

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            var bar = new ToolStrip();
            bar.Items.Add("Print", null, (s, e) => Print());
            bar.Items.Add("Export PDF", null, (s, e) => Export());
            Controls.Add(grids);
            Controls.Add(text);
            Controls.Add(bar);
        }

        public LocalReport LocalReport { get; private set; }
        /// <summary>What the last RefreshReport showed (null after an error).</summary>
        public RenderedReport Shown { get; private set; }
        /// <summary>The error the last RefreshReport showed, if any.</summary>
        public Exception Error { get; private set; }

        public void RefreshReport()
        {
            grids.Controls.Clear();
            try
            {
                Shown = LocalReport.Run();
                Error = null;
                text.Text = string.Join(Environment.NewLine, new[] { Shown.ReportName }.Concat(Shown.Lines));
                foreach (DataTable t in Enumerable.Reverse(Shown.Tables))
                    grids.Controls.Add(new DataGridView { DataSource = t, ReadOnly = true, AllowUserToAddRows = false, Dock = DockStyle.Top, Height = 60 + 22 * t.Rows.Count, RowHeadersVisible = false });
            }
            catch (Exception ex)
            {
                Shown = null;
                Error = ex;
                text.Text = "An error occurred during local report processing." + Environment.NewLine + ex.Message;
            }
        }

        private void Print()
        {
            if (Shown == null) return;
            printLines = Shown.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            printAt = 0;
            using (var doc = new PrintDocument { DocumentName = Shown.ReportName })
            using (var dlg = new PrintDialog { Document = doc, UseEXDialog = true })
            {
                doc.PrintPage += PrintPage;
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                LocalReport.Log.Add("Print " + Shown.ReportName);
                doc.Print();
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            using (var font = new Font(FontFamily.GenericSansSerif, 9))
            {
                float y = e.MarginBounds.Top;
                while (printAt < printLines.Length && y + font.Height < e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(printLines[printAt++], font, Brushes.Black, e.MarginBounds.Left, y);
                    y += font.Height;
                }
            }
            e.HasMorePages = printAt < printLines.Length;
        }

        private void Export()
        {
            if (Shown == null) return;
            using (var dlg = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf", FileName = Shown.ReportName + ".pdf" })
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    File.WriteAllBytes(dlg.FileName, LocalReport.Render("PDF"));
        }
    }
}
