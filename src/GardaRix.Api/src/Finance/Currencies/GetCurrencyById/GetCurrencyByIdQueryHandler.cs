/*
 * Looks up one currency by Id without tracking. It returns null when no row matches.
 */
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Finance.Currencies.GetCurrencyById;

public class GetCurrencyByIdQueryHandler(
  GardaRixDbContext database) : ICommandHandler<GetCurrencyByIdQuery, Currency?>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<Currency?> ExecuteAsync(
      GetCurrencyByIdQuery query,
      CancellationToken cancellationToken = default)
    {
        // FirstOrDefaultAsync is what yields null for a missing Id, and the endpoint maps that
        // null to 404.
        var result =
          await _database.Currencies
            .AsNoTracking()
            .Where(x => x.Id == query.Id)
            .FirstOrDefaultAsync(cancellationToken);

        return result;
    }
}
