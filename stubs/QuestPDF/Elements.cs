// Stand-in for QuestPDF written for this project (the real library is not served here).
// The layout engine: every element measures itself in the space it is offered (in points) and
// then draws into it. Elements that can continue on the next page (Column, Row, Table, Text) keep
// how far they got, so a page takes what fits and the rest flows onto the following pages.
using PdfSharp.Drawing;
using QuestPDF.Infrastructure;

namespace QuestPDF.Elements
{
    internal readonly record struct Space(float Width, float Height);

    internal enum Fit
    {
        /// <summary>Nothing of the element fits; it must move to the next page.</summary>
        Wrap,
        /// <summary>Part of the element fits; the rest goes on the next page.</summary>
        Partial,
        /// <summary>What is left of the element fits.</summary>
        Full
    }

    internal readonly record struct Plan(Fit Kind, float Width, float Height)
    {
        internal const float Epsilon = 0.01f;
        internal static Plan Wrap => new(Fit.Wrap, 0, 0);
        internal static Plan Full(float width, float height) => new(Fit.Full, width, height);
        internal static Plan Partial(float width, float height) => new(Fit.Partial, width, height);
        internal bool IsWrap => Kind == Fit.Wrap;
        internal Plan With(float width, float height) => this with { Width = width, Height = height };
    }

    internal abstract class Element
    {
        /// <summary>How much of what is left fits in <paramref name="space"/>; changes no state.</summary>
        internal abstract Plan Measure(Space space);

        /// <summary>Draws what fits at the canvas origin and remembers how far it got.</summary>
        internal abstract void Draw(Space space);

        /// <summary>Forgets the progress, for content that repeats on every page.</summary>
        internal virtual void Reset() { }
    }

    /// <summary>Holds one child; the base of every wrapping element.</summary>
    internal class Container : Element, IContainer
    {
        internal Element? Child { get; set; }

        internal override Plan Measure(Space space) => Child?.Measure(space) ?? Plan.Full(0, 0);
        internal override void Draw(Space space) => Child?.Draw(space);
        internal override void Reset() => Child?.Reset();

        internal T Set<T>(T child) where T : Element
        {
            // A second child gives an InvalidOperationException in this stub, unlike QuestPDF,
            // which throws its own DocumentComposeException.
            if (Child != null)
                throw new InvalidOperationException("A container holds one element; use Column, Row or Table for more.");
            Child = child;
            return child;
        }
    }

    internal sealed class Padding : Container
    {
        internal float Left, Top, Right, Bottom;

        private Space Inner(Space s) => new(s.Width - Left - Right, s.Height - Top - Bottom);

        internal override Plan Measure(Space space)
        {
            var inner = Inner(space);
            if (inner.Width < -Plan.Epsilon || inner.Height < -Plan.Epsilon)
                return Plan.Wrap;
            var plan = base.Measure(new Space(Math.Max(0, inner.Width), Math.Max(0, inner.Height)));
            return plan.IsWrap ? plan : plan.With(plan.Width + Left + Right, plan.Height + Top + Bottom);
        }

        internal override void Draw(Space space)
        {
            var inner = Inner(space);
            Canvas.Translated(Left, Top, () => base.Draw(new Space(Math.Max(0, inner.Width), Math.Max(0, inner.Height))));
        }
    }

    internal sealed class Background : Container
    {
        internal Color Color;

        internal override void Draw(Space space)
        {
            Canvas.FillRectangle(0, 0, space.Width, space.Height, Color);
            base.Draw(space);
        }
    }

    /// <summary>Lines along the edges, centred on them; they take no room of their own.</summary>
    internal sealed class Border : Container
    {
        internal float Left, Top, Right, Bottom;
        internal Color Color = "#000000";

        internal override void Draw(Space space)
        {
            base.Draw(space);
            float w = space.Width, h = space.Height;
            if (Top > 0) Canvas.FillRectangle(-Left / 2, -Top / 2, w + (Left + Right) / 2, Top, Color);
            if (Bottom > 0) Canvas.FillRectangle(-Left / 2, h - Bottom / 2, w + (Left + Right) / 2, Bottom, Color);
            if (Left > 0) Canvas.FillRectangle(-Left / 2, -Top / 2, Left, h + (Top + Bottom) / 2, Color);
            if (Right > 0) Canvas.FillRectangle(w - Right / 2, -Top / 2, Right, h + (Top + Bottom) / 2, Color);
        }
    }

