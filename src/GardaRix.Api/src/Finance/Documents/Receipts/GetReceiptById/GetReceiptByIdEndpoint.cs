/*
 * Serves one receipt over HTTP GET at receipts/{id}. The route id is bound into
 * GetReceiptByIdQuery, which is sent to its handler. The entity that comes back is returned as 200
 * with the receipt as the body, or as 404 when nothing matches.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using system = global::System;

namespace GardaRix.Api.Features.Finance.Documents.Receipts.GetReceiptById;

public class GetReceiptByIdEndpoint : Endpoint<GetReceiptByIdQuery, Results<Ok<GardaRix.Domain.Entities.Receipt>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();

        // The guid constraint means a path segment that is not a GUID never matches this route, so
        // the handler is not reached for it.
        Get("receipts/{id:guid}");

        Description(desc =>
        {
            desc
                .WithTags("Receipts")
                .WithSummary("Get Receipt By Id")
                .WithDescription(
                    "Get a receipt by its unique identifier (GUID). " +
                    "Returns all receipt details, including payment method, document type," +
                    " reference number, status, status date, amount, currency, tax, withholding tax, payments, and other relevant information." +
                    " If the receipt is not found, a not found response is sent.");
        });
    }

    public override async system::Threading.Tasks.Task<Results<Ok<GardaRix.Domain.Entities.Receipt>, NotFound>> ExecuteAsync(GetReceiptByIdQuery query, system::Threading.CancellationToken cancellationToken = default)
    {
        GardaRix.Domain.Entities.Receipt? response = await query.ExecuteAsync(cancellationToken);

        // The handler returns null when no receipt has this id.
        if (response is null)
        {
            return TypedResults.NotFound();
        }

        return TypedResults.Ok(response);
    }
}
