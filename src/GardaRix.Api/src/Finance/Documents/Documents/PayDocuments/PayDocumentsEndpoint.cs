/*
 * Exposes the pay-documents operation as an anonymous POST to documents/pay. FastEndpoints binds
 * the body to PayDocumentsCommand and runs its validator, and the endpoint then dispatches the
 * command to its handler. A failed Result becomes a ProblemDetails response, while success returns
 * 201 Created with the new receipt ID.
 */
using FastEndpoints;

using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;

using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Documents.Documents.PayDocuments;

public class PayDocumentsEndpoint : Endpoint<PayDocumentsCommand,
                                             Results<Created<AddEntityResponse>,
                                                     ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Post("documents/pay");

        Description(desc => desc.WithTags("Documents")
                                .WithSummary("Pay Documents")
                                .WithDescription("Registe the payment of one or more documents by specifying the payment method, currency, amount, exchange rate, and the list of document IDs to be paid. The payment is processed and a receipt is generated and returned in the response."));
    }

    public override async Task<Results<Created<AddEntityResponse>,
                                       ProblemDetails>> ExecuteAsync(PayDocumentsCommand command,
                                                                     CancellationToken ct)
    {
        // Sends the command through the FastEndpoints command bus to PayDocumentsCommandHandler,
        // which creates and saves the receipt.
        Result<Guid> result = await command.ExecuteAsync(ct);

        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        return TypedResults.Created<AddEntityResponse>("", new(result.Value));
    }
}
