/*
 * Exposes GET customers/types without authentication and returns every customer type with status
 * 200. The query carries no data, and executing it dispatches to its registered handler. An empty
 * table gives an empty list, not a 404.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Entities;
using FastEndpoints;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Customers.Types.GetAllCustomerType;

public class GetAllCustomerTypeEndpoint : EndpointWithoutRequest<IEnumerable<CustomerType>>
{
  public override void Configure()
  {
    AllowAnonymous();
    Get("customers/types");

    Description(desc => desc
        .WithTags("Customer Types")
        .WithSummary("Get All Customer Types")
        .WithDescription("Get all customer types, including their designation, code, and order."));
  }

  public override async Task HandleAsync(CancellationToken cancellationToken = default)
  {
    var customerType = await new GetAllCustomerTypeQuery().ExecuteAsync(cancellationToken);
    
    await SendAsync(customerType, StatusCodes.Status200OK);
  }
}
