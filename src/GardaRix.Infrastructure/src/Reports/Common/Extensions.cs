/*
 * Provides two string helpers for the report documents: a shape check for base64 logo data and a
 * money formatter.
 */
using System.Globalization;
using System.Text.RegularExpressions;

namespace GardaRix.Infrastructure.Features.Reports.Common
{
    public static class Extensions
    {
        public static bool IsBase64(this string base64String)
        {
            base64String = base64String.Trim();
            // Checks shape only: the trimmed length must divide by four and every character must
            // be a letter, a digit, '+', '/' or '='.
            return (base64String.Length % 4 == 0) && !base64String.Contains(" ") && base64String.All(c => char.IsLetterOrDigit(c) || c == '+' || c == '/' || c == '=');
        }

        public static string ToMoney(this decimal valor)
        {
            // Example: 1234567.5 gives "1234567.50", the regex below turns "1234567" into
            // "1.234.567", and the result is "1.234.567,50".
            var partes = valor.ToString("F2", CultureInfo.InvariantCulture).Split('.');
            string parteInteira = partes[0];
            string parteDecimal = partes.Length > 1 ? partes[1] : "00"; // Caso não tenha decimais

            // Formatar a parte inteira com ponto como separador de milhares
            parteInteira = Regex.Replace(parteInteira, @"(\d)(?=(\d{3})+(?!\d))", "$1.");

            return parteInteira + "," + parteDecimal;
        }
    }
}
