/*
 * Reads every currency from the database without change tracking. The list is fully loaded before
 * it is returned.
 */
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Finance.Currencies.GetAllCurrencies;

public class GetAllCurrenciesQueryHandler(
  GardaRixDbContext database) : ICommandHandler<GetAllCurrenciesQuery, IEnumerable<Currency>>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<IEnumerable<Currency>> ExecuteAsync(
      GetAllCurrenciesQuery query,
      CancellationToken cancellationToken = default)
    {
        // An empty table yields an empty list, never null.
        var result =
          await _database.Currencies
            .AsNoTracking()
            .ToListAsync(cancellationToken);

        return result.AsEnumerable();
    }
}
