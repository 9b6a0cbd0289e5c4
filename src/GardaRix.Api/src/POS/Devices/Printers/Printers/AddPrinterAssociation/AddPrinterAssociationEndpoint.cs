/*
 * Exposes POST printers/associations without authentication and sends the bound command through
 * the command bus to AddPrinterAssociationCommandHandler. It turns the handler's result into
 * either 201 Created or problem details.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.AddPrinterAssociation;

public class AddPrinterAssociationEndpoint
    : Endpoint<AddPrinterAssociationCommand,
    Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("printers/associations");

        Description(desc =>
            desc.WithTags("Printer Associations")
            .WithSummary("Create a new Printer Association")
            .WithDescription("Associates a Printer with a specific Family, Subfamily or Article"));
    }

    public override async Task<Results<Created<AddEntityResponse>,
        ProblemDetails>> ExecuteAsync(
            AddPrinterAssociationCommand command,
            CancellationToken cancellationToken = default)
    {
        // A failure result is converted by ToProblemDetails, while a success returns the
        // association id in the body.
        Result<AddEntityResponse> result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            return result.ToProblemDetails();
        }

        // Passing a null URI gives a 201 response with no location pointing at the new
        // association.
        return TypedResults.Created(
          (string?)null,
          result.Value);
    }
}
