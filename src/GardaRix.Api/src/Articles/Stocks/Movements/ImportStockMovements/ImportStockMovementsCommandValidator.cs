/*
 * Rejects an import request before it reaches the handler when the movement list is null or empty,
 * or when any entry's ArticleId equals its default value.
 */
using FastEndpoints;

using FluentValidation;

namespace GardaRix.Api.Features.Articles.Stocks.Movements.ImportStockMovements;

public class ImportStockMovementsCommandValidator : Validator<ImportStockMovementsCommand>
{
    public ImportStockMovementsCommandValidator()
    {
        _ = RuleFor(x => x.Movements)
            .NotEmpty()
            .WithMessage("Movements list cannot be empty.");

        _ = RuleForEach(x => x.Movements).ChildRules(movement =>
         {
             _ = movement.RuleFor(x => x.ArticleId)
                    .NotEmpty()
                    .WithMessage("Article ID cannot be empty.");
         });
    }
}