    /// <summary>
    /// Places the child at its measured size inside the space. An axis with no alignment set
    /// gives the child the whole space on that axis.
    /// </summary>
    internal sealed class Alignment : Container
    {
        /// <summary>0 = left/top, 0.5 = centre, 1 = right/bottom.</summary>
        internal float? Horizontal, Vertical;

        internal override void Draw(Space space)
        {
            var plan = base.Measure(space);
            if (plan.IsWrap)
                return;
            var width = Horizontal.HasValue ? Math.Min(plan.Width, space.Width) : space.Width;
            var height = Vertical.HasValue ? Math.Min(plan.Height, space.Height) : space.Height;
            var x = (space.Width - width) * (Horizontal ?? 0);
            var y = (space.Height - height) * (Vertical ?? 0);
            Canvas.Translated(x, y, () => base.Draw(new Space(width, height)));
        }
    }

    /// <summary>Takes the whole width and/or height offered, whatever the child needs.</summary>
    internal sealed class Extend : Container
    {
        internal bool Horizontal, Vertical;

        internal override Plan Measure(Space space)
        {
            var plan = base.Measure(space);
            return plan.IsWrap ? plan : plan.With(Horizontal ? space.Width : plan.Width, Vertical ? space.Height : plan.Height);
        }
    }

    /// <summary>Height, Width and MinHeight: fixed or lower bounds on the size.</summary>
    internal sealed class Constrained : Container
    {
        internal float? MinWidth, MaxWidth, MinHeight, MaxHeight;

        private Space Inner(Space s) => new(Math.Min(s.Width, MaxWidth ?? float.MaxValue), Math.Min(s.Height, MaxHeight ?? float.MaxValue));

        internal override Plan Measure(Space space)
        {
            if (MinWidth > space.Width + Plan.Epsilon || MinHeight > space.Height + Plan.Epsilon)
                return Plan.Wrap;
            var plan = base.Measure(Inner(space));
            if (plan.IsWrap)
                return plan;
            // Content taller than a fixed height is cut at that height rather than carried to the next page.
            if (plan.Kind == Fit.Partial && MaxHeight.HasValue)
                plan = Plan.Full(plan.Width, plan.Height);
            var width = Math.Max(plan.Width, MinWidth ?? 0);
            var height = Math.Max(plan.Height, MinHeight ?? 0);
            return plan.With(width, height);
        }

        internal override void Draw(Space space) => base.Draw(Inner(space));
    }

    /// <summary>Moves the child to the next page rather than splitting it.</summary>
    internal sealed class ShowEntire : Container
    {
        internal override Plan Measure(Space space)
        {
            var plan = base.Measure(space);
            return plan.Kind == Fit.Partial && !RenderContext.Current.Force ? Plan.Wrap : plan;
        }
    }

    /// <summary>TranslateY and Rotate move the drawing only; the layout stays as measured.</summary>
    internal sealed class Transform : Container
    {
        internal float TranslateY, Rotation;

        /// <summary>
        /// Only a vertical offset and a rotation are applied in this stub, with the horizontal
        /// offset fixed at 0, whereas QuestPDF also offers an X offset and a scaling transform.
        /// </summary>
        internal override void Draw(Space space) =>
            Canvas.Transformed(0, TranslateY, Rotation, () => base.Draw(space));
    }

    internal sealed class Line : Element
    {
        internal float Thickness;
        internal Color Color = "#000000";

        internal override Plan Measure(Space space) =>
            Thickness > space.Height + Plan.Epsilon ? Plan.Wrap : Plan.Full(0, Thickness);

        internal override void Draw(Space space) => Canvas.FillRectangle(0, 0, space.Width, Thickness, Color);
    }

    /// <summary>An image scaled to the width offered, keeping its aspect ratio.</summary>
    internal sealed class Image : Element
    {
        private readonly byte[] _data;
        private XImage? _image;

        internal Image(byte[] data) => _data = data;

