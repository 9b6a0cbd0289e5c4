/*
 * Lists the articles sold in documents created within an inclusive date range, one product per
 * article. Detail lines are grouped by article id in the database. Each group's fields come from
 * its first detail line, so the description is that line's designation rather than a value read
 * from the article itself. The type, group and barcode are read through that line's article.
 */
using GardaRix.Application.Features.Finance.Saft.Helpers;
using GardaRix.Persistence.Database;
using GardaRix.Shared.Features.Finance.Saft.Entities;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Infrastructure.Features.Finance.Saft.Helpers;

public class ProductsHelper(GardaRixDbContext database) : IProductsHelper
{
    private readonly GardaRixDbContext _database = database;

    public async Task<IEnumerable<SaftProduct>> GetProductsAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        var products = await _database
                        .Documents.Where(d =>
                            d.CreatedAt >= startDate && d.CreatedAt <= endDate)
                        .SelectMany(d => d.Details)
                        .GroupBy(d => d.ArticleId)
                        .Select(group => new SaftProduct
                        {
                            Code = group.First().ArticleId.ToString(),
                            Type = group.First().Article!.Class.Acronym,
                            Group = group.First().Article!.Subfamily!.Family!.Designation,
                            Description = group.First().Designation,
                            NumberCode = group.First().Article!.Barcode,
                        })
                        .ToListAsync(ct);

        // Removing duplicates by code and sorting by family designation run in memory on the
        // loaded list. Both are deferred until the caller enumerates the result.
        return products
                .DistinctBy(p => p.Code)
                .OrderBy(p => p.Group);
    }
}
