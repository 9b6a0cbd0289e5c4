/*
 * Looks up one discount group by the route Id of GetDiscountGroupByIdQuery, reading without change
 * tracking, and returns it or null, which the endpoint maps to NotFound.
 */
using Microsoft.EntityFrameworkCore;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Finance.DiscountGroups.GetDiscountGroupById;

public class GetDiscountGroupByIdQueryHandler : ICommandHandler<GetDiscountGroupByIdQuery, DiscountGroup>
{
    private readonly GardaRixDbContext _database;

    public GetDiscountGroupByIdQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<DiscountGroup?> ExecuteAsync(GetDiscountGroupByIdQuery query, CancellationToken cancellationToken = default)
    {
        // FirstOrDefaultAsync gives null when no row matches, which is why the method returns
        // DiscountGroup?.
        var response = await _database.DiscountGroups
            .AsNoTracking()
            .Where(x => x.Id == query.Id)
            .FirstOrDefaultAsync(cancellationToken);

        return response;
    }
}
