/*
 * Exposes POST "documents" without authentication. FastEndpoints runs AddDocumentCommandValidator
 * on the command before ExecuteAsync. The endpoint then sends the command to its handler and turns
 * the Result into an HTTP response: ProblemDetails on failure, 201 Created with the new id on
 * success.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Documents.Documents.AddDocument;

public class AddDocumentEndpoint : Endpoint<AddDocumentCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("documents");
        Description(desc => desc
            .WithTags("Documents")
            .WithSummary("Add Document")
            .WithDescription("Add a new document by specifying its type, customer, payment condition, currency, order, shipping addresses, discount, details, payment methods, exchange rate, total delivery, notes, and draft status. The document is created and returned in the response."));
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(AddDocumentCommand command, CancellationToken cancellationToken = default)
    {
        // Command execution dispatches to the handler registered for AddDocumentCommand through
        // the FastEndpoints command bus.
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
            return result.ToProblemDetails();

        var response = result.Value;

        // The location is a null string, so no resource URI is sent; the client gets the new id
        // only from the response body.
        return TypedResults.Created(default(string), response);
    }
}
