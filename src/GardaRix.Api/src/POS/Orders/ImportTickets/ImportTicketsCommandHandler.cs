/*
 * Imports a batch of tickets and saves them together. A ticket whose Id the ticket repository
 * already reports as existing is skipped. Every other ticket must reference an order that the
 * order repository reports as existing, and is then mapped to a Ticket entity and collected.
 * Entities are added to the context only after the whole batch has been checked, so a single
 * missing order returns a not-found result before anything is added or saved.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Enums;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.POS.Orders.ImportTickets;

public class ImportTicketsCommandHandler : ICommandHandler<ImportTicketsCommand, Result>
{
    private readonly ITicketRepository _ticketRepository;
    private readonly IOrderRepository _orderRepository;
    private readonly GardaRixDbContext _database;

    public ImportTicketsCommandHandler(GardaRixDbContext database, ITicketRepository ticketRepository, IOrderRepository orderRepository)
    {
        _database = database;
        _ticketRepository = ticketRepository;
        _orderRepository = orderRepository;
    }

    public async Task<Result> ExecuteAsync(
        ImportTicketsCommand command,
        CancellationToken cancellationToken = default)
    {
        var importedTickets = new List<Ticket>(command.Tickets.Count);

        foreach (var dto in command.Tickets)
        {
            var exists = await _ticketRepository.ExistsAsync(dto.Id, cancellationToken);

            if (!exists)
            {
                // The order check runs only for new tickets, so a ticket that is already stored is
                // skipped even if its order id is unknown.
                var orderExists = await _orderRepository.ExistsAsync(dto.OrderId, cancellationToken);
                if (!orderExists)
                {
                    return Result.EntityNotFound("Order", dto.OrderId.ToString());
                }

                // Missing audit fields fall back to the local DateTime.Now for CreatedAt, and to
                // Guid.Empty for CreatedBy and CreatedWhere.
                var ticket = new Ticket
                {
                    Id = dto.Id,
                    OrderId = dto.OrderId,
                    Discount = dto.Discount,
                    TicketId = dto.TicketId,
                    PriceType = (Domain.Enums.PriceType)dto.PriceType,
                    CreatedAt = dto.CreatedAt ?? DateTime.Now,
                    CreatedBy = dto.CreatedBy ?? Guid.Empty,
                    CreatedWhere = dto.CreatedWhere ?? Guid.Empty
                };
                importedTickets.Add(ticket);
            }
        }
        await _database.Tickets.AddRangeAsync(importedTickets, cancellationToken);
        // If every ticket already existed, the list is empty, nothing is inserted and the call
        // still returns success.
        await _database.SaveChangesAsync(cancellationToken);
        return Result.Success();
    }
}
