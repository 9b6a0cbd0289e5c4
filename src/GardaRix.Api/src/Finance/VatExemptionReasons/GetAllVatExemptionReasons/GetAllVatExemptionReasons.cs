/*
 * Returns every stored VAT exemption reason. The endpoint takes no request and dispatches a
 * GetAllVatExemptionReasonsQuery to its handler through FastEndpoints' command bus. It then sends
 * back the list the handler reads from GardaRixDbContext.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.VatExemptionReasons.GetAllVatExemptionReasons;

public class GetAllVatExemptionReasonsEndpoint : EndpointWithoutRequest<IEnumerable<VatExemptionReason>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("vat-exemption-reasons");
        Description(desc =>
            desc
                .WithTags("Vat Exemption Reasons")
                .WithSummary("Get all Vat Exemptions Reason")
                .WithDescription("Get a list of Vat Exemption Reason")
        );
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        var vatExemptionReasons = await new GetAllVatExemptionReasonsQuery()
            .ExecuteAsync(cancellationToken);

        // SendAsync writes the list as the response body with status 200; an empty table yields an
        // empty array.
        await SendAsync(vatExemptionReasons);
    }
}

/// <summary>
/// The query carries no data; it only selects the handler below.
/// </summary>
public class GetAllVatExemptionReasonsQuery : ICommand<IEnumerable<VatExemptionReason>>;

public class GetAllVatExemptionReasonsQueryHandler : ICommandHandler<
    GetAllVatExemptionReasonsQuery,
    IEnumerable<VatExemptionReason>>
{
    private readonly GardaRixDbContext _database;

    public GetAllVatExemptionReasonsQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<IEnumerable<VatExemptionReason>> ExecuteAsync(
        GetAllVatExemptionReasonsQuery query,
        CancellationToken cancellationToken = default)
    {
        var vatExemptionReasons = await _database.VatExemptionReasons
           .AsNoTracking()
           .ToListAsync(cancellationToken);

        return vatExemptionReasons;
    }
}
