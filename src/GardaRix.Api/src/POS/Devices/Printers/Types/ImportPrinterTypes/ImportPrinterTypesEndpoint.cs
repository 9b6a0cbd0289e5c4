/*
 * Exposes printer type import as an anonymous POST that hands the bound command to its handler and
 * maps the Result to an empty 200 or a problem details response. FastEndpoints applies the
 * command's validator before ExecuteAsync runs, so an invalid list never reaches the handler.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Devices.Printers.Types.ImportPrinterTypes
{
    public class ImportPrinterTypesEndpoint 
        : Endpoint<ImportPrinterTypesCommand, Results<Ok, ProblemDetails>>
    {
        public override void Configure()
        {
            AllowAnonymous();
            Post(@"printers/types/import");
            Description(desc =>
            {
                desc.WithTags("Printer Types")
                    .WithSummary("Import Printer Types")
                    .WithDescription("Add a list of Printer types to the system")
                    .Produces<Result>()
                    .Produces<Result>(StatusCodes.Status400BadRequest);
            });
        }

        public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
            ImportPrinterTypesCommand command, 
            CancellationToken         cancellationToken = default)
        {
            Result result = await command.ExecuteAsync(ct: cancellationToken);
            // A failed Result from the handler is converted by ToProblemDetails; success carries
            // no body.
            return result.IsFailure ? result.ToProblemDetails() : TypedResults.Ok();
        }
    }
}
