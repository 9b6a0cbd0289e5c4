/*
 * Exposes POST articles/pricetypes without authentication. The bound AddPriceTypeCommand is sent
 * through the FastEndpoints command bus to its handler, and the Result that comes back becomes
 * either a 201 Created carrying the AddEntityResponse or a problem-details failure.
 */
using FastEndpoints;

using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;

using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.PriceTypes.AddPriceType;

public class AddPriceTypeEndpoint : Endpoint<AddPriceTypeCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Post("articles/pricetypes");
        Description(desc => desc.WithTags("Price Types").
            WithSummary("Add a new Price Type")
            .WithDescription("Add a new row to Price Types")
        );
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(AddPriceTypeCommand command, CancellationToken cancellationToken = default)
    {
        Result<AddEntityResponse> result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }
        AddEntityResponse response = result.Value;
        // The location is passed as null, so no Location header is set and the client gets only
        // the AddEntityResponse body.
        return TypedResults.Created<AddEntityResponse>((string?)null, response);

    }
}
