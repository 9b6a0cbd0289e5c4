/*
 * Turns an amount and a currency code into words. ConvertToWords reads the language setting,
 * rounds the absolute value to cents, splits it into whole units and cents, and hands both to the
 * English or the Portuguese converter. Each converter picks singular and plural currency and cent
 * names from the code. It spells the units and the cents with its own Number and BelowThousand
 * helpers, then joins the two parts with "e" or "and". Neither converter keeps state: the word
 * tables are static and read-only.
 */
using GardaRix.Application.Features.Finance.Documents;
using Microsoft.Extensions.Configuration;

namespace GardaRix.Infrastructure.Features.Finance.Documents;

/// <summary>
/// Writes an amount in words with its currency, in the system's language (the setting
/// DatabaseSettings:Language; Portuguese when it is not set or not English), as receipts print it:
/// 1234.56 EUR gives "mil duzentos e trinta e quatro euros e cinquenta e seis cêntimos".
/// </summary>
public class MoneyToWordsService(IConfiguration configuration) : IMoneyToWordsSevice
{
    private readonly IConfiguration _configuration = configuration;

    public string ConvertToWords(decimal amount, string currencyCode)
    {
        // A missing value falls back to Portuguese, and so does any value other than English in
        // any letter case.
        string language = _configuration.GetSection("DatabaseSettings:Language").Value ?? "portuguese";

        // The sign is dropped and the amount is rounded half away from zero. So 12.345 becomes
        // 12.35 and splits into 12 units and 35 cents, and -5.5 becomes 5.50, which is 5 units and
        // 50 cents.
        amount = Math.Round(Math.Abs(amount), 2, MidpointRounding.AwayFromZero);
        long units = (long)Math.Truncate(amount);
        // After rounding to two places, the fraction times 100 is a whole number from 0 to 99.
        int cents = (int)((amount - units) * 100);

        return language.ToLowerInvariant() == "english"
            ? English.Convert(units, cents, currencyCode)
            : Portuguese.Convert(units, cents, currencyCode);
    }

    private static class Portuguese
    {
        private static readonly string[] Units =
        [
            "zero", "um", "dois", "três", "quatro", "cinco", "seis", "sete", "oito", "nove", "dez",
            "onze", "doze", "treze", "catorze", "quinze", "dezasseis", "dezassete", "dezoito", "dezanove"
        ];

        private static readonly string[] Tens =
            ["", "", "vinte", "trinta", "quarenta", "cinquenta", "sessenta", "setenta", "oitenta", "noventa"];

        private static readonly string[] Hundreds =
        [
            "", "cento", "duzentos", "trezentos", "quatrocentos", "quinhentos", "seiscentos", "setecentos",
            "oitocentos", "novecentos"
        ];

        public static string Convert(long units, int cents, string currencyCode)
        {
            (string singular, string plural, string centSingular, string centPlural) = currencyCode.ToUpperInvariant() switch
            {
                "AOA" => ("kwanza", "kwanzas", "cêntimo", "cêntimos"),
                "MZN" => ("metical", "meticais", "centavo", "centavos"),
                "USD" => ("dólar", "dólares", "cêntimo", "cêntimos"),
                "EUR" => ("euro", "euros", "cêntimo", "cêntimos"),
                _ => (currencyCode, currencyCode, "cêntimo", "cêntimos")
            };

            List<string> parts = [];

            // The units part is written when there are whole units or when the amount is zero. So
            // 0 gives "zero euros", while 0.50 gives only "cinquenta cêntimos".
            if (units > 0 || cents == 0)
            {
                // "um milhão de euros": whole millions take "de" before the currency.
                string connector = units >= 1_000_000 && units % 1_000_000 == 0 ? " de" : string.Empty;
                // Exactly 1 takes the singular, so 1 EUR reads "um euro". An unknown code is used
                // as both the singular and the plural, so the code itself follows the number.
                parts.Add($"{Number(units)}{connector} {(units == 1 ? singular : plural)}");
            }

            if (cents > 0)
                parts.Add($"{Number(cents)} {(cents == 1 ? centSingular : centPlural)}");

            return string.Join(" e ", parts);
        }

