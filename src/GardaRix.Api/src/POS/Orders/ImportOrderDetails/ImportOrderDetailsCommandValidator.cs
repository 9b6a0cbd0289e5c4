/*
 * Rejects an import request whose list of order details is empty, or in which any detail lacks an
 * article id, a ticket id or a unit.
 */
using FastEndpoints;
using FluentValidation;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Orders.ImportOrderDetails;

public class ImportOrderDetailsCommandValidator : Validator<ImportOrderDetailsCommand>
{
    public ImportOrderDetailsCommandValidator()
    {
        RuleFor(x => x.OrderDetails).NotEmpty().WithMessage("Order details list cannot be empty.");

        RuleForEach(x => x.OrderDetails).ChildRules(orderDetail =>
        {
            // NotEmpty fails on null, on an empty string or collection, and on the property type's
            // default value.
            orderDetail.RuleFor(x => x.ArticleId).NotEmpty().WithMessage("Article ID cannot be empty.");
            orderDetail.RuleFor(x => x.TicketId).NotEmpty().WithMessage("Ticket ID cannot be empty.");
            orderDetail.RuleFor(x => x.Unit).NotEmpty().WithMessage("Unit cannot be empty.");
        });
    }
}
