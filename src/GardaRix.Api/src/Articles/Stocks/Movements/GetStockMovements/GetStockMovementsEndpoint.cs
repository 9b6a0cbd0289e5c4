/*
 * Lists stock movements page by page over GET. FastEndpoints binds the paging, date, search,
 * article and customer values into the query and dispatches it to its handler. The paginated view
 * models that come back are sent as the 200 body.
 */
using FastEndpoints;
using GardaRix.Api.Features.Articles.Stocks.Movements.Common;
using GardaRix.Api.Features.Common.Pagination;
namespace GardaRix.Api.Features.Articles.Stocks.Movements.GetStockMovements;
public class GetStockMovementsEndpoint : Endpoint<GetStockMovementsQuery, PaginatedResult<StockMovementViewModel>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("articles/stocks/movements");

        Description(desc => desc
            .WithTags("Stock Management")
            .WithSummary("Get all Stock Movements")
            .WithDescription("Get a List of Stock Movements"));
    }

    public override async Task<PaginatedResult<StockMovementViewModel>> ExecuteAsync(GetStockMovementsQuery query, CancellationToken ct)
    {
        PaginatedResult<StockMovementViewModel> result = await query.ExecuteAsync(ct);

        return result; // Wraps in 200 OK
    }
}
