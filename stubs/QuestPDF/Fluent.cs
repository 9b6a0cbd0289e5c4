// Stand-in for QuestPDF written for this project (the real library is not served here).
// QuestPDF.Fluent: the descriptors and extension methods that build the element tree.
using QuestPDF.Elements;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace QuestPDF.Fluent
{
    public static class GenerateExtensions
    {
        /// <summary>Lays the document out and returns the bytes of its PDF.</summary>
        public static byte[] GeneratePdf(this IDocument document) => RenderContext.Generate(document);
    }

    public static class PageExtensions
    {
        /// <summary>Adds a page template; its content flows onto as many pages as it needs.</summary>
        public static void Page(this IDocumentContainer document, Action<PageDescriptor> handler)
        {
            var page = new PageDescriptor();
            ((DocumentContainer)document).Pages.Add(page);
            handler(page);
        }
    }

    public sealed class PageDescriptor
    {
        internal PageSize PageSize { get; private set; } = PageSizes.A4;
        internal float Left, Top, Right, Bottom;
        internal Color Color { get; private set; } = Colors.Transparent;
        internal TextStyle TextStyle { get; private set; } = TextStyle.Default;
        internal Container HeaderSlot { get; } = new();
        internal Container ContentSlot { get; } = new();
        internal Container FooterSlot { get; } = new();

        internal PageDescriptor() { }

        public void Size(PageSize pageSize) => PageSize = pageSize;
        public void Size(float width, float height, Unit unit = Unit.Point) => PageSize = new PageSize(width, height, unit);

        public void Margin(float value, Unit unit = Unit.Point) => Left = Top = Right = Bottom = value.ToPoints(unit);
        public void MarginHorizontal(float value, Unit unit = Unit.Point) => Left = Right = value.ToPoints(unit);
        public void MarginVertical(float value, Unit unit = Unit.Point) => Top = Bottom = value.ToPoints(unit);
        public void MarginTop(float value, Unit unit = Unit.Point) => Top = value.ToPoints(unit);
        public void MarginBottom(float value, Unit unit = Unit.Point) => Bottom = value.ToPoints(unit);
        public void MarginLeft(float value, Unit unit = Unit.Point) => Left = value.ToPoints(unit);
        public void MarginRight(float value, Unit unit = Unit.Point) => Right = value.ToPoints(unit);

        public void PageColor(Color color) => Color = color;

        public void DefaultTextStyle(TextStyle style) => TextStyle = style;
        public void DefaultTextStyle(Func<TextStyle, TextStyle> handler) => TextStyle = handler(TextStyle.Default);

        /// <summary>Repeated at the top of every page.</summary>
        public IContainer Header() => HeaderSlot;
        public IContainer Content() => ContentSlot;
        /// <summary>Repeated at the bottom of every page.</summary>
        public IContainer Footer() => FooterSlot;
    }

    public sealed class ColumnDescriptor
    {
        internal Column Column { get; } = new();

        internal ColumnDescriptor() { }

        /// <summary>The next item, under the previous one.</summary>
        public IContainer Item()
        {
            var item = new Container();
            Column.Items.Add(item);
            return item;
        }
    }

    public sealed class RowDescriptor
    {
        internal Row Row { get; } = new();

        internal RowDescriptor() { }

        private IContainer Add(Row.Item item)
        {
            Row.Items.Add(item);
            return item;
        }

        /// <summary>Shares the width left by constant and auto items, in proportion to size.</summary>
        public IContainer RelativeItem(float size = 1) => Add(new Row.Item { Relative = size });
        public IContainer ConstantItem(float size, Unit unit = Unit.Point) => Add(new Row.Item { Constant = size.ToPoints(unit) });
        /// <summary>As wide as its content.</summary>
        public IContainer AutoItem() => Add(new Row.Item { Auto = true });
    }

    public sealed class DecorationDescriptor
    {
        internal Decoration Decoration { get; } = new();

        internal DecorationDescriptor() { }

        /// <summary>Above the content, on every page it spans.</summary>
        public IContainer Before() => Decoration.Before;
        public IContainer Content() => Decoration.Content;
        /// <summary>Under the content, on every page it spans.</summary>
        public IContainer After() => Decoration.After;
    }

    public sealed class TableColumnsDefinitionDescriptor
    {
        internal Table Table { get; }

        internal TableColumnsDefinitionDescriptor(Table table) => Table = table;

        public void ConstantColumn(float width, Unit unit = Unit.Point) => Table.Columns.Add((width.ToPoints(unit), 0));
        public void RelativeColumn(float width = 1) => Table.Columns.Add((0, width));
    }

    public class TableCellDescriptor
    {
        private readonly List<TableCell> _cells;

        internal TableCellDescriptor(List<TableCell> cells) => _cells = cells;

        /// <summary>The next cell, placed left to right, row by row.</summary>
        public ITableCellContainer Cell()
        {
            var cell = new TableCell();
            _cells.Add(cell);
            return cell;
        }
    }

    public sealed class TableDescriptor : TableCellDescriptor
    {
        internal Table Table { get; }

        internal TableDescriptor(Table table) : base(table.Cells) => Table = table;

        public void ColumnsDefinition(Action<TableColumnsDefinitionDescriptor> handler) => handler(new TableColumnsDefinitionDescriptor(Table));

        /// <summary>Cells repeated at the top of the table on every page it spans.</summary>
        public void Header(Action<TableCellDescriptor> handler) => handler(new TableCellDescriptor(Table.HeaderCells));
    }

    public static class TableExtensions
    {
        public static ITableCellContainer ColumnSpan(this ITableCellContainer cell, int columns)
        {
            ((TableCell)cell).ColumnSpan = columns;
            return cell;
        }

        public static ITableCellContainer RowSpan(this ITableCellContainer cell, int rows)
        {
            ((TableCell)cell).RowSpan = rows;
            return cell;
        }
    }

    public sealed class LineDescriptor
    {
        internal Line Line { get; }

        internal LineDescriptor(Line line) => Line = line;

        public LineDescriptor LineColor(Color color)
        {
            Line.Color = color;
            return this;
        }
    }

    /// <summary>Styles one span (or, for Text(string), the whole text).</summary>
    public class TextSpanDescriptor
    {
        internal TextSpan Span { get; }

        internal TextSpanDescriptor(TextSpan span) => Span = span;
    }

    public static class TextSpanDescriptorExtensions
    {
        private static T Styled<T>(T descriptor, Func<TextStyle, TextStyle> change) where T : TextSpanDescriptor
        {
            descriptor.Span.Style = change(descriptor.Span.Style);
            return descriptor;
        }

        public static T FontSize<T>(this T descriptor, float value) where T : TextSpanDescriptor => Styled(descriptor, s => s with { Size = value });
        public static T FontColor<T>(this T descriptor, Color color) where T : TextSpanDescriptor => Styled(descriptor, s => s with { Color = color });
        public static T Bold<T>(this T descriptor, bool value = true) where T : TextSpanDescriptor => Styled(descriptor, s => s with { IsBold = value });
        public static T Italic<T>(this T descriptor, bool value = true) where T : TextSpanDescriptor => Styled(descriptor, s => s with { IsItalic = value });
        /// <summary>Extra room after each space, as a fraction of the font size.</summary>
        public static T WordSpacing<T>(this T descriptor, float value) where T : TextSpanDescriptor => Styled(descriptor, s => s with { WordSpacing = value });
    }

    public static class TextStyleExtensions
    {
        public static TextStyle FontSize(this TextStyle style, float value) => style with { Size = value };
        public static TextStyle FontColor(this TextStyle style, Color color) => style with { Color = color };
        public static TextStyle Bold(this TextStyle style, bool value = true) => style with { IsBold = value };
        public static TextStyle Italic(this TextStyle style, bool value = true) => style with { IsItalic = value };
    }

    /// <summary>What Text(string) returns: the style of the text and the layout of its paragraphs.</summary>
    public sealed class TextBlockDescriptor : TextSpanDescriptor
    {
        private readonly Text _text;

        internal TextBlockDescriptor(Text text, TextSpan span) : base(span) => _text = text;

        private TextBlockDescriptor Set(Action<Text> change)
        {
            change(_text);
            return this;
        }

        public TextBlockDescriptor AlignLeft() => Set(t => t.Align = TextAlign.Left);
        public TextBlockDescriptor AlignCenter() => Set(t => t.Align = TextAlign.Center);
        public TextBlockDescriptor AlignRight() => Set(t => t.Align = TextAlign.Right);
        /// <summary>
        /// AlignStart and AlignEnd always give left and right here; in QuestPDF they follow the
        /// content direction, so for right-to-left content start is the right edge and end the
        /// left.
        /// </summary>
        public TextBlockDescriptor AlignStart() => Set(t => t.Align = TextAlign.Left);
        public TextBlockDescriptor AlignEnd() => Set(t => t.Align = TextAlign.Right);
        public TextBlockDescriptor Justify() => Set(t => t.Align = TextAlign.Justify);

        /// <summary>Room between paragraphs (the pieces between '\n').</summary>
        public TextBlockDescriptor ParagraphSpacing(float value, Unit unit = Unit.Point) => Set(t => t.ParagraphSpacing = value.ToPoints(unit));
        public TextBlockDescriptor ParagraphFirstLineIndentation(float value, Unit unit = Unit.Point) => Set(t => t.FirstLineIndentation = value.ToPoints(unit));
    }

    /// <summary>What Text(Action) hands out: spans of text, each styled on its own, and page numbers.</summary>
    public sealed class TextDescriptor
    {
        internal Text Text { get; } = new();

        internal TextDescriptor() { }

        private TextSpanDescriptor Add(TextSpan span)
        {
            Text.Spans.Add(span);
            return new TextSpanDescriptor(span);
        }

        public TextSpanDescriptor Span(string? text) => Add(new TextSpan(text ?? "", TextStyle.Default));

        public TextSpanDescriptor CurrentPageNumber() =>
            Add(new TextSpan(null, TextStyle.Default) { Dynamic = c => Elements.Text.Number(c.PageNumber) });

        public TextSpanDescriptor TotalPages() =>
            Add(new TextSpan(null, TextStyle.Default) { Dynamic = c => Elements.Text.Number(c.TotalPages) });

        public void AlignLeft() => Text.Align = TextAlign.Left;
        public void AlignCenter() => Text.Align = TextAlign.Center;
        public void AlignRight() => Text.Align = TextAlign.Right;
        public void Justify() => Text.Align = TextAlign.Justify;
        public void ParagraphSpacing(float value, Unit unit = Unit.Point) => Text.ParagraphSpacing = value.ToPoints(unit);
    }

    public static class ElementExtensions
    {
        private static T Attach<T>(this IContainer container, T element) where T : Element => ((Container)container).Set(element);

        /// <summary>Adds to the element just created by the same kind of call, else wraps a new one.</summary>
        private static T Amend<T>(this IContainer container, Action<T> change) where T : Container, new()
        {
            var element = container is T { Child: null } same ? same : container.Attach(new T());
            change(element);
            return element;
        }

        public static void Column(this IContainer container, Action<ColumnDescriptor> handler)
        {
            var descriptor = new ColumnDescriptor();
            handler(descriptor);
            container.Attach(descriptor.Column);
        }

        public static void Row(this IContainer container, Action<RowDescriptor> handler)
        {
            var descriptor = new RowDescriptor();
            handler(descriptor);
            container.Attach(descriptor.Row);
        }

        public static void Table(this IContainer container, Action<TableDescriptor> handler)
        {
            var descriptor = new TableDescriptor(new Table());
            handler(descriptor);
            container.Attach(descriptor.Table);
        }

        public static TextBlockDescriptor Text(this IContainer container, string? text)
        {
            var element = container.Attach(new Text());
            var span = new TextSpan(text ?? "", TextStyle.Default);
            element.Spans.Add(span);
            return new TextBlockDescriptor(element, span);
        }

        public static void Text(this IContainer container, Action<TextDescriptor> handler)
        {
            var descriptor = new TextDescriptor();
            handler(descriptor);
            container.Attach(descriptor.Text);
        }

        public static IContainer Element(this IContainer container, Func<IContainer, IContainer> handler) => handler(container);
        public static void Element(this IContainer container, Action<IContainer> handler) => handler(container);

        public static LineDescriptor LineHorizontal(this IContainer container, float thickness, Unit unit = Unit.Point) =>
            new(container.Attach(new Line { Thickness = thickness.ToPoints(unit) }));

        /// <summary>The image scaled to the available width.</summary>
        public static void Image(this IContainer container, byte[] imageData) => container.Attach(new Elements.Image(imageData));

        public static void Decoration(this IContainer container, Action<DecorationDescriptor> handler)
        {
            var descriptor = new DecorationDescriptor();
            handler(descriptor);
            container.Attach(descriptor.Decoration);
        }

        public static IContainer Padding(this IContainer container, float value, Unit unit = Unit.Point) =>
            container.Attach(new Padding { Left = value.ToPoints(unit), Top = value.ToPoints(unit), Right = value.ToPoints(unit), Bottom = value.ToPoints(unit) });
        public static IContainer PaddingHorizontal(this IContainer container, float value, Unit unit = Unit.Point) =>
            container.Attach(new Padding { Left = value.ToPoints(unit), Right = value.ToPoints(unit) });
        public static IContainer PaddingVertical(this IContainer container, float value, Unit unit = Unit.Point) =>
            container.Attach(new Padding { Top = value.ToPoints(unit), Bottom = value.ToPoints(unit) });
        public static IContainer PaddingTop(this IContainer container, float value, Unit unit = Unit.Point) =>
            container.Attach(new Padding { Top = value.ToPoints(unit) });
        public static IContainer PaddingBottom(this IContainer container, float value, Unit unit = Unit.Point) =>
            container.Attach(new Padding { Bottom = value.ToPoints(unit) });
        public static IContainer PaddingLeft(this IContainer container, float value, Unit unit = Unit.Point) =>
            container.Attach(new Padding { Left = value.ToPoints(unit) });
        public static IContainer PaddingRight(this IContainer container, float value, Unit unit = Unit.Point) =>
            container.Attach(new Padding { Right = value.ToPoints(unit) });

        public static IContainer AlignLeft(this IContainer container) => container.Amend<Alignment>(a => a.Horizontal = 0);
        public static IContainer AlignCenter(this IContainer container) => container.Amend<Alignment>(a => a.Horizontal = 0.5f);
        public static IContainer AlignRight(this IContainer container) => container.Amend<Alignment>(a => a.Horizontal = 1);
        public static IContainer AlignTop(this IContainer container) => container.Amend<Alignment>(a => a.Vertical = 0);
        public static IContainer AlignMiddle(this IContainer container) => container.Amend<Alignment>(a => a.Vertical = 0.5f);
        public static IContainer AlignBottom(this IContainer container) => container.Amend<Alignment>(a => a.Vertical = 1);

        public static IContainer Background(this IContainer container, Color color) => container.Attach(new Background { Color = color });

        public static IContainer Border(this IContainer container, float value, Unit unit = Unit.Point) =>
            container.Amend<Border>(b => b.Left = b.Top = b.Right = b.Bottom = value.ToPoints(unit));
        public static IContainer BorderTop(this IContainer container, float value, Unit unit = Unit.Point) =>
            container.Amend<Border>(b => b.Top = value.ToPoints(unit));
        public static IContainer BorderBottom(this IContainer container, float value, Unit unit = Unit.Point) =>
            container.Amend<Border>(b => b.Bottom = value.ToPoints(unit));
        public static IContainer BorderLeft(this IContainer container, float value, Unit unit = Unit.Point) =>
            container.Amend<Border>(b => b.Left = value.ToPoints(unit));
        public static IContainer BorderRight(this IContainer container, float value, Unit unit = Unit.Point) =>
            container.Amend<Border>(b => b.Right = value.ToPoints(unit));
        public static IContainer BorderColor(this IContainer container, Color color) => container.Amend<Border>(b => b.Color = color);

        public static IContainer Height(this IContainer container, float value, Unit unit = Unit.Point) =>
            container.Amend<Constrained>(c => c.MinHeight = c.MaxHeight = value.ToPoints(unit));
        public static IContainer MinHeight(this IContainer container, float value, Unit unit = Unit.Point) =>
            container.Amend<Constrained>(c => c.MinHeight = value.ToPoints(unit));
        public static IContainer Width(this IContainer container, float value, Unit unit = Unit.Point) =>
            container.Amend<Constrained>(c => c.MinWidth = c.MaxWidth = value.ToPoints(unit));

        public static IContainer ExtendHorizontal(this IContainer container) => container.Amend<Extend>(e => e.Horizontal = true);
        public static IContainer ExtendVertical(this IContainer container) => container.Amend<Extend>(e => e.Vertical = true);

        /// <summary>Keeps the content on one page: it moves to the next page instead of splitting.</summary>
        public static IContainer ShowEntire(this IContainer container) => container.Attach(new ShowEntire());

        public static IContainer TranslateY(this IContainer container, float value, Unit unit = Unit.Point) =>
            container.Attach(new Transform { TranslateY = value.ToPoints(unit) });

        /// <summary>Turns the drawing by <paramref name="angle"/> degrees, clockwise, about the top left corner.</summary>
        public static IContainer Rotate(this IContainer container, float angle) => container.Attach(new Transform { Rotation = angle });
    }
}
