using QuestPDF.Fluent;
using QuestPDF.Helpers;
using QuestPDF.Infrastructure;

namespace GardaRix.Infrastructure.Features.Articles.Stocks.UniqueArticles
{
    /// <summary>
    /// Draws a Code 128 barcode (code set B: ASCII 32 to 127) out of QuestPDF boxes: start B, one
    /// symbol per character, the modulo-103 check symbol and the stop symbol, with a quiet zone of
    /// ten modules on each side. The bars are scaled to the available width.
    /// </summary>
    public static class BarcodeExtensions
    {
        private const int StartB = 104;
        private const int Stop = 106;
        private const int QuietZoneModules = 10;
        private const float LabelFontSize = 8;

        // Bar/space widths (in modules) of the 107 Code 128 symbols; each adds up to 11 modules,
        // the stop symbol (with its final bar) to 13.
        private static readonly string[] Patterns =
        [
            "212222", "222122", "222221", "121223", "121322", "131222", "122213", "122312", "132212", "221213",
            "221312", "231212", "112232", "122132", "122231", "113222", "123122", "123221", "223211", "221132",
            "221231", "213212", "223112", "312131", "311222", "321122", "321221", "312212", "322112", "322211",
            "212123", "212321", "232121", "111323", "131123", "131321", "112313", "132113", "132311", "211313",
            "231113", "231311", "112133", "112331", "132131", "113123", "113321", "133121", "313121", "211331",
            "231131", "213113", "213311", "213131", "311123", "311321", "331121", "312113", "312311", "332111",
            "314111", "221411", "431111", "111224", "111422", "121124", "121421", "141122", "141221", "112214",
            "112412", "122114", "122411", "142112", "142211", "241211", "221114", "413111", "241112", "134111",
            "111242", "121142", "121241", "114212", "124112", "124211", "411212", "421112", "421211", "212141",
            "214121", "412121", "111143", "111341", "131141", "114113", "114311", "411113", "411311", "113141",
            "114131", "311141", "411131", "211412", "211214", "211232", "2331112"
        ];

        /// <summary>
        /// Draws the barcode of <paramref name="text"/> in the container, and the text itself
        /// centred under the bars when <paramref name="showLabel"/> is set. Throws when a character
        /// lies outside code set B.
        /// </summary>
        public static void BarcodeCode128(this IContainer container, string text, bool showLabel)
        {
            var widths = GetModuleWidths(text);

            container.Decoration(decoration =>
            {
                // The bars fill the height that the label (when shown) leaves free.
                decoration.Content().ExtendVertical().Row(row =>
                {
                    row.RelativeItem(QuietZoneModules);

                    // Widths alternate bar, space, bar ..., starting with a bar.
                    for (var i = 0; i < widths.Count; i++)
                    {
                        var item = row.RelativeItem(widths[i]);
                        if (i % 2 == 0)
                            item.Background(Colors.Black);
                    }

                    row.RelativeItem(QuietZoneModules);
                });

                if (showLabel)
                {
                    decoration.After().PaddingTop(2).AlignCenter().Text(text).FontSize(LabelFontSize);
                }
            });
        }

        /// <summary>
        /// The symbol values of start B, the text, the check symbol and stop; the check symbol is
        /// (104 + the sum of each character's value times its position) modulo 103.
        /// </summary>
        private static List<int> GetSymbols(string text)
        {
            var symbols = new List<int> { StartB };
            var checksum = StartB;

            for (var i = 0; i < text.Length; i++)
            {
                var c = text[i];
                if (c < 32 || c > 127)
                    throw new ArgumentException($"'{c}' cannot be encoded in Code 128 code set B.", nameof(text));

                var value = c - 32;
                symbols.Add(value);
                checksum += value * (i + 1);
            }

            symbols.Add(checksum % 103);
            symbols.Add(Stop);
            return symbols;
        }

        private static List<int> GetModuleWidths(string text)
            => GetSymbols(text).SelectMany(symbol => Patterns[symbol].Select(w => w - '0')).ToList();
    }
}
