/*
 * CreatePage and OnPrintPage share the pages list and pageIndex. Render calls CreatePage once per
 * page image, and each returned memory stream is kept in order. Print then raises OnPrintPage
 * repeatedly, each call drawing the next kept stream. The streams stay alive until the document is
 * disposed.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using Microsoft.Reporting.WinForms;

namespace Light_sales
{
    // Prints a local report embedded in the program on the default printer, with no viewer: the
    // report is rendered to page images, and each image is printed as one page.
    public class ReportPrintDocument : PrintDocument
    {
        private readonly List<Stream> pages = new List<Stream>();
        private int pageIndex;

        public void Run(DataTable table, string reportResource, string dataSourceName, IEnumerable<ReportParameter> parameters)
        {
            using (LocalReport report = new LocalReport())
            {
                report.LoadReportDefinition(GetType().Assembly.GetManifestResourceStream(reportResource));
                report.DataSources.Add(new ReportDataSource(dataSourceName, table));
                // SetParameters throws for a parameter the report definition does not declare, so
                // nothing is rendered or printed in that case.
                report.SetParameters(parameters);
                Warning[] warnings;
                // Render calls CreatePage once per page and writes that page's PNG into the
                // returned stream.
                report.Render("Image", "<DeviceInfo><OutputFormat>PNG</OutputFormat></DeviceInfo>", CreatePage, out warnings);
            }
            // Reset so this Run's printing starts from the first entry in pages.
            pageIndex = 0;
            Print();
        }

        private Stream CreatePage(string name, string extension, Encoding encoding, string mimeType, bool willSeek)
        {
            Stream page = new MemoryStream();
            pages.Add(page);
            return page;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            // Render left each stream at its end, so it is rewound before Image.FromStream reads
            // it.
            pages[pageIndex].Position = 0;
            using (Image page = Image.FromStream(pages[pageIndex]))
            {
                // PageBounds is the whole sheet, so the image is stretched over the full paper
                // rather than within the margins.
                e.Graphics.DrawImage(page, e.PageBounds);
            }
            pageIndex++;
            // With 3 pages, the calls draw pages 0, 1 and 2, and the third call sets HasMorePages
            // to false, which ends the print job.
            e.HasMorePages = pageIndex < pages.Count;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (Stream page in pages)
                {
                    page.Dispose();
                }
                pages.Clear();
            }
            base.Dispose(disposing);
        }
    }
}
