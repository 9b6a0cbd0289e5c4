// Stand-in for QuestPDF written for this project (the real library is not served here).
// QuestPDF.Helpers: page sizes and the Material Design colours that the project uses.
using QuestPDF.Infrastructure;

namespace QuestPDF.Helpers
{
    /// <summary>
    /// Unlike QuestPDF's PageSize, this one has no Landscape or Portrait method; swap the width and
    /// height by hand.
    /// </summary>
    public class PageSize
    {
        public float Width { get; }
        public float Height { get; }

        public PageSize(float width, float height, Unit unit = Unit.Point)
        {
            Width = width.ToPoints(unit);
            Height = height.ToPoints(unit);
        }
    }

    public static class PageSizes
    {
        public static PageSize A3 { get; } = new(297, 420, Unit.Millimetre);
        public static PageSize A4 { get; } = new(210, 297, Unit.Millimetre);
        public static PageSize A5 { get; } = new(148, 210, Unit.Millimetre);
        public static PageSize Letter { get; } = new(8.5f, 11, Unit.Inch);
    }

    /// <summary>Material Design palette (Lighten5 = 50 … Medium = 500 … Darken4 = 900).</summary>
    public static class Colors
    {
        public static readonly Color Black = "#000000";
        public static readonly Color White = "#FFFFFF";
        public static readonly Color Transparent = "#00000000";

        public static class Grey
        {
            public static readonly Color Lighten5 = "#FAFAFA";
            public static readonly Color Lighten4 = "#F5F5F5";
            public static readonly Color Lighten3 = "#EEEEEE";
            public static readonly Color Lighten2 = "#E0E0E0";
            public static readonly Color Lighten1 = "#BDBDBD";
            public static readonly Color Medium = "#9E9E9E";
            public static readonly Color Darken1 = "#757575";
            public static readonly Color Darken2 = "#616161";
            public static readonly Color Darken3 = "#424242";
            public static readonly Color Darken4 = "#212121";
        }

        public static class Red
        {
            public static readonly Color Lighten5 = "#FFEBEE";
            public static readonly Color Lighten4 = "#FFCDD2";
            public static readonly Color Lighten3 = "#EF9A9A";
            public static readonly Color Lighten2 = "#E57373";
            public static readonly Color Lighten1 = "#EF5350";
            public static readonly Color Medium = "#F44336";
            public static readonly Color Darken1 = "#E53935";
            public static readonly Color Darken2 = "#D32F2F";
            public static readonly Color Darken3 = "#C62828";
            public static readonly Color Darken4 = "#B71C1C";
        }
    }
}
