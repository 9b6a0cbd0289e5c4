/*
 * Handles the list query by loading all customer types from the database in one query, with no
 * filter or ordering.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;

using FastEndpoints;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Customers.Types.GetAllCustomerType;

/// <summary>
/// Handles the logic for fetching list of customer types.
/// </summary>
public class GetAllCustomerTypeQueryHandler : ICommandHandler<GetAllCustomerTypeQuery, IEnumerable<CustomerType>>
{
  private readonly GardaRixDbContext _database;

  public GetAllCustomerTypeQueryHandler(GardaRixDbContext database)
  {
    _database = database;
  }

  public async Task<IEnumerable<CustomerType>> ExecuteAsync(GetAllCustomerTypeQuery query, CancellationToken cancellationToken = default)
  {
    // AsNoTracking keeps the returned entities out of the context's change tracker, since they are
    // only read and sent back.
    var customerTypes = await _database.CustomerTypes.AsNoTracking().ToListAsync(cancellationToken);

    return customerTypes;
  }
}
