/*
 * Serves an anonymous POST at fiscal-years/import that binds the request into
 * ImportFiscalYearsCommand and executes it. A failed Result is converted to problem details
 * through ToProblemDetails; success returns 200 OK with no body. This route uses a hyphen, unlike
 * the fiscalyears routes of the read endpoints.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.OpenApi;

namespace GardaRix.Api.Features.Finance.FiscalYears.ImportFiscalYears;

public class ImportFiscalYearsEndpoint : Endpoint<ImportFiscalYearsCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("fiscal-years/import");
        Description(desc => desc
            .WithSummary("Import Fiscal Years")
            .WithDescription("Add a list of Fiscal Year to system")
            .WithTags("Fiscal Years"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportFiscalYearsCommand command, CancellationToken cancellationToken)
    {
        var result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
        {

            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
