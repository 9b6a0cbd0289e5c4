/*
 * Exposes an anonymous POST countries endpoint. It binds the request body to AddCountryCommand,
 * runs it through its handler, and turns the Result into either problem details or 201 Created
 * with the new entity's identifier.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Countries.AddCountry;

public class AddCountryEndpoint
  :  Endpoint<AddCountryCommand,
      Results<Created<AddEntityResponse>,
      ProblemDetails>>
{
  public override void Configure()
  {
    Post("countries");
    AllowAnonymous();
    Description(desc => desc
      .WithTags("Countries")
      .WithSummary("Add Country")
      .WithDescription("Add a new country by specifying its designation, codes, capital, currency, TLD, fiscal and zip code regex, and optional notes. The country is created and returned in the response.")
    );
  }

  public override async Task<
    Results<
      Created<AddEntityResponse>,
      ProblemDetails
    >
  >
    ExecuteAsync(AddCountryCommand command, CancellationToken cancellationToken = default)
  {
    var result = await command.ExecuteAsync(cancellationToken);
    
    if (result.IsFailure)
    {
      return result.ToProblemDetails();
    }

    // The cast picks the string overload of TypedResults.Created, and a null URI means the 201
    // response carries no Location header.
    return TypedResults.Created((string?)null, result.Value);
  }
}
