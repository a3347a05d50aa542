/*
 * Prints a local report: when printing begins the report is rendered to one image per page, and
 * each page prints one of them, scaled to the page. Used by the band prices screen with the printer
 * settings the program keeps.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using Microsoft.Reporting.WinForms;

namespace VELVATO
{
    public class ReportPrintDocument : PrintDocument
    {
        private readonly LocalReport Report;
        private readonly List<Stream> Pages = new List<Stream>();
        private int CurrentPage;

        public ReportPrintDocument(LocalReport report, bool landscape)
        {
            Report = report;
            DefaultPageSettings.Landscape = landscape;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            Warning[] warnings;
            Pages.Clear();
            Report.Render("Image", "<DeviceInfo><OutputFormat>PNG</OutputFormat></DeviceInfo>",
                (name, extension, encoding, mimeType, willSeek) => { Stream s = new MemoryStream(); Pages.Add(s); return s; }, out warnings);
            CurrentPage = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            if (CurrentPage < Pages.Count)
            {
                Pages[CurrentPage].Position = 0;
                using (Image page = Image.FromStream(Pages[CurrentPage]))
                {
                    e.Graphics.DrawImage(page, e.PageBounds);
                }
                CurrentPage++;
            }
            e.HasMorePages = CurrentPage < Pages.Count;
        }

        protected override void OnEndPrint(PrintEventArgs e)
        {
            base.OnEndPrint(e);
            foreach (Stream s in Pages)
            {
                s.Dispose();
            }
            Pages.Clear();
        }
    }
}
