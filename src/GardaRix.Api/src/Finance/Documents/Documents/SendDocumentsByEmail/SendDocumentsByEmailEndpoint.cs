/*
 * Exposes document emailing as an anonymous POST to documents/send-by-email. The bound
 * SendDocumentsByEmailCommand is dispatched through the FastEndpoints command bus to its
 * registered handler. A failed Result becomes a ProblemDetails response, and success returns an
 * empty 200 OK because the non-generic Result carries no value.
 */
using FastEndpoints;

using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;

using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Documents.Documents.SendDocumentsByEmail;

public class SendDocumentsByEmailEndpoint : Endpoint<SendDocumentsByEmailCommand,
                                                     Results<Ok,
                                                             ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Post("documents/send-by-email");

        // The summary and description feed the generated API documentation under the Documents
        // tag, which this endpoint shares with the pay endpoint.
        Description(desc => desc.WithTags("Documents")
                                .WithSummary("Send Documents By Email")
                                .WithDescription("Send one or more documents by email. The request must specify the document IDs, recipient email address, subject, optional CC and BCC, email body, and whether to include receipts. The documents are sent as attachments to the specified recipients."));
    }

    public override async Task<Results<Ok,
                                        ProblemDetails>> ExecuteAsync(SendDocumentsByEmailCommand command,
                                                                      CancellationToken ct)
    {
        Result result = await command.ExecuteAsync(ct);

        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
