/*
 * Returns every fiscal year as a list read without change tracking, for the GetAllFiscalYearsQuery
 * command.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.FiscalYears.GetAllFiscalYears;

public class GetAllFiscalYearsHandler(GardaRixDbContext database) : ICommandHandler<GetAllFiscalYearsQuery, IEnumerable<FiscalYear>>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<IEnumerable<FiscalYear>> ExecuteAsync(GetAllFiscalYearsQuery query,
                                                            CancellationToken cancellationToken = default)
    {
        // The whole table is loaded with no filter or explicit order.
        var fiscalYears = await _database.FiscalYears.AsNoTracking().ToListAsync(cancellationToken);
        return fiscalYears;
    }
}
