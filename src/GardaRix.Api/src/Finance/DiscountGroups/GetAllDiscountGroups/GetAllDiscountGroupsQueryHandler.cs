/*
 * Loads every discount group row from the database without change tracking and returns the whole
 * list as the result of GetAllDiscountGroupsQuery, which carries no filter.
 */
using Microsoft.EntityFrameworkCore;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Finance.DiscountGroups.GetAllDiscountGroups;

public class GetAllDiscountGroupsQueryHandler : ICommandHandler<GetAllDiscountGroupsQuery, IEnumerable<DiscountGroup>>
{
    private readonly GardaRixDbContext _database;

    public GetAllDiscountGroupsQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<IEnumerable<DiscountGroup>> ExecuteAsync(GetAllDiscountGroupsQuery query, CancellationToken cancellationToken = default)
    {
        // Rows are read only, so skipping tracking saves work; an empty table yields an empty
        // list, not null.
        var response = await _database.DiscountGroups
        .AsNoTracking()
        .ToListAsync(cancellationToken);

        return response;
    }
}
