/*
 * Accepts a POST with a list of printers to import, without requiring authentication. It runs the
 * command and maps its Result: a failure becomes a problem-details response through
 * ToProblemDetails, and a success becomes an empty 200.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.ImportPrinters;

public class ImportPrintersEndpoint : Endpoint<ImportPrintersCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("printers/import");
        Description(desc => desc
            .WithTags("Printers")
            .WithSummary("Import Printers")
            .WithDescription("Add a list of Printers to system"));
    }
    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportPrintersCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);
        // Only IsFailure picks the branch, and the success response carries no body.
        return result.IsFailure ? result.ToProblemDetails() : TypedResults.Ok();
    }
}
