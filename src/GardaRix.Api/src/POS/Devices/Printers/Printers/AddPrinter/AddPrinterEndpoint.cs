/*
 * Exposes POST printers without authentication and sends the bound command through the
 * FastEndpoints command bus to its handler. It maps the result to either 201 Created or problem
 * details.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.AddPrinter;

public class AddPrinterEndpoint : Endpoint<AddPrinterCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("printers");
        Description(desc =>
            desc.WithTags("Printers")
            .WithSummary("Add a Printer")
            .WithDescription("Add a new Printer to system"));
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(
    AddPrinterCommand command,
    CancellationToken cancellationToken = default)
    {
        // ExecuteAsync on the command dispatches it to the registered AddPrinterCommandHandler.
        Result<AddEntityResponse> result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        AddEntityResponse response = result.Value;

        // With a null location, the 201 response carries the new id only in its body.
        return TypedResults.Created((string?)null, response);
    }
}
