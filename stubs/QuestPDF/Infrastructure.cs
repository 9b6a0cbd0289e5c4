// Stand-in for QuestPDF written for this project (the real library is not served here).
// Public types of the QuestPDF and QuestPDF.Infrastructure namespaces that the project calls.
using System.Globalization;

namespace QuestPDF
{
    using QuestPDF.Infrastructure;

    /// <summary>Global settings. A licence type must be chosen before a document is generated.</summary>
    public static class Settings
    {
        public static LicenseType? License { get; set; }
    }
}

namespace QuestPDF.Infrastructure
{
    public enum LicenseType
    {
        Community,
        Professional,
        Enterprise
    }

    public enum Unit
    {
        Point,
        Centimetre,
        Millimetre,
        Inch
    }

    internal static class UnitExtensions
    {
        internal static float ToPoints(this float value, Unit unit) => unit switch
        {
            Unit.Centimetre => value * 72f / 2.54f,
            Unit.Millimetre => value * 72f / 25.4f,
            Unit.Inch => value * 72f,
            _ => value
        };
    }

    /// <summary>An sRGB colour with alpha, written as "#RRGGBB" or "#AARRGGBB".</summary>
    public readonly struct Color : IEquatable<Color>
    {
        internal uint Argb { get; }

        internal Color(uint argb) => Argb = argb;

        internal byte A => (byte)(Argb >> 24);
        internal byte R => (byte)(Argb >> 16);
        internal byte G => (byte)(Argb >> 8);
        internal byte B => (byte)Argb;

        public static Color FromRGB(byte red, byte green, byte blue) => FromARGB(255, red, green, blue);

        public static Color FromARGB(byte alpha, byte red, byte green, byte blue) =>
            new((uint)alpha << 24 | (uint)red << 16 | (uint)green << 8 | blue);

        public static Color FromHex(string hex)
        {
            var digits = hex.TrimStart('#');
            if (digits.Length == 3)
                digits = string.Concat(digits.Select(c => $"{c}{c}"));
            if (digits.Length == 6)
                digits = "FF" + digits;
            if (digits.Length != 8 || !uint.TryParse(digits, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var argb))
                throw new ArgumentException($"'{hex}' is not a colour in the #RRGGBB or #AARRGGBB form.", nameof(hex));
            return new Color(argb);
        }

        public static implicit operator Color(string hex) => FromHex(hex);

        public static implicit operator string(Color color) => color.ToString();

        public override string ToString() => A == 255 ? $"#{Argb & 0xFFFFFF:X6}" : $"#{Argb:X8}";

        public bool Equals(Color other) => Argb == other.Argb;
        public override bool Equals(object? obj) => obj is Color other && Equals(other);
        public override int GetHashCode() => (int)Argb;
        public static bool operator ==(Color left, Color right) => left.Equals(right);
        public static bool operator !=(Color left, Color right) => !left.Equals(right);
    }

    /// <summary>
    /// An immutable text style. Unset values come from the page's default style, then from the
    /// built-in default (12 pt, black, regular).
    /// </summary>
    public sealed record TextStyle
    {
        internal float? Size { get; init; }
        internal Color? Color { get; init; }
        internal bool? IsBold { get; init; }
        internal bool? IsItalic { get; init; }
        internal float? WordSpacing { get; init; }

        public static TextStyle Default { get; } = new();

        internal static TextStyle BuiltIn { get; } = new()
        {
            Size = 12, Color = Infrastructure.Color.FromRGB(0, 0, 0), IsBold = false, IsItalic = false, WordSpacing = 0
        };

        /// <summary>This style with the unset values taken from <paramref name="parent"/>.</summary>
        internal TextStyle Over(TextStyle parent) => new()
        {
            Size = Size ?? parent.Size,
            Color = Color ?? parent.Color,
            IsBold = IsBold ?? parent.IsBold,
            IsItalic = IsItalic ?? parent.IsItalic,
            WordSpacing = WordSpacing ?? parent.WordSpacing
        };
    }

    public interface IDocument
    {
        void Compose(IDocumentContainer container);
    }

    public interface IDocumentContainer
    {
    }

    /// <summary>A slot that takes exactly one element; the Fluent extensions fill it.</summary>
    public interface IContainer
    {
    }

    public interface ITableCellContainer : IContainer
    {
    }

    internal sealed class DocumentContainer : IDocumentContainer
    {
        internal List<Fluent.PageDescriptor> Pages { get; } = new();
    }
}
