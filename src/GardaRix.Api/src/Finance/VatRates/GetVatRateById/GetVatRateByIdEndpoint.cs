/*
 * Anonymous GET endpoint that binds the route Id into the query and runs it through its handler.
 * It returns 200 with the rate, or 404 when the handler gives null.
 */
using FastEndpoints;

using Microsoft.AspNetCore.Http.HttpResults;

using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Finance.VatRates.GetVatRateById;

public class GetVatRateByIdEndpoint : Endpoint<GetVatRateByIdQuery, Results<Ok<VatRate>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // A non-GUID Id does not match this route.
        Get("vatrates/{id:guid}");
        Description(desc => desc
            .WithTags("Vatrates")
            .WithSummary("Get Vat Rate by ID")
            .WithDescription("Get a specific Vat Rate by its unique identifier"));
    }

    public override async Task<Results<Ok<VatRate>, NotFound>> ExecuteAsync(
        GetVatRateByIdQuery query,
        CancellationToken cancellationToken = default)
    {
        VatRate? VatRate = await query.ExecuteAsync(cancellationToken);

        // Null from the handler means no row had this Id.
        if (VatRate is null)
        {
            return TypedResults.NotFound();
        }

        return TypedResults.Ok(VatRate);
    }
}
