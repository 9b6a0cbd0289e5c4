using Microsoft.EntityFrameworkCore;

namespace GardaRix.Persistence.Database.Repositories;

/// <summary>
/// The order and code a new coded entity gets: the highest so far plus 10 (codes are numbers in text).
/// </summary>
internal static class Numbering
{
    public static async Task<uint> NextOrderAsync(IQueryable<uint> orders, CancellationToken cancellationToken) =>
        (await orders.MaxAsync(order => (uint?)order, cancellationToken) ?? 0) + 10;

    public static async Task<string> NextCodeAsync(IQueryable<string> codes, CancellationToken cancellationToken)
    {
        List<string> existing = await codes.ToListAsync(cancellationToken);
        int highest = existing.Select(code => int.TryParse(code, out int number) ? number : 0).DefaultIfEmpty(0).Max();
        return (highest + 10).ToString();
    }
}
