// Stand-in for QuestPDF written for this project (the real library is not served here).
// Turns a composed document into PDF bytes through PDFsharp, with Debian's DejaVu Sans fonts.
// Pages are laid out twice: the first pass only counts them, so that TotalPages is known when
// the second pass draws.
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;
using QuestPDF.Fluent;
using QuestPDF.Infrastructure;

namespace QuestPDF.Elements
{
    /// <summary>Serves the DejaVu Sans faces of the fonts-dejavu-core package.</summary>
    internal sealed class DejaVuFontResolver : IFontResolver
    {
        internal const string Family = "DejaVu Sans";
        private const string Folder = "/usr/share/fonts/truetype/dejavu";
        private static readonly object Gate = new();

        /// <summary>
        /// Every family name resolves to DejaVu Sans here, whereas QuestPDF itself uses the font
        /// family a text style asks for.
        /// </summary>
        public FontResolverInfo? ResolveTypeface(string familyName, bool bold, bool italic) =>
            new((bold, italic) switch
            {
                (true, true) => "DejaVuSans-BoldOblique",
                (true, false) => "DejaVuSans-Bold",
                (false, true) => "DejaVuSans-Oblique",
                _ => "DejaVuSans"
            });

        public byte[]? GetFont(string faceName) => File.ReadAllBytes(Path.Combine(Folder, faceName + ".ttf"));

        internal static void Register()
        {
            lock (Gate)
                GlobalFontSettings.FontResolver ??= new DejaVuFontResolver();
        }
    }

    /// <summary>The state of one generation: fonts, page numbers and the page being drawn.</summary>
    internal sealed class RenderContext
    {
        [ThreadStatic] private static RenderContext? _current;

        internal static RenderContext Current =>
            _current ?? throw new InvalidOperationException("Elements are laid out only while a document is generated.");

        /// <summary>Null while pages are only being counted.</summary>
        internal XGraphics? Graphics { get; set; }
        internal int PageNumber { get; set; }
        internal int TotalPages { get; set; }
        /// <summary>Set when content does not fit on an empty page: ShowEntire then lets it split.</summary>
        internal bool Force { get; set; }
        internal TextStyle DefaultStyle { get; set; } = TextStyle.BuiltIn;

        private readonly XGraphics _measure = XGraphics.CreateMeasureContext(new XSize(1000, 1000), XGraphicsUnit.Point, XPageDirection.Downwards);
        private readonly Dictionary<(float, bool, bool), XFont> _fonts = new();
        private readonly Dictionary<(XFont, string), float> _widths = new();
        private readonly Dictionary<Color, XSolidBrush> _brushes = new();

        internal XFont Font(TextStyle style)
        {
            var key = (style.Size ?? 12, style.IsBold == true, style.IsItalic == true);
            if (!_fonts.TryGetValue(key, out var font))
            {
                var fontStyle = (key.Item2 ? XFontStyleEx.Bold : 0) | (key.Item3 ? XFontStyleEx.Italic : 0);
                font = new XFont(DejaVuFontResolver.Family, key.Item1, fontStyle, new XPdfFontOptions(PdfFontEncoding.Unicode));
                _fonts[key] = font;
            }
            return font;
        }

        internal float Width(string text, XFont font)
        {
            if (!_widths.TryGetValue((font, text), out var width))
                _widths[(font, text)] = width = (float)_measure.MeasureString(text, font).Width;
            return width;
        }

        internal (float Height, float Ascent) Metrics(XFont font)
        {
            var height = (float)font.GetHeight();
            return (height, height * font.CellAscent / font.CellSpace);
        }

        internal XSolidBrush Brush(Color color)
        {
            if (!_brushes.TryGetValue(color, out var brush))
                _brushes[color] = brush = new XSolidBrush(XColor.FromArgb(color.A, color.R, color.G, color.B));
            return brush;
        }

        internal static byte[] Generate(IDocument document)
        {
            if (QuestPDF.Settings.License is null)
                throw new InvalidOperationException("Choose a licence type (QuestPDF.Settings.License) before generating a document.");
            DejaVuFontResolver.Register();

            var previous = _current;
            var context = _current = new RenderContext();
            try
            {
                // Composed once, as QuestPDF does; the page-counting pass and the drawing pass lay out the same elements.
                var container = new DocumentContainer();
                document.Compose(container);
                context.TotalPages = context.Lay(container, null);
                var pdf = new PdfDocument();
                pdf.Options.CompressContentStreams = true;
                context.Lay(container, pdf);
                using var stream = new MemoryStream();
                pdf.Save(stream);
                return stream.ToArray();
            }
            finally
            {
                _current = previous;
            }
        }

