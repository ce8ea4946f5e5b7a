// Stand-in for the LocalReport renderer of Microsoft's ReportViewer for WinForms, which no
// registry here serves: only the members that the program calls. It reads the report
// definition's data set, fields and declared parameters, refuses what the real renderer refuses
// (an undeclared parameter, a missing data source), and draws each parameter and each row's field
// values as lines of text on page images. No layout engine.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public class Warning
    {
    }

    public class ReportParameter
    {
        internal readonly string Value;

        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }
    }

    public class ReportDataSource
    {
        internal readonly DataTable Table;

        public ReportDataSource(string name, DataTable dataSourceValue)
        {
            Name = name;
            Table = dataSourceValue;
        }

        public string Name { get; private set; }
    }

    public class LocalReport : IDisposable
    {
        private const int PageWidth = 816, PageHeight = 1056, Margin = 48, LineHeight = 24;
        private readonly Dictionary<string, string> parameters = new Dictionary<string, string>();
        private XDocument definition;

        public LocalReport()
        {
            DataSources = new Collection<ReportDataSource>();
        }

        public Collection<ReportDataSource> DataSources { get; private set; }

        public void LoadReportDefinition(Stream report)
        {
            definition = XDocument.Load(report);
        }

        public void SetParameters(IEnumerable<ReportParameter> values)
        {
            foreach (ReportParameter parameter in values)
            {
                if (!Named("ReportParameter").Contains(parameter.Name))
                {
                    throw new ArgumentException("An attempt was made to set a report parameter '" + parameter.Name + "' that is not defined in this report.");
                }
                parameters[parameter.Name] = parameter.Value;
            }
        }

        /// <summary>
        /// This stub ignores format and deviceInfo and always makes PNG page images. The real
        /// LocalReport renders in the format it is asked for, such as PDF or Excel, and applies the
        /// device info.
        /// </summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            string dataSetName = Named("DataSet").First();
            ReportDataSource source = DataSources.FirstOrDefault(s => s.Name == dataSetName);
            if (source == null)
            {
                throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + dataSetName + "'.");
            }
            List<string> lines = Named("ReportParameter").Select(p => p + ": " + (parameters.ContainsKey(p) ? parameters[p] : "")).ToList();
            List<string> fields = Elements("DataField").Select(f => f.Value).ToList();
            lines.Add(string.Join("  |  ", fields));
            foreach (DataRow row in source.Table.Rows)
            {
                lines.Add(string.Join("  |  ", fields.Select(f => Convert.ToString(row[f]))));
            }

            int perPage = (PageHeight - 2 * Margin) / LineHeight;
            for (int page = 0; page * perPage < lines.Count; page++)
            {
                using (Bitmap image = new Bitmap(PageWidth, PageHeight))
                using (Graphics graphics = Graphics.FromImage(image))
                using (Font font = new Font(FontFamily.GenericSansSerif, 12))
                {
                    graphics.Clear(Color.White);
                    for (int i = 0; i < perPage && page * perPage + i < lines.Count; i++)
                    {
                        graphics.DrawString(lines[page * perPage + i], font, Brushes.Black, Margin, Margin + i * LineHeight);
                    }
                    image.Save(createStream("page" + (page + 1), "png", null, "image/png", true), ImageFormat.Png);
                }
            }
            // Warnings are always empty in this stub, whereas the real renderer can return
            // warnings about the report it processed.
            warnings = new Warning[0];
        }

        public void Dispose()
        {
        }

        private IEnumerable<XElement> Elements(string name)
        {
            return definition.Descendants().Where(e => e.Name.LocalName == name);
        }

        private IEnumerable<string> Named(string element)
        {
            return Elements(element).Select(e => (string)e.Attribute("Name"));
        }
    }
}
