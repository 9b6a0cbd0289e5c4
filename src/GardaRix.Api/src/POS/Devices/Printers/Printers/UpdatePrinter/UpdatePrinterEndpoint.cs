/*
 * Exposes printer updates as an anonymous PUT on a GUID route, sends the bound command to its
 * handler, and answers 200 on success or, on failure, the problem details that ToProblemDetails
 * builds.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;
using ProblemDetails = FastEndpoints.ProblemDetails;

namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.UpdatePrinter;

public class UpdatePrinterEndpoint
    : Endpoint<UpdatePrinterCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Put("printers/{id:guid}");
        Description(desc =>
            desc.WithTags("Printers")
                .WithSummary("Update a Printer")
                .WithDescription("Update a specific Printer by its unique identifier")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        UpdatePrinterCommand command,
        CancellationToken cancellationToken = default
    )
    {
        var result = await command.ExecuteAsync(cancellationToken);
        // The whole result goes to ToProblemDetails, so the response is built from the result's
        // own error.
        if (result.IsFailure)
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
