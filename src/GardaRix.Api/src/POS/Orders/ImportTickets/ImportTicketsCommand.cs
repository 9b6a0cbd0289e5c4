/*
 * Command carrying the batch of tickets to import, which starts empty.
 */
using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Orders.ImportTickets;

public record ImportTicketsCommand : ICommand<Result>
{
    public List<ImportTicketDto> Tickets { get; set; } = [];
}
