/*
 * Serves POST weighingmachines/import anonymously. The request body is bound into an
 * ImportWeighingMachinesCommand, which is executed through the FastEndpoints command bus. The
 * handler's Result alone decides the HTTP response: a failure is converted with the
 * ToProblemDetails extension, and a success returns an empty 200.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Devices.WeighingMachines.ImportWeighingMachines
{
    public class ImportWeighingMachinesEndpoint
        : Endpoint<ImportWeighingMachinesCommand, Results<Ok, ProblemDetails>>
    {
        public override void Configure()
        {
            AllowAnonymous();
            Post("weighingmachines/import");
            Description(desc =>
            {
                desc
                    .WithTags("Weighing Machines")
                    .WithSummary("Import Weighing Machines")
                    .WithDescription("Add a list of Weighing Machines to the system");
            });
        }

        public override async Task<Results<
                Ok,
            ProblemDetails>> ExecuteAsync(
                ImportWeighingMachinesCommand command,
                CancellationToken cancellationToken = default)
        {
            // The command handler returns a Result instead of throwing for expected failures, and
            // IsFailure below branches on it.
            var result = await command.ExecuteAsync(cancellationToken);

            // A success response carries no body, so the client gets no count or list of what was
            // imported.
            return result.IsFailure
                    ? result.ToProblemDetails()
                    : TypedResults.Ok();
        }
    }
}
