/*
 * Accepts an anonymous POST on worksession/periods/import and lets FastEndpoints bind and validate
 * the command. It then executes the command and maps the returned Result either to an empty 200 OK
 * or to a ProblemDetails response built by the ToProblemDetails extension.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.WorkSessions.Periods.ImportWorkSessionsPeriods;

public class ImportWorkSessionPeriodsEndpoint : Endpoint<ImportWorkSessionPeriodsCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("worksession/periods/import");
        Description(desc => desc
            .WithTags("Worksession Periods")
            .WithSummary("Import Worksession Periods")
            .WithDescription("Add a list of Worksession Periods to system")
            );
    }
    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportWorkSessionPeriodsCommand command, CancellationToken cancellationToken = default)
    {
        // Executing the command resolves ImportWorkSessionPeriodsCommandHandler, which performs
        // the existence checks and the database writes.
        var result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }
        return TypedResults.Ok();
    }
}
