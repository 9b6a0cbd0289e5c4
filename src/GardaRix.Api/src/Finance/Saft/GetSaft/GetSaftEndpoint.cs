/*
 * GET endpoint that runs the Saft query. It returns the built bytes as a downloadable XML file, or
 * problem details when the build fails.
 */
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Finance.Saft.GetSaft;

public class GetSaftEndpoint : Endpoint<GetSaftQuery, Results<FileContentHttpResult, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("company/saft/");

        Description(desc => desc
            .WithSummary("Get Saft File")
            .WithDescription("Get a saft file according to the current system country")
            .WithTags("Saft")
        );
    }

    public override async Task<Results<FileContentHttpResult, ProblemDetails>> ExecuteAsync(GetSaftQuery query, CancellationToken ct)
    {
        var result = await query.ExecuteAsync(ct);

        if (result.IsFailure)
            return result.ToProblemDetails();

        // The content type and file name are fixed, whatever date range was requested.
        return TypedResults.File(result.Value, "application/xml", "SAFT.xml");
    }
}
