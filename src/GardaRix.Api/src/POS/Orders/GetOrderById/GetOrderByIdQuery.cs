/*
 * Fetches one order by id with its tickets, their details and articles, and its table, read
 * without change tracking. It returns null when no order has that id or when the order is Paid.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Enums;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Orders.GetOrderById;

public class GetOrderByIdQuery : ICommand<Order>
{
    [FromRoute]
    public Guid Id { get; set; }
}

public class GetOrderByIdQueryHandler : ICommandHandler<GetOrderByIdQuery, Order>
{
    private readonly GardaRixDbContext _database;

    public GetOrderByIdQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<Order> ExecuteAsync(GetOrderByIdQuery query, CancellationToken cancellationToken = default)
    {
        var order = await _database.Orders.Include(o => o.Tickets).ThenInclude(t => t.Details)
            .ThenInclude(d => d.Article)
            .Include(o => o.Table)
            .Where(o => o.Id == query.Id && o.OrderStatus != OrderStatus.Paid).AsNoTracking()
            .FirstOrDefaultAsync(cancellationToken);

        return order;
    }
}
