/*
 * Exposes a PUT route that cancels a receipt identified by the GUID in its path. The route binds
 * Id and the body supplies an optional Reason, both carried to the handler through FastEndpoints'
 * command execution. A failing Result, such as an unknown receipt, is converted by
 * ToProblemDetails. Success returns an empty 200 OK.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Documents.Receipts.CancelReceipt;

public class CancelReceiptEndpoint : Endpoint<CancelReceiptCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Put("receipts/{id:guid}/cancel");
        Description(desc => desc.WithTags("Receipts")
                                .WithSummary("Cancel Receipt")
                                .WithDescription(
                                    "Cancel a receipt by its unique identifier, providing a reason for the cancellation. If the operation fails, a problem detail is returned; otherwise, a success response is sent."));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(CancelReceiptCommand command,
                                                                         CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        // Only the failure flag is inspected; the success Result carries no data to forward.
        return result.IsFailure ? result.ToProblemDetails() : TypedResults.Ok();
    }
}
