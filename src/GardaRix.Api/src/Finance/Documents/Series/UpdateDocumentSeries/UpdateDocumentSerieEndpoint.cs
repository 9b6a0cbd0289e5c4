/*
 * Exposes the series update as an HTTP PUT: FastEndpoints binds the request into
 * UpdateDocumentSeriesCommand, the command is dispatched to its handler, and a failed Result
 * becomes a ProblemDetails response while success returns an empty 200.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Documents.Series.UpdateDocumentSeries;

public class UpdateDocumentSerieEndpoint : Endpoint<UpdateDocumentSeriesCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous(); // Permitir acceso sin autenticación

        // The guid route constraint means a non-GUID id never reaches the handler.
        Put("documents/series/{id:guid}");
        Description(desc => desc
            .WithTags("Documents")
            .WithSummary("Update a Documents Serie")
            .WithDescription("Update a Documents Serie"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(UpdateDocumentSeriesCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure) return result.ToProblemDetails();
        return TypedResults.Ok();
    }
}
