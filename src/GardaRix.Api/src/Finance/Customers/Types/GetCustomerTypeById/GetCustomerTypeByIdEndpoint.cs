/*
 * Exposes GET customers/types/{id} without authentication, and the route accepts only GUIDs. The
 * bound query runs through its handler. A found entity is returned with 200 OK, and a null result
 * becomes 404 Not Found rather than a null body.
 */
#nullable disable
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Customers.Types.GetCustomerTypeById;

public class GetCustomerTypeByIdEndpoint : Endpoint<GetCustomerTypeByIdQuery, Results<Ok<CustomerType>, NotFound>>
{
  public override void Configure()
  {
    AllowAnonymous();
    Get("customers/types/{id:guid}");

    Description(desc => desc
        .WithTags("Customer Types")
        .WithSummary("Get Customer Type By Id")
        .WithDescription("Get a customer type by its unique identifier (GUID). " +
         "Returns all customer type details, including designation, code, and order, if found; otherwise, a null response is sent."));
  }

  public override async Task<Results<Ok<CustomerType>, NotFound>> ExecuteAsync(GetCustomerTypeByIdQuery query, CancellationToken cancellationToken = default)
  {
    var customerType = await query.ExecuteAsync(cancellationToken);

    // The union return type lets both outcomes be typed responses.
    return customerType is not null ? TypedResults.Ok(customerType) : TypedResults.NotFound();
  }
}
