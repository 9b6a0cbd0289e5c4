/*
 * Handles a DELETE for one VAT exemption reason identified by a Guid in the route. The endpoint
 * dispatches the bound command to its handler, which loads the row and refuses the delete when the
 * repository reports the row is still referenced. Otherwise the handler removes the row and saves.
 * Each failure comes back as a Result and is turned into ProblemDetails, while success answers 200
 * with no body.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.VatExemptionReasons.DeleteVatExemptionReason;

public record DeleteVatExemptionReasonCommand : DeleteEntityCommand;

public class DeleteVatExemptionReasonCommandHandler : ICommandHandler<DeleteVatExemptionReasonCommand, Result>
{
    private readonly IVatExemptionReasonRepository _vatExemptionReason;
    private readonly GardaRixDbContext _database;

    public DeleteVatExemptionReasonCommandHandler(
        IVatExemptionReasonRepository vatExemptionReason,
        GardaRixDbContext database
      )
    {
        _vatExemptionReason = vatExemptionReason;
        _database = database;
    }

    public async Task<Result>
        ExecuteAsync(DeleteVatExemptionReasonCommand command, CancellationToken cancellationToken = default)
    {
        // Loaded with tracking, unlike the read endpoints, because Remove below needs the tracked
        // instance.
        VatExemptionReason? vatExemptionReason = await _database.VatExemptionReasons
                .FirstOrDefaultAsync(vatExemptionReasons => vatExemptionReasons.Id == command.Id, cancellationToken);

        if( vatExemptionReason == null )
        {
            return Result.EntityNotFound<VatExemptionReason>(command.Id.ToString());
        }

        // Runs only after the row is known to exist, so an unknown Id reports not-found rather
        // than in-use.
        var isReferenced = await _vatExemptionReason.IsReferencedAsync(command.Id, cancellationToken);

        if( isReferenced )
        {
            return Result.EntityInUse;
        }

        // Remove only marks the entity for deletion; SaveChangesAsync below issues the actual
        // delete.
        _database.VatExemptionReasons.Remove(vatExemptionReason);

        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}

public class DeleteVatExemptionReasonEndpoint
    : Endpoint<DeleteVatExemptionReasonCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // Because of the guid constraint, a non-Guid id never reaches this endpoint.
        Delete("vat-exemption-reasons/{id:guid}");
        Description(desc =>
            desc
                .WithTags("Vat Exemption Reasons")
                .WithSummary("Delete Vat Exemption Reason")
                .WithDescription("Remove in the system a specific Vat Exemption Reason")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeleteVatExemptionReasonCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);

        if( result.IsFailure )
        {
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