        private XImage Picture => _image ??= XImage.FromStream(new MemoryStream(_data));

        private float HeightFor(float width) => width * Picture.PixelHeight / Math.Max(1, Picture.PixelWidth);

        internal override Plan Measure(Space space)
        {
            var height = HeightFor(space.Width);
            return height > space.Height + Plan.Epsilon ? Plan.Wrap : Plan.Full(space.Width, height);
        }

        internal override void Draw(Space space) => Canvas.DrawImage(Picture, space.Width, HeightFor(space.Width));
    }

    internal sealed class Column : Element
    {
        internal List<Container> Items { get; } = new();
        private int _current;

        private Plan Layout(Space space, bool draw)
        {
            float y = 0, width = 0;
            for (var i = _current; i < Items.Count; i++)
            {
                var plan = Items[i].Measure(new Space(space.Width, Math.Max(0, space.Height - y)));
                if (plan.IsWrap)
                    return i == _current ? Plan.Wrap : Plan.Partial(width, y);

                if (draw)
                {
                    var top = y;
                    Canvas.Translated(0, top, () => Items[i].Draw(new Space(space.Width, plan.Height)));
                    if (plan.Kind == Fit.Full)
                        _current = i + 1;
                }

                y += plan.Height;
                width = Math.Max(width, plan.Width);
                if (plan.Kind == Fit.Partial)
                    return Plan.Partial(width, y);
            }
            return Plan.Full(width, y);
        }

        internal override Plan Measure(Space space) => Layout(space, false);
        internal override void Draw(Space space) => Layout(space, true);

        internal override void Reset()
        {
            _current = 0;
            Items.ForEach(x => x.Reset());
        }
    }

    internal sealed class Row : Element
    {
        internal sealed class Item : Container
        {
            internal float Constant, Relative;
            internal bool Auto, Done;
        }

        internal List<Item> Items { get; } = new();

        private float[] Widths(Space space)
        {
            var widths = Items.Select(x => x.Auto ? x.Measure(new Space(float.MaxValue / 4, space.Height)).Width : x.Constant).ToArray();
            var relative = Items.Sum(x => x.Relative);
            var rest = Math.Max(0, space.Width - widths.Sum());
            for (var i = 0; i < Items.Count; i++)
                if (Items[i].Relative > 0)
                    widths[i] = rest * Items[i].Relative / relative;
            return widths;
        }

        private Plan Layout(Space space, bool draw)
        {
            var widths = Widths(space);
            var plans = new Plan[Items.Count];
            var partial = false;
            float height = 0;
            for (var i = 0; i < Items.Count; i++)
            {
                if (Items[i].Done)
                    continue;
                plans[i] = Items[i].Measure(new Space(widths[i], space.Height));
                if (plans[i].IsWrap)
                    return Plan.Wrap;
                partial |= plans[i].Kind == Fit.Partial;
                height = Math.Max(height, plans[i].Height);
            }

            if (draw)
            {
                float x = 0;
                for (var i = 0; i < Items.Count; i++)
                {
                    var (item, left, width) = (Items[i], x, widths[i]);
                    x += width;
                    if (item.Done)
                        continue;
                    Canvas.Translated(left, 0, () => item.Draw(new Space(width, space.Height)));
                    item.Done = plans[i].Kind == Fit.Full;
                }
            }
            return new Plan(partial ? Fit.Partial : Fit.Full, widths.Sum(), height);
        }

        internal override Plan Measure(Space space) => Layout(space, false);

        internal override void Draw(Space space) => Layout(space, true);

        internal override void Reset() => Items.ForEach(x => { x.Done = false; x.Reset(); });
    }

    internal sealed class TableCell : Container, ITableCellContainer
    {
        internal int Row = -1, Column, RowSpan = 1, ColumnSpan = 1;
        internal bool Done;
    }

    /// <summary>
    /// Cells are placed left to right, row by row, skipping the slots taken by earlier row spans.
    /// Rows that share a row span are laid out together; a single row that does not fit is split
    /// between pages; the header rows are drawn again at the top of each page.
    /// </summary>
    internal sealed class Table : Element
    {
        internal List<(float Constant, float Relative)> Columns { get; } = new();
        internal List<TableCell> HeaderCells { get; } = new();
        internal List<TableCell> Cells { get; } = new();

