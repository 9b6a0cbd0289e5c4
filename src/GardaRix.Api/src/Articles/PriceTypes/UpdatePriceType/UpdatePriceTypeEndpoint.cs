/*
 * Exposes price type updates as an anonymous PUT on articles/pricetypes/{id}, where the id must be
 * a GUID. The bound command is sent to its handler; a failed Result becomes problem details and a
 * success becomes an empty 200 OK.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.PriceTypes.UpdatePriceType;

public class UpdatePriceTypeEndpoint : Endpoint<UpdatePriceTypeCommand, Results<Ok, ProblemDetails>>
{
	public override void Configure()
	{
		AllowAnonymous();
		Put("articles/pricetypes/{id:guid}");
		Description(desc => desc.WithTags("Price Types").WithSummary("Update Price Type").WithDescription("Update a unique Price Type by its unique identifier"));
	}
	public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdatePriceTypeCommand command, CancellationToken cancellationToken = default)
	{
		var result = await command.ExecuteAsync(cancellationToken);
		return result.IsFailure ? result.ToProblemDetails() : TypedResults.Ok();
	}
}
