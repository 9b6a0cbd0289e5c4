/*
 * Lists every order whose status is not Paid, together with its tickets, their details and
 * articles, and its table. The orders are read without change tracking, and a TableId, when
 * present, narrows the list to that one table.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Enums;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Orders.GetAllOrders;

public class GetAllOrdersQuery : ICommand<IEnumerable<Order>>
{
    [FromRoute]
    public Guid? TableId { get; set; }
}

public class GetAllOrdersQueryHandler : ICommandHandler<GetAllOrdersQuery, IEnumerable<Order>>
{
    private readonly GardaRixDbContext _database;

    public GetAllOrdersQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<IEnumerable<Order>> ExecuteAsync(GetAllOrdersQuery query, CancellationToken cancellationToken = default)
    {
        var ordersQuery = _database.Orders.Include(o => o.Tickets).ThenInclude(t => t.Details)
            .ThenInclude(d => d.Article)
            .Include(o => o.Table)
            .Where(o => o.OrderStatus != OrderStatus.Paid).AsNoTracking();

        // With no TableId, all unpaid orders are returned. With one, the extra Where is added to
        // the same query, so the filtering still runs in the database.
        if (query.TableId.HasValue)
        {
            ordersQuery = ordersQuery.Where(o => o.TableId == query.TableId);
        }

        // The query runs here. Nothing is sent to the database before this line.
        var orders = await ordersQuery.ToListAsync(cancellationToken);

        return orders;
    }
}
