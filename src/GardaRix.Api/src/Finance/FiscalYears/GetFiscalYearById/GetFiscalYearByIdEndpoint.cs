/*
 * Serves an anonymous GET at fiscalyears/{id}, where the route constraint only matches a GUID, so
 * other segments do not reach this endpoint. FastEndpoints binds the id into
 * GetFiscalYearByIdQuery, which is executed directly; a null result becomes 404 Not Found,
 * otherwise 200 OK with the fiscal year.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.OpenApi;

namespace GardaRix.Api.Features.Finance.FiscalYears.GetFiscalYearById;

public class GetFiscalYearByIdEndpoint : Endpoint<GetFiscalYearByIdQuery, Results<Ok<FiscalYear>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("fiscalyears/{id:guid}");
        Description(desc => desc
            .WithSummary("Get Fiscal Year by ID")
            .WithDescription("Get a specific Fiscal Year by its unique identifier")
            .WithTags("Fiscal Years"));
    }

    public override async Task<Results<Ok<FiscalYear>, NotFound>> ExecuteAsync(GetFiscalYearByIdQuery query, CancellationToken cancellationToken)
    {
        var result = await query.ExecuteAsync(cancellationToken);
        if (result is null)
        {
            return TypedResults.NotFound();
        }

        return TypedResults.Ok(result);
    }
}