        /// <summary>
        /// Splits the number into millions, thousands and the rest below 1000, spelling the
        /// millions recursively so larger amounts still read. Each group keeps its value for the
        /// joining rule below.
        /// </summary>
        private static string Number(long number)
        {
            if (number == 0)
                return Units[0];

            List<(long Value, string Words)> groups = [];

            long millions = number / 1_000_000;
            long thousands = number / 1000 % 1000;
            long rest = number % 1000;

            if (millions > 0)
                groups.Add((millions, millions == 1 ? "um milhão" : $"{Number(millions)} milhões"));

            if (thousands > 0)
                groups.Add((thousands, thousands == 1 ? "mil" : $"{BelowThousand((int)thousands)} mil"));

            if (rest > 0)
                groups.Add((rest, BelowThousand((int)rest)));

            string words = groups[0].Words;
            for (int i = 1; i < groups.Count; i++)
            {
                // The last group joins with "e" when it is below one hundred or a round hundred.
                long value = groups[i].Value;
                bool last = i == groups.Count - 1;
                // For 1234, "mil" is followed by 234, which is neither below 100 nor round, so a
                // space joins them: "mil duzentos e trinta e quatro". 1100 gives "mil e cem", and
                // 2000005 gives "dois milhões e cinco".
                string joiner = last && (value < 100 || value % 100 == 0) ? " e " : " ";
                words += joiner + groups[i].Words;
            }

            return words;
        }

        private static string BelowThousand(int number)
        {
            // Exactly 100 is "cem"; 101 to 199 use "cento", as in "cento e um".
            if (number == 100)
                return "cem";

            int hundreds = number / 100;
            int rest = number % 100;

            List<string> parts = [];

            if (hundreds > 0)
                parts.Add(Hundreds[hundreds]);

            // Values below 20 come from the units table. From 20 up, the tens word is followed,
            // when the last digit is not zero, by "e" and the digit: 47 gives "quarenta e sete".
            if (rest > 0)
                parts.Add(rest < 20 ? Units[rest] : Tens[rest / 10] + (rest % 10 > 0 ? " e " + Units[rest % 10] : string.Empty));

            return string.Join(" e ", parts);
        }
    }

    private static class English
    {
        private static readonly string[] Units =
        [
            "zero", "one", "two", "three", "four", "five", "six", "seven", "eight", "nine", "ten",
            "eleven", "twelve", "thirteen", "fourteen", "fifteen", "sixteen", "seventeen", "eighteen", "nineteen"
        ];

        private static readonly string[] Tens =
            ["", "", "twenty", "thirty", "forty", "fifty", "sixty", "seventy", "eighty", "ninety"];

        public static string Convert(long units, int cents, string currencyCode)
        {
            (string singular, string plural, string centSingular, string centPlural) = currencyCode.ToUpperInvariant() switch
            {
                "AOA" => ("kwanza", "kwanzas", "cent", "cents"),
                "MZN" => ("metical", "meticais", "centavo", "centavos"),
                "USD" => ("dollar", "dollars", "cent", "cents"),
                "EUR" => ("euro", "euros", "cent", "cents"),
                _ => (currencyCode, currencyCode, "cent", "cents")
            };

            List<string> parts = [];

            // As in Portuguese, zero gives "zero" with the plural, and an amount of cents alone
            // skips the units part. Whole millions take no connector here.
            if (units > 0 || cents == 0)
                parts.Add($"{Number(units)} {(units == 1 ? singular : plural)}");

            if (cents > 0)
                parts.Add($"{Number(cents)} {(cents == 1 ? centSingular : centPlural)}");

            return string.Join(" and ", parts);
        }

        /// <summary>
        /// Millions are spelled recursively, then thousands and the rest, joined by spaces: 2001205
        /// gives "two million one thousand two hundred and five".
        /// </summary>
        private static string Number(long number)
        {
            if (number == 0)
                return Units[0];

            List<string> parts = [];

            if (number >= 1_000_000)
                parts.Add($"{Number(number / 1_000_000)} million");

            if (number / 1000 % 1000 > 0)
                parts.Add($"{BelowThousand((int)(number / 1000 % 1000))} thousand");

            if (number % 1000 > 0)
                parts.Add(BelowThousand((int)(number % 1000)));

            return string.Join(" ", parts);
        }

        private static string BelowThousand(int number)
        {
            int hundreds = number / 100;
            int rest = number % 100;

            List<string> parts = [];

            if (hundreds > 0)
                parts.Add($"{Units[hundreds]} hundred");

            // From 20 up, the tens word takes a hyphen and the last digit, so 42 gives "forty-two"
            // and 142 gives "one hundred and forty-two".
            if (rest > 0)
                parts.Add(rest < 20 ? Units[rest] : Tens[rest / 10] + (rest % 10 > 0 ? "-" + Units[rest % 10] : string.Empty));

            return string.Join(" and ", parts);
        }
    }
}
