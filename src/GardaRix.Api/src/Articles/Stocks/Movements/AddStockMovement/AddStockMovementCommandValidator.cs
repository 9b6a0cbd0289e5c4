/*
 * Rejects malformed stock movement commands before the handler runs. It requires a supplier and at
 * least one item. Incoming serialized items need a location and a quantity of exactly one. Child
 * unique articles are allowed only on items with a serial number, and their IDs must not repeat
 * within an item.
 */
using System;
using System.Linq;
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.Articles.Stocks.Movements.AddStockMovement;

public class AddStockMovementCommandValidator : Validator<AddStockMovementCommand>
{
    public AddStockMovementCommandValidator()
    {
        RuleFor(x => x.SupplierId).NotEmpty();
        RuleFor(x => x.Items).NotEmpty();

        // Applies only to incoming serialized items; outgoing ones (quantity zero or below) are
        // not restricted here.
        RuleForEach(x => x.Items)
            .Where(x => !string.IsNullOrWhiteSpace(x.SerialNumber) && x.Quantity > 0)
            .Must(x => x.WarehouseLocationId != null && x.Quantity == 1)
            .WithMessage("In movement with serial number must have quantity of 1 and warehouse location");

        RuleForEach(x => x.Items)
            .Where(x => x.ChildUniqueArticles != null && x.ChildUniqueArticles.Any())
            .Must(x => !string.IsNullOrWhiteSpace(x.SerialNumber))
            .WithMessage("Movement with child unique articles must have a serial number");

        // Example: children [A, B, A] give a distinct count of 2 against 3 and fail.
        RuleForEach(x => x.Items)
            .Must(x => x.ChildUniqueArticles == null || x.ChildUniqueArticles.Distinct().Count() == x.ChildUniqueArticles.Count())
            .WithMessage("Child unique articles must have distinct IDs");
    }
}
