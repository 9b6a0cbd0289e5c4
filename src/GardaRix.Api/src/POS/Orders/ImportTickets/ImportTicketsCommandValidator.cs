/*
 * Rejects an import request whose ticket list is empty, or in which any ticket lacks an Id or an
 * OrderId. For Guid values, NotEmpty fails on Guid.Empty, which is the DTO default.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.POS.Orders.ImportTickets;

public class ImportTicketsCommandValidator : Validator<ImportTicketsCommand>
{
    public ImportTicketsCommandValidator()
    {
        RuleFor(x => x.Tickets)
            .NotEmpty().WithMessage("Tickets list cannot be empty.");

        RuleForEach(x => x.Tickets).ChildRules(ticket =>
        {
            ticket.RuleFor(x => x.Id)
                .NotEmpty().WithMessage("Ticket ID cannot be empty.");

            ticket.RuleFor(x => x.OrderId)
                .NotEmpty().WithMessage("Order ID cannot be empty.");
        });
    }
}