        private int _currentRow;
        private bool _finished;
        private List<TableCell>[]? _headerRows, _rows;

        private sealed record Layout(List<(TableCell Cell, float X, float Y, float Width, float Height, Plan Plan)> Placed,
            float Height, int NextRow, Fit Kind);

        /// <summary>Gives each cell its slot; returns the cells by the row they start in.</summary>
        private List<TableCell>[] Place(List<TableCell> cells)
        {
            var count = Math.Max(1, Columns.Count);
            var taken = new HashSet<(int, int)>();
            int row = 0, column = 0;
            // Every cell is placed automatically in this stub, and any Row and Column it already
            // had are overwritten, whereas QuestPDF keeps a cell at an explicitly given row and
            // column.
            foreach (var cell in cells)
            {
                cell.ColumnSpan = Math.Clamp(cell.ColumnSpan, 1, count);
                cell.RowSpan = Math.Max(1, cell.RowSpan);
                while (column + cell.ColumnSpan > count || Enumerable.Range(column, cell.ColumnSpan).Any(c => taken.Contains((row, c))))
                {
                    if (++column + cell.ColumnSpan > count)
                        (row, column) = (row + 1, 0);
                }
                (cell.Row, cell.Column) = (row, column);
                for (var r = row; r < row + cell.RowSpan; r++)
                    for (var c = column; c < column + cell.ColumnSpan; c++)
                        taken.Add((r, c));
                column += cell.ColumnSpan;
            }
            var rows = new List<TableCell>[cells.Count == 0 ? 0 : cells.Max(c => c.Row + c.RowSpan)];
            for (var r = 0; r < rows.Length; r++)
                rows[r] = new List<TableCell>();
            cells.ForEach(c => rows[c.Row].Add(c));
            return rows;
        }

        private (float[] X, float[] Width) ColumnWidths(float available)
        {
            var constant = Columns.Sum(c => c.Constant);
            var relative = Columns.Sum(c => c.Relative);
            var rest = Math.Max(0, available - constant);
            var widths = Columns.Select(c => c.Relative > 0 ? rest * c.Relative / relative : c.Constant).ToArray();
            var xs = new float[widths.Length + 1];
            for (var i = 0; i < widths.Length; i++)
                xs[i + 1] = xs[i] + widths[i];
            return (xs, widths);
        }

        private static Layout LayOut(List<TableCell>[] rows, int startRow, float available, float[] xs)
        {
            var placed = new List<(TableCell, float, float, float, float, Plan)>();
            var rowCount = rows.Length;
            float top = 0;
            var row = startRow;
            while (row < rowCount)
            {
                // a group: the rows that row spans tie together
                var last = row;
                for (var r = row; r <= last; r++)
                    foreach (var c in rows[r])
                        last = Math.Max(last, c.Row + c.RowSpan - 1);
                var group = Enumerable.Range(row, last - row + 1).SelectMany(r => rows[r]).Where(c => !c.Done).ToList();

                var heights = new float[last - row + 1];
                var plans = new Dictionary<TableCell, Plan>();
                var partial = false;
                var wrap = false;
                foreach (var cell in group.OrderBy(c => c.RowSpan))
                {
                    var offset = heights.Take(cell.Row - row).Sum();
                    var plan = cell.Measure(new Space(xs[cell.Column + cell.ColumnSpan] - xs[cell.Column], Math.Max(0, available - top - offset)));
                    if (plan.IsWrap || (plan.Kind == Fit.Partial && last > row))
                    {
                        wrap = true;
                        break;
                    }
                    partial |= plan.Kind == Fit.Partial;
                    plans[cell] = plan;
                    var spanned = heights.Skip(cell.Row - row).Take(cell.RowSpan).Sum();
                    heights[cell.Row - row + cell.RowSpan - 1] += Math.Max(0, plan.Height - spanned);
                }

                var groupHeight = heights.Sum();
                if (wrap || top + groupHeight > available + Plan.Epsilon)
                    break;

                foreach (var cell in group)
                {
                    var y = top + heights.Take(cell.Row - row).Sum();
                    var h = heights.Skip(cell.Row - row).Take(cell.RowSpan).Sum();
                    placed.Add((cell, xs[cell.Column], y, xs[cell.Column + cell.ColumnSpan] - xs[cell.Column], h, plans[cell]));
                }
                top += groupHeight;
                if (partial)
                    return new Layout(placed, top, row, Fit.Partial);
                row = last + 1;
            }

            var kind = row >= rowCount ? Fit.Full : row > startRow ? Fit.Partial : Fit.Wrap;
            return new Layout(placed, top, row, kind);
        }

