/*
 * Fetches one customer type by the Id in the query, reading it without change tracking. It returns
 * null when no row matches, so the caller can choose the response.
 */
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using FastEndpoints;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Customers.Types.GetCustomerTypeById;

/// <summary>
/// Handles the logic for retrieving details of a specific customer type.
/// </summary>
public class GetCustomerTypeByIdQueryHandler : ICommandHandler<GetCustomerTypeByIdQuery, CustomerType?>
{
  private readonly GardaRixDbContext _database;

  public GetCustomerTypeByIdQueryHandler(GardaRixDbContext database)
  {
    _database = database;
  }

  public async Task<CustomerType?> ExecuteAsync(GetCustomerTypeByIdQuery query, CancellationToken cancellationToken = default)
  {
    // FirstOrDefaultAsync gives null, not an exception, when nothing matches the Id.
    var customerType = await _database.CustomerTypes.AsNoTracking()
      .FirstOrDefaultAsync(x => x.Id == query.Id, cancellationToken);

    if (customerType is null) return null;


    return customerType;
  }
}
