/*
 * Removes units of given articles from an order, one unit at a time. The order is loaded together
 * with its tickets and their details. For each unit requested, the first detail across the tickets
 * whose ArticleId and Price match is decremented, or removed when it is down to one. Its ticket is
 * removed once it has no details left. All changes are written with a single save.
 */
using FastEndpoints;

using GardaRix.Domain.Results;

using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.Orders.ReduceItems;

public record ReduceOrderItemsCommandHandler : ICommandHandler<ReduceOrderItemsCommand, Result>
{
    private readonly GardaRixDbContext _database;

    public ReduceOrderItemsCommandHandler(
        GardaRixDbContext database)
    {
        _database = database;

    }

    public async Task<Result> ExecuteAsync(
        ReduceOrderItemsCommand command,
        CancellationToken ct)
    {
        var order = await _database.Orders
            .Include(o => o.Tickets)
            .ThenInclude(t => t.Details)
            .FirstOrDefaultAsync(o => o.Id == command.OrderId, ct);

        if (order == null)
        {
            return Result.EntityNotFound("Order", command.OrderId.ToString());
        }

        foreach (var item in command.Items)
        {
            // The lookup is repeated for each unit, so a later match is found once an earlier one
            // is gone. Units with no match are skipped silently, and a Quantity of zero or less
            // does nothing. For example, Quantity 3 against one matching detail of quantity 2
            // decrements it, then removes it, and ignores the third unit.
            for (int i = 0; i < item.Quantity; i++)
            {
                var detail = order.Tickets
                    .SelectMany(t => t.Details)
                    .FirstOrDefault(d => d.ArticleId == item.ArticleId && d.Price == item.UnitPrice);

                if (detail != null)
                {
                    var ticket = order.Tickets.First(t => t.Id == detail.TicketId);

                    if (detail.Quantity == 1)
                    {
                        ticket.Details.Remove(detail);
                    }
                    else
                    {
                        detail.Quantity -= 1;
                    }

                    if (ticket.Details.Count == 0)
                    {
                        order.Tickets.Remove(ticket);
                    }
                }
            }
        }

        await _database.SaveChangesAsync(ct);
        return Result.Success();
    }
}
