using System.Globalization;

namespace GardaRix.Shared.Extensions;

/// <summary>
/// ISO 8601 text forms of dates, as documents store them and the SAF-T file writes them.
/// </summary>
public static class DateTimeExtensions
{
    /// <summary>
    /// The date part only: 2024-03-10.
    /// </summary>
    public static string ToISO8601DateOnly(this DateTime date)
    {
        return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Date and time to the second, without a zone: 2024-03-10T14:05:09.
    /// </summary>
    public static string ToISO8601DateTime(this DateTime date)
    {
        return date.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Null stays null.
    /// </summary>
    public static string? ToISO8601DateTime(this DateTime? date)
    {
        return date?.ToISO8601DateTime();
    }
}
