// Stand-in for the FastReport report renderer, a plain one: a report file (.frx) is loaded only
// to know its name, and the report renders as a page of text: the report's name, its parameters,
// then each registered data source as rows of values. Print sends that page to the printer, and
// Export writes it as a one-page PDF. Design has no designer and does nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;

namespace FastReport
{
    /// <summary>
    /// Prepare builds one bitmap page from the loaded name, the parameters and the registered
    /// sources, and keeps it in a field; Print and Export call Prepare only when no page exists
    /// yet, so both reuse an already prepared page.
    /// </summary>
    public class PrintSettings
    {
        public string Printer { get; set; } = "";
        public bool ShowDialog { get; set; } = true;
    }

    public class Report : IDisposable
    {
        private string name = "";
        private readonly List<string> parameters = new List<string>();
        private readonly List<KeyValuePair<string, object>> data = new List<KeyValuePair<string, object>>();
        private Bitmap page;

        public PrintSettings PrintSettings { get; } = new PrintSettings();

        /// <summary>
        /// Throws, as the renderer does, when the report file is missing.
        /// </summary>
        public void Load(string fileName)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException("Report file not found", fileName);
            name = Path.GetFileNameWithoutExtension(fileName);
        }

        public void RegisterData(object source, string sourceName)
        {
            data.Add(new KeyValuePair<string, object>(sourceName, source));
        }

        public void SetParameterValue(string parameter, object value)
        {
            parameters.Add(parameter + ": " + value);
        }

        public void Design()
        {
        }

        public void Prepare()
        {
            List<string> lines = new List<string> { name };
            lines.AddRange(parameters);
            foreach (KeyValuePair<string, object> source in data)
            {
                lines.Add("");
                lines.Add(source.Key);
                lines.AddRange(Rows(source.Value));
            }
            using (Font font = new Font(FontFamily.GenericSansSerif, 10))
            {
                int height = (int)Math.Ceiling(font.GetHeight()) + 2;
                page = new Bitmap(794, Math.Max(1123, 40 + lines.Count * height));
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    StringFormat rightToLeft = new StringFormat(StringFormatFlags.DirectionRightToLeft);
                    for (int i = 0; i < lines.Count; i++)
                        g.DrawString(lines[i], font, Brushes.Black, new RectangleF(20, 20 + i * height, page.Width - 40, height), rightToLeft);
                }
            }
        }

        /// <summary>
        /// A DataTable's rows, or each item's simple properties (one level into nested objects).
        /// </summary>
        private static IEnumerable<string> Rows(object source)
        {
            if (source is DataTable table)
                return table.Rows.Cast<DataRow>().Select(r => string.Join(" | ", r.ItemArray));
            if (source is IEnumerable items)
                return items.Cast<object>().Select(item => string.Join(" | ", Values(item, true)));
            return new[] { Convert.ToString(source) };
        }

        private static IEnumerable<string> Values(object item, bool nested)
        {
            foreach (var property in item.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0))
            {
                object value = property.GetValue(item);
                if (value == null || value is string || value.GetType().IsPrimitive || value is decimal || value is DateTime)
                    yield return Convert.ToString(value);
                else if (nested)
                    foreach (string inner in Values(value, false))
                        yield return inner;
            }
        }

        public void Print()
        {
            if (page == null)
                Prepare();
            // Print never reads ShowDialog and prints at once, while FastReport shows the print
            // dialog first when ShowDialog is true.
            using (PrintDocument document = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(PrintSettings.Printer))
                    document.PrinterSettings.PrinterName = PrintSettings.Printer;
                document.PrintPage += (s, e) => e.Graphics.DrawImage(page, e.MarginBounds.Location);
                document.Print();
            }
        }

        /// <summary>
        /// Writes the prepared page as a one-page PDF holding it as a JPEG picture.
        /// </summary>
        public void Export(Export.Pdf.PDFExport export, string fileName)
        {
            // The export argument is never read, so no PDFExport setting has any effect here,
            // unlike FastReport, which exports through the object it is given.
            if (page == null)
                Prepare();
            byte[] jpeg;
            using (MemoryStream image = new MemoryStream())
            {
                page.Save(image, ImageFormat.Jpeg);
                jpeg = image.ToArray();
            }
            int width = page.Width * 72 / 96, height = page.Height * 72 / 96;
            string content = "q " + width + " 0 0 " + height + " 0 0 cm /Im0 Do Q";
            var objects = new List<byte[]>
            {
                Ascii("<< /Type /Catalog /Pages 2 0 R >>"),
                Ascii("<< /Type /Pages /Kids [3 0 R] /Count 1 >>"),
                Ascii("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + width + " " + height + "] /Resources << /XObject << /Im0 4 0 R >> >> /Contents 5 0 R >>"),
                Ascii("<< /Type /XObject /Subtype /Image /Width " + page.Width + " /Height " + page.Height +
                      " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >>\nstream\n").Concat(jpeg).Concat(Ascii("\nendstream")).ToArray(),
                Ascii("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream")
            };
            using (FileStream pdf = File.Create(fileName))
            {
                var offsets = new List<long>();
                Write(pdf, Ascii("%PDF-1.4\n"));
                for (int i = 0; i < objects.Count; i++)
                {
                    offsets.Add(pdf.Position);
                    Write(pdf, Ascii((i + 1) + " 0 obj\n"));
                    Write(pdf, objects[i]);
                    Write(pdf, Ascii("\nendobj\n"));
                }
                long xref = pdf.Position;
                var table = new StringBuilder("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long offset in offsets)
                    table.Append(offset.ToString("D10")).Append(" 00000 n \n");
                table.Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                Write(pdf, Ascii(table.ToString()));
            }
        }

        private static byte[] Ascii(string text) => Encoding.ASCII.GetBytes(text);

        private static void Write(Stream stream, byte[] bytes) => stream.Write(bytes, 0, bytes.Length);

        public void Dispose()
        {
            page?.Dispose();
        }
    }
}

namespace FastReport.Export.Pdf
{
    public class PDFExport
    {
    }
}
