/*
 * Looks up one VAT exemption reason by the Guid in the route. The endpoint binds that Guid into
 * GetVatExemptionReasonByIdQuery and dispatches the query to its handler. It then maps the
 * handler's answer to 200 with the entity, or to 404.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.VatExemptionReasons.GetVatExemptionReasonById;

public class GetVatExemptionReasonByIdEndpoint : Endpoint<GetVatExemptionReasonByIdQuery, Results<Ok<VatExemptionReason>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("vatexemptionreasons/{id:guid}");
        Description(desc =>
            desc
                .WithTags("Vat Exemption Reasons")
                .WithSummary("Get a Vat Exemption Reason by ID")
                .WithDescription("Get a specific Vat Exemption Reason by its unique identifier")
        );
    }

    public override async Task<Results<Ok<VatExemptionReason>, NotFound>> ExecuteAsync(
        GetVatExemptionReasonByIdQuery query,
        CancellationToken cancellationToken = default)
    {
        var result = await query.ExecuteAsync(cancellationToken);

        // The handler gives back null when no row has this Id, and that becomes the NotFound
        // branch.
        if( result == null )
        {
            return TypedResults.NotFound();
        }

        return TypedResults.Ok(result);
    }
}

public class GetVatExemptionReasonByIdQuery : ICommand<VatExemptionReason>
{
    /// <summary>
    /// Bound from the id route segment; because of the guid constraint, a request whose id isn't a
    /// Guid doesn't match this route.
    /// </summary>
    [FromRoute]
    public Guid Id { get; set; }
};

public class GetVatExemptionReasonByIdQueryHandler : ICommandHandler<GetVatExemptionReasonByIdQuery, VatExemptionReason>
{
    private readonly GardaRixDbContext _database;

    public GetVatExemptionReasonByIdQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<VatExemptionReason> ExecuteAsync(
        GetVatExemptionReasonByIdQuery query,
        CancellationToken cancellationToken = default)
    {
        // Read without tracking, since the entity is only returned and never changed;
        // FirstOrDefaultAsync yields null when nothing matches.
        var result = await _database.VatExemptionReasons
            .AsNoTracking()
            .Where(x => x.Id == query.Id)
            .FirstOrDefaultAsync(cancellationToken);

        return result;
    }
}
