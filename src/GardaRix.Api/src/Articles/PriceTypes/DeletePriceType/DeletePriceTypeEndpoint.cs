/*
 * Handles DELETE articles/pricetypes/{id}, where only GUID ids match the route. The command's
 * Result maps to an empty 200 OK on success, or to problem details for failures such as not-found
 * or in-use.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.PriceTypes.DeletePriceType;

public class DeletePriceTypeEndpoint : Endpoint<DeletePriceTypeCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Delete("articles/pricetypes/{id:guid}");
        Description(desc => desc.WithTags("Price Types")
            .WithSummary("Delete a Price Type")
            .WithDescription("Delete a Price Type by its unique identifier")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeletePriceTypeCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);

        // Any failure from the handler is turned into problem details here before the success path
        // is reached.
        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
