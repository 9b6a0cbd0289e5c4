using GardaRix.Domain.Entities;
using FastEndpoints;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Finance.Customers.Types.GetCustomerTypeById;

/// <summary>
/// Represents a query to retrieve the details of a specific customer type.
/// </summary>
public class GetCustomerTypeByIdQuery : ICommand<CustomerType?>
{
  /// <summary>
  /// Gets the unique ID of customer type to retrieve.
  /// </summary>
  [FromRoute]
  public Guid Id { get; set; }
}
