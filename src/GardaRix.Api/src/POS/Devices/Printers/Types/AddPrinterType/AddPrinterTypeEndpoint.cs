/*
 * Exposes printer type creation as an anonymous POST, sends the bound command to its handler, and
 * answers with problem details built from a failure or with 201 Created carrying the handler's
 * AddEntityResponse.
 */
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;
using ProblemDetails = FastEndpoints.ProblemDetails;

namespace GardaRix.Api.Features.POS.Devices.Printers.Types.AddPrinterType;

public class AddPrinterTypeEndpoint
    : Endpoint<AddPrinterTypeCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("printers/types");
        Description(desc =>
            desc.WithTags("Printer Types")
                .WithSummary("Add a Printers Type")
                .WithDescription("Add a new Printers Type to the system")
        );
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(
        AddPrinterTypeCommand command,
        CancellationToken cancellationToken = default
    )
    {
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
            return result.ToProblemDetails();

        var response = result.Value;

        // Casting null to string picks the string overload of Created over the Uri one; with no
        // location, only the response body identifies the new type.
        return TypedResults.Created<AddEntityResponse>(uri: (string?)null, value: response);
    }
}
