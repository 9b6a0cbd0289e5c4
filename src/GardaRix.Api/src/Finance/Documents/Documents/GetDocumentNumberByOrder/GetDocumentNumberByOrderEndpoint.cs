/*
 * Looks up the number of the document issued for an order. The route binds the order GUID, and the
 * endpoint passes the query to the handler through the command bus. The handler reads the matching
 * document without change tracking and returns its Number.
 */
using FastEndpoints;
using GardaRix.Persistence.Database;
using GardaRix.Shared.Features.Finance.Documents;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Documents.Documents.GetDocumentNumberByOrder;

public class GetDocumentNumberByOrderQuery : ICommand<string>
{
    [FromRoute]
    public Guid OrderId { get; set; }
}

public class GetDocumentNumberByOrderQueryHandler(GardaRixDbContext database) : ICommandHandler<GetDocumentNumberByOrderQuery, string>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<string> ExecuteAsync(GetDocumentNumberByOrderQuery query, CancellationToken cancellationToken = default)
    {
        // There is no ordering, so if several documents share this OrderId, the number comes from
        // whichever row the database returns first.
        var document = await _database.Documents
            .AsNoTracking()
            .FirstOrDefaultAsync(x => x.OrderId == query.OrderId);

        // This is null when no document has this order id. The endpoint returns the value as it
        // is, not as a 404.
        return document?.Number;
    }
}

public class GetDocumentNumberByOrderEndpoint : Endpoint<GetDocumentNumberByOrderQuery, string>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("documents/orders/{orderId:guid}/number");
        Description(desc => desc
            .WithTags("Documents")
            .WithSummary("Get Document Number by Order")
            .WithDescription("Get the number of the document issued for an order."));
    }

    public override async Task<string> ExecuteAsync(GetDocumentNumberByOrderQuery query, CancellationToken cancellationToken = default)
    {
        return await query.ExecuteAsync(cancellationToken);
    }
}
