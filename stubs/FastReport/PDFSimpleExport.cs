// Stand-in for FastReport's PDFSimpleExport: writes the prepared pages with PDFsharp (DejaVu Sans from /usr/share/fonts).
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace FastReport.Export.PdfSimple
{
    public class PDFSimpleExport
    {
        static PDFSimpleExport()
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new DejaVuFontResolver();
        }

        /// <summary>
        /// Only text boxes and their borders are drawn as PDF text, unlike FastReport's
        /// PDFSimpleExport, which puts each prepared page into the PDF as a picture.
        /// </summary>
        public void Export(Report report, Stream stream)
        {
            using (var document = new PdfDocument())
            {
                foreach (var prepared in report.PreparedPages)
                {
                    var page = document.AddPage();
                    page.Width = XUnit.FromMillimeter(prepared.Width);
                    page.Height = XUnit.FromMillimeter(prepared.Height);
                    using (var gfx = XGraphics.FromPdfPage(page))
                    {
                        var formatter = new XTextFormatter(gfx);
                        foreach (var text in prepared.Texts)
                        {
                            var rect = new XRect(Mm(text.Left), Mm(text.Top), Mm(text.Width), Mm(text.Height));
                            if (text.Border)
                                gfx.DrawRectangle(XPens.Black, rect);
                            if (string.IsNullOrEmpty(text.Value))
                                continue;
                            var font = new XFont(DejaVuFontResolver.Family, text.FontSize, text.Bold ? XFontStyleEx.Bold : XFontStyleEx.Regular);
                            formatter.Alignment = text.Align == "Center" ? XParagraphAlignment.Center
                                : text.Align == "Right" ? XParagraphAlignment.Right : XParagraphAlignment.Left;
                            var inner = new XRect(rect.X + Mm(1), rect.Y + Mm(0.5), rect.Width - Mm(2), rect.Height - Mm(0.5));
                            formatter.DrawString(text.Value, font, XBrushes.Black, inner, XStringFormats.TopLeft);
                        }
                    }
                }
                document.Save(stream, false);
            }
        }

        private static double Mm(double value)
        {
            return value * 72 / 25.4;
        }
    }

    internal class DejaVuFontResolver : IFontResolver
    {
        internal const string Family = "DejaVu Sans";
        private const string Folder = "/usr/share/fonts/truetype/dejavu/";

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            return new FontResolverInfo(isBold ? "DejaVuSans-Bold" : "DejaVuSans");
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(Path.Combine(Folder, faceName + ".ttf"));
        }
    }
}