        /// <summary>Lays out every page, drawing into <paramref name="pdf"/> when given; returns the page count.</summary>
        private int Lay(DocumentContainer container, PdfDocument? pdf)
        {
            const int pageLimit = 10_000;
            container.Pages.ForEach(page => page.ContentSlot.Reset());
            PageNumber = 0;

            foreach (var page in container.Pages)
            {
                DefaultStyle = page.TextStyle.Over(TextStyle.BuiltIn);
                var (width, height) = (page.PageSize.Width, page.PageSize.Height);
                var area = new Space(width - page.Left - page.Right, height - page.Top - page.Bottom);
                Plan content;
                do
                {
                    if (++PageNumber > pageLimit)
                        throw new InvalidOperationException($"The document goes past {pageLimit} pages; some content never fits.");

                    var header = page.HeaderSlot.Measure(area);
                    var footer = page.FooterSlot.Measure(area);
                    if (header.IsWrap || footer.IsWrap)
                        throw new InvalidOperationException("The page header or footer does not fit on the page.");
                    var space = new Space(area.Width, Math.Max(0, area.Height - header.Height - footer.Height));

                    content = page.ContentSlot.Measure(space);
                    if (content.IsWrap)
                    {
                        Force = true;
                        content = page.ContentSlot.Measure(space);
                        if (content.IsWrap)
                            throw new InvalidOperationException($"Content on page {PageNumber} does not fit even on an empty page.");
                    }

                    PdfPage? pdfPage = null;
                    if (pdf != null)
                    {
                        pdfPage = pdf.AddPage();
                        pdfPage.Width = XUnit.FromPoint(width);
                        pdfPage.Height = XUnit.FromPoint(height);
                        Graphics = XGraphics.FromPdfPage(pdfPage);
                    }

                    Canvas.FillRectangle(0, 0, width, height, page.Color);
                    Canvas.Translated(page.Left, page.Top, () =>
                    {
                        page.HeaderSlot.Draw(new Space(area.Width, header.Height));
                        Canvas.Translated(0, header.Height, () => page.ContentSlot.Draw(space));
                        Canvas.Translated(0, area.Height - footer.Height, () => page.FooterSlot.Draw(new Space(area.Width, footer.Height)));
                    });
                    page.HeaderSlot.Reset();
                    page.FooterSlot.Reset();

                    Force = false;
                    Graphics?.Dispose();
                    Graphics = null;
                } while (content.Kind != Fit.Full);
            }
            return PageNumber;
        }
    }

    /// <summary>
    /// Drawing primitives; they do nothing while pages are only counted. Moves are kept as an
    /// offset added to the coordinates; only rotation goes through the PDF transform.
    /// </summary>
    internal static class Canvas
    {
        [ThreadStatic] private static float _x, _y;

        private static XGraphics? Graphics => RenderContext.Current.Graphics;

        internal static void Translated(float x, float y, Action draw)
        {
            (_x, _y) = (_x + x, _y + y);
            try
            {
                draw();
            }
            finally
            {
                (_x, _y) = (_x - x, _y - y);
            }
        }

        internal static void Transformed(float x, float y, float degrees, Action draw)
        {
            var graphics = Graphics;
            if (graphics == null)
            {
                draw();
                return;
            }
            var (savedX, savedY) = (_x, _y);
            var state = graphics.Save();
            graphics.TranslateTransform(_x + x, _y + y);
            graphics.RotateTransform(degrees);
            (_x, _y) = (0, 0);
            try
            {
                draw();
            }
            finally
            {
                graphics.Restore(state);
                (_x, _y) = (savedX, savedY);
            }
        }

        internal static void FillRectangle(float x, float y, float width, float height, Color color)
        {
            if (Graphics is { } graphics && width > 0 && height > 0 && color.A > 0)
                graphics.DrawRectangle(RenderContext.Current.Brush(color), _x + x, _y + y, width, height);
        }

        internal static void DrawImage(XImage image, float width, float height) => Graphics?.DrawImage(image, _x, _y, width, height);

        internal static void DrawString(string text, XFont font, Color color, float x, float baseline)
        {
            if (Graphics is { } graphics && !string.IsNullOrWhiteSpace(text))
                graphics.DrawString(text, font, RenderContext.Current.Brush(color), _x + x, _y + baseline, XStringFormats.BaseLineLeft);
        }
    }
}
