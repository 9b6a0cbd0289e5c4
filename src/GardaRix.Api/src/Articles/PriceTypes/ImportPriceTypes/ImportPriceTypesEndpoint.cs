/*
 * Accepts POST articles/price-types/import without authentication and sends the bound
 * ImportPriceTypesCommand to its handler through the command bus. A failed Result becomes problem
 * details, and success becomes an empty 200 OK.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.PriceTypes.ImportPriceTypes;

public class ImportPriceTypesEndpoint : Endpoint<ImportPriceTypesCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // This route uses the hyphenated price-types segment, unlike the other price type routes,
        // so clients must call it exactly as written.
        Post("articles/price-types/import");
        Description(desc => desc.WithTags("Price Types").
            WithSummary("Import Price Types")
            .WithDescription("Add a List of Price Types to system")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportPriceTypesCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }
        return TypedResults.Ok();
    }
}
