// Stand-in for FastReport's PDF export: writes the prepared text lines on A4 pages with PdfPig.
using System.Collections.Generic;
using System.IO;
using FastReport.Preview;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Writer;

namespace FastReport.Export.Pdf
{
    public class PDFExport : ExportBase
    {
        // DejaVu Sans (Debian's fonts-dejavu-core) has the Polish letters.
        private const string FontFile = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";
        private const double FontSize = 9;
        private const double TitleSize = 12;
        private const double Margin = 40;

        internal override void Export(PreparedPages pages, Stream stream)
        {
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            // Every line is drawn in this one font read from a fixed path, and reading it throws
            // if the file is absent. FastReport's PDF export instead embeds the fonts set on the
            // report's own text objects.
            PdfDocumentBuilder.AddedFont font = builder.AddTrueTypeFont(File.ReadAllBytes(FontFile));
            // Every page here is A4, unlike FastReport, which gives each exported page the paper
            // size of its report page.
            PdfPageBuilder page = builder.AddPage(PageSize.A4);
            double width = page.PageSize.Width - 2 * Margin;
            Dictionary<char, double> widths = new Dictionary<char, double>();
            double y = page.PageSize.Height - Margin;
            List<string> lines = pages.Lines();
            for (int i = 0; i < lines.Count; i++)
            {
                double size = i == 0 && pages.Title != null ? TitleSize : FontSize;
                foreach (string part in Wrap(lines[i], width / size, page, font, widths))
                {
                    if (y - size < Margin)
                    {
                        page = builder.AddPage(PageSize.A4);
                        y = page.PageSize.Height - Margin;
                    }
                    y -= size * 1.3;
                    if (part.Length > 0)
                    {
                        page.AddText(part, size, new PdfPoint(Margin, y), font);
                    }
                }
            }
            byte[] pdf = builder.Build();
            stream.Write(pdf, 0, pdf.Length);
        }

        // Breaks a line at spaces (or anywhere, for a word too long) so that it fits the given width,
        // measured in units of the font size; character widths are measured once at size 1.
        private static List<string> Wrap(string line, double width, PdfPageBuilder page,
                                         PdfDocumentBuilder.AddedFont font, Dictionary<char, double> widths)
        {
            List<string> parts = new List<string>();
            int start = 0;
            while (true)
            {
                double used = 0;
                int end = start;
                int lastSpace = -1;
                while (end < line.Length)
                {
                    char c = line[end];
                    if (!widths.TryGetValue(c, out double w))
                    {
                        IReadOnlyList<Letter> letters = page.MeasureText(c.ToString(), 1, new PdfPoint(0, 0), font);
                        w = letters.Count > 0 ? letters[0].EndBaseLine.X - letters[0].StartBaseLine.X : 0;
                        widths[c] = w;
                    }
                    if (used + w > width && end > start)
                    {
                        break;
                    }
                    if (c == ' ')
                    {
                        lastSpace = end;
                    }
                    used += w;
                    end++;
                }
                if (end >= line.Length)
                {
                    parts.Add(line.Substring(start));
                    return parts;
                }
                if (lastSpace > start)
                {
                    end = lastSpace;
                }
                parts.Add(line.Substring(start, end - start).TrimEnd());
                start = end;
                while (start < line.Length && line[start] == ' ')
                {
                    start++;
                }
                if (start >= line.Length)
                {
                    return parts;
                }
            }
        }
    }
}
