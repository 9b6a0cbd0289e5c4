/*
 * Handles GetFiscalYearByIdQuery by reading at most one fiscal year whose Id matches, returning
 * null when no row matches, which the endpoint turns into 404.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.FiscalYears.GetFiscalYearById;

public class GetFiscalYearByIdQueryHandler(GardaRixDbContext database) : ICommandHandler<GetFiscalYearByIdQuery, FiscalYear?>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<FiscalYear?> ExecuteAsync(GetFiscalYearByIdQuery query, CancellationToken cancellationToken)
    {
        // AsNoTracking leaves the returned entity untracked by the context, so changes made to it
        // later are not picked up by SaveChanges.
        var queryable = _database.FiscalYears.AsNoTracking().Where(x => x.Id == query.Id);
        return await queryable.FirstOrDefaultAsync(cancellationToken);
    }
}
