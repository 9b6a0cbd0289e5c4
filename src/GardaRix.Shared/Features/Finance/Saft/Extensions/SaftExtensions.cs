using System.Globalization;

namespace GardaRix.Shared.Features.Finance.Saft.Extensions;

/// <summary>
/// Number formats of the SAF-T file: a point as decimal separator and no thousands separator,
/// whatever the culture of the machine.
/// </summary>
public static class SaftExtensions
{
    /// <summary>
    /// Monetary amounts with two decimals: 1234.5 gives "1234.50".
    /// </summary>
    public static string ToSaftMoneyString(this decimal value)
    {
        return Math.Round(value, 2, MidpointRounding.AwayFromZero).ToString("0.00", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Quantities and rates with the decimals they have (up to eight): 3 gives "3", 0.125 gives
    /// "0.125".
    /// </summary>
    public static string ToSaftDecimalString(this decimal value)
    {
        return value.ToString("0.########", CultureInfo.InvariantCulture);
    }
}
