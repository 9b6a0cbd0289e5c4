/*
 * Serves an anonymous GET at fiscalyears/current/ that executes a parameterless
 * GetCurrentFiscalYearQuery and maps its outcome to a typed result. A null from the query becomes
 * 404 Not Found; any other value is returned as 200 OK with the fiscal year in the body.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.OpenApi;

namespace GardaRix.Api.Features.Finance.FiscalYears.GetCurrentFiscalYear;

public class GetCurrentFiscalYearEndpoint : EndpointWithoutRequest<Results<Ok<FiscalYear>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("fiscalyears/current/");
        Description(desc => desc
            .WithSummary("Get current Fiscal Year")
            .WithDescription("Get the Fiscal Year in use on system")
            .WithTags("Fiscal Years"));
    }

    public override async Task<Results<Ok<FiscalYear>, NotFound>> ExecuteAsync(CancellationToken ct)
    {
        var result = await new GetCurrentFiscalYearQuery().ExecuteAsync(ct);
        if (result is null)
        {
            return TypedResults.NotFound();
        }

        return TypedResults.Ok(result);
    }
}
