// Stand-in for QuestPDF written for this project (the real library is not served here).
// Text: spans measured with the real font (PDFsharp MeasureString) and wrapped word by word to the
// width offered; '\n' starts a new paragraph. Lines that do not fit go on to the next page.
using System.Globalization;
using PdfSharp.Drawing;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace QuestPDF.Elements
{
    internal enum TextAlign
    {
        Left,
        Center,
        Right,
        Justify
    }

    internal sealed class TextSpan(string? value, TextStyle style)
    {
        internal string? Value { get; } = value;

        /// <summary>Text known only at layout time (page numbers).</summary>
        internal Func<RenderContext, string>? Dynamic { get; init; }

        internal TextStyle Style { get; set; } = style;

        internal string Resolve(RenderContext context) => Dynamic?.Invoke(context) ?? Value ?? "";
    }

    internal sealed class Text : Element
    {
        private sealed record Run(string Value, XFont Font, Color Color, float X, float Width, int Gap);

        private sealed class TextLine
        {
            internal readonly List<Run> Runs = new();
            internal float Width, Height, Ascent, SpaceBefore;
            internal int Gaps;
            internal bool ParagraphEnd;
        }

        internal List<TextSpan> Spans { get; } = new();
        internal TextAlign Align;
        internal float ParagraphSpacing, FirstLineIndentation;

        private int _drawn;
        private (float Width, int Page, int Total, TextStyle Default)? _key;
        private List<TextLine> _lines = new();

        private List<TextLine> Lines(float width)
        {
            var context = RenderContext.Current;
            var dynamic = Spans.Any(s => s.Dynamic != null);
            var key = (width, dynamic ? context.PageNumber : 0, dynamic ? context.TotalPages : 0, context.DefaultStyle);
            if (_key != key)
            {
                _lines = Break(width, context);
                _key = key;
            }
            return _lines;
        }

        private List<TextLine> Break(float width, RenderContext context)
        {
            // paragraphs of (text, style) pieces
            var paragraphs = new List<List<(string Text, TextStyle Style)>> { new() };
            var lastStyle = TextStyle.Default.Over(context.DefaultStyle);
            foreach (var span in Spans)
            {
                lastStyle = span.Style.Over(context.DefaultStyle);
                var parts = span.Resolve(context).Split('\n');
                for (var i = 0; i < parts.Length; i++)
                {
                    if (i > 0)
                        paragraphs.Add(new());
                    if (parts[i].Length > 0)
                        paragraphs[^1].Add((parts[i].TrimEnd('\r'), lastStyle));
                }
            }

            var lines = new List<TextLine>();
            for (var p = 0; p < paragraphs.Count; p++)
            {
                var line = new TextLine { SpaceBefore = p > 0 ? ParagraphSpacing : 0 };
                float x = FirstLineIndentation, pending = 0;
                string pendingText = "";
                XFont? pendingFont = null;
                var gap = false;
                var firstLine = true;

                void Grow(XFont font)
                {
                    var (height, ascent) = context.Metrics(font);
                    line.Height = Math.Max(line.Height, height);
                    line.Ascent = Math.Max(line.Ascent, ascent);
                }

                void Finish(bool paragraphEnd)
                {
                    if (line.Height == 0)
                        Grow(context.Font(lastStyle));
                    line.Width = x;
                    line.ParagraphEnd = paragraphEnd;
                    lines.Add(line);
                    line = new TextLine();
                    (x, pending, pendingText, pendingFont, gap, firstLine) = (0, 0, "", null, false, false);
                }

                void Append(string word, float wordWidth, XFont font, Color color, float wordSpacing)
                {
                    if (gap && line.Runs.Count > 0)
                        line.Gaps++;
                    var last = line.Runs.Count > 0 ? line.Runs[^1] : null;
                    if (last != null && Align != TextAlign.Justify && wordSpacing == 0 && last.Font == font && last.Color == color
                        && (pendingFont == null || pendingFont == font))
                        line.Runs[^1] = last with { Value = last.Value + pendingText + word, Width = x + pending + wordWidth - last.X };
                    else
                        line.Runs.Add(new Run(word, font, color, x + pending, wordWidth, line.Gaps));
                    x += pending + wordWidth;
                    (pending, pendingText, pendingFont, gap) = (0, "", null, false);
                    Grow(font);
                }

                foreach (var (text, style) in paragraphs[p])
                {
                    var font = context.Font(style);
                    var color = style.Color ?? Colors.Black;
                    var wordSpacing = (style.WordSpacing ?? 0) * (float)font.Size;
                    Grow(font);
                    foreach (var (token, isSpace) in Tokens(text))
                    {
                        if (isSpace)
                        {
                            var spaceWidth = context.Width(token, font) + wordSpacing * token.Length;
                            if (line.Runs.Count == 0 && firstLine)
                                x += spaceWidth; // leading spaces of a paragraph are kept
                            else if (line.Runs.Count > 0)
                                (pending, pendingText, pendingFont, gap) = (pending + spaceWidth, pendingText + token, font, true);
                            continue;
                        }

                        var wordWidth = context.Width(token, font);
                        if (line.Runs.Count > 0 && x + pending + wordWidth > width + Plan.Epsilon)
                            Finish(false);

                        var rest = token;
                        while (line.Runs.Count == 0 && x + wordWidth > width + Plan.Epsilon && rest.Length > 1)
                        {
                            // a word longer than the line is cut where it overflows
                            var cut = 1;
                            while (cut < rest.Length - 1 && x + context.Width(rest[..(cut + 1)], font) <= width + Plan.Epsilon)
                                cut++;
                            Append(rest[..cut], context.Width(rest[..cut], font), font, color, wordSpacing);
                            Finish(false);
                            rest = rest[cut..];
                            wordWidth = context.Width(rest, font);
                        }
                        Append(rest, wordWidth, font, color, wordSpacing);
                    }
                }
                Finish(true);
            }
            return lines;
        }

        private static IEnumerable<(string Token, bool IsSpace)> Tokens(string text)
        {
            var start = 0;
            for (var i = 1; i <= text.Length; i++)
            {
                if (i == text.Length || (text[i] == ' ') != (text[start] == ' '))
                {
                    yield return (text[start..i], text[start] == ' ');
                    start = i;
                }
            }
        }

        /// <summary>How many of the lines left fit, with their width and height.</summary>
        private (int Count, float Width, float Height) Fitting(List<TextLine> lines, float available)
        {
            int count = 0;
            float width = 0, height = 0;
            for (var i = _drawn; i < lines.Count; i++)
            {
                var lineHeight = lines[i].Height + (i > _drawn ? lines[i].SpaceBefore : 0);
                if (height + lineHeight > available + Plan.Epsilon)
                    break;
                height += lineHeight;
                width = Math.Max(width, lines[i].Width);
                count++;
            }
            return (count, width, height);
        }

        internal override Plan Measure(Space space)
        {
            var lines = Lines(space.Width);
            if (_drawn >= lines.Count)
                return Plan.Full(0, 0);
            var (count, width, height) = Fitting(lines, space.Height);
            if (count == 0)
                return Plan.Wrap;
            return count == lines.Count - _drawn ? Plan.Full(width, height) : Plan.Partial(width, height);
        }

        internal override void Draw(Space space)
        {
            var lines = Lines(space.Width);
            var (count, _, _) = Fitting(lines, space.Height);
            float top = 0;
            for (var i = _drawn; i < _drawn + count; i++)
            {
                var line = lines[i];
                top += i > _drawn ? line.SpaceBefore : 0;
                var free = space.Width - line.Width;
                var offset = Align switch
                {
                    TextAlign.Center => free / 2,
                    TextAlign.Right => free,
                    _ => 0
                };
                var extra = Align == TextAlign.Justify && !line.ParagraphEnd && line.Gaps > 0 ? free / line.Gaps : 0;
                foreach (var run in line.Runs)
                    Canvas.DrawString(run.Value, run.Font, run.Color, offset + run.X + run.Gap * extra, top + line.Ascent);
                top += line.Height;
            }
            _drawn += count;
        }

        internal override void Reset() => _drawn = 0;

        internal static string Number(int value) => value.ToString(CultureInfo.InvariantCulture);
    }
}