        private (Layout? Header, Layout Body, float Width) Arrange(Space space)
        {
            _headerRows ??= Place(HeaderCells);
            _rows ??= Place(Cells);
            var (xs, widths) = ColumnWidths(space.Width);
            Layout? header = null;
            if (HeaderCells.Count > 0)
            {
                header = LayOut(_headerRows, 0, space.Height, xs);
                if (header.Kind != Fit.Full)
                    return (header, header with { Kind = Fit.Wrap }, xs[^1]);
            }
            var body = LayOut(_rows, _currentRow, space.Height - (header?.Height ?? 0), xs);
            return (header, body, xs[^1]);
        }

        internal override Plan Measure(Space space)
        {
            if (_finished)
                return Plan.Full(0, 0);
            var (header, body, width) = Arrange(space);
            if (body.Kind == Fit.Wrap)
                return Plan.Wrap;
            return new Plan(body.Kind, width, (header?.Height ?? 0) + body.Height);
        }

        internal override void Draw(Space space)
        {
            if (_finished)
                return;
            var (header, body, _) = Arrange(space);
            if (body.Kind == Fit.Wrap)
                return;
            if (header != null)
            {
                DrawCells(header, 0);
                HeaderCells.ForEach(c => { c.Done = false; c.Reset(); });
            }
            DrawCells(body, header?.Height ?? 0);
            _currentRow = body.NextRow;
            _finished = body.Kind == Fit.Full;
        }

        private static void DrawCells(Layout layout, float top)
        {
            foreach (var (cell, x, y, width, height, plan) in layout.Placed)
            {
                Canvas.Translated(x, top + y, () => cell.Draw(new Space(width, height)));
                cell.Done = plan.Kind == Fit.Full;
            }
        }

        internal override void Reset()
        {
            _currentRow = 0;
            _finished = false;
            foreach (var cell in HeaderCells.Concat(Cells))
            {
                cell.Done = false;
                cell.Reset();
            }
        }
    }

    /// <summary>
    /// Content with a Before part above it and an After part under it; both are repeated on each
    /// page the content spans.
    /// </summary>
    internal sealed class Decoration : Element
    {
        internal Container Before { get; } = new();
        internal Container Content { get; } = new();
        internal Container After { get; } = new();

        private (Plan Before, Plan Content, Plan After) Arrange(Space space)
        {
            var before = Before.Measure(space);
            var after = After.Measure(space);
            if (before.IsWrap || after.IsWrap)
                return (Plan.Wrap, Plan.Wrap, Plan.Wrap);
            var content = Content.Measure(new Space(space.Width, Math.Max(0, space.Height - before.Height - after.Height)));
            return (before, content, after);
        }

        internal override Plan Measure(Space space)
        {
            var (before, content, after) = Arrange(space);
            if (content.IsWrap)
                return Plan.Wrap;
            var width = Math.Max(content.Width, Math.Max(before.Width, after.Width));
            return new Plan(content.Kind, width, before.Height + content.Height + after.Height);
        }

        internal override void Draw(Space space)
        {
            var (before, content, after) = Arrange(space);
            if (content.IsWrap)
                return;
            var contentHeight = Math.Max(content.Height, space.Height - before.Height - after.Height);
            Before.Draw(new Space(space.Width, before.Height));
            Canvas.Translated(0, before.Height, () => Content.Draw(new Space(space.Width, contentHeight)));
            Canvas.Translated(0, before.Height + contentHeight, () => After.Draw(new Space(space.Width, after.Height)));
            Before.Reset();
            After.Reset();
        }

        internal override void Reset()
        {
            Before.Reset();
            Content.Reset();
            After.Reset();
        }
    }
}
