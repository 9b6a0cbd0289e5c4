/*
 * Rejects an import request when the list is empty or when any item lacks an Id, StartDate or
 * Designation. FastEndpoints applies this validator to the endpoint's request before ExecuteAsync
 * runs.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.POS.WorkSessions.Periods.ImportWorkSessionsPeriods;

public class ImportWorkSessionPeriodsCommandValidator : Validator<ImportWorkSessionPeriodsCommand>
{
    public ImportWorkSessionPeriodsCommandValidator()
    {
        RuleFor(x => x.WorkSessionPeriods)
            .NotEmpty().WithMessage("WorkSessionPeriods list cannot be empty.");

        // Each item is checked on its own, and FluentValidation reports every failure with that
        // item's index in the property path.
        RuleForEach(x => x.WorkSessionPeriods).ChildRules(entity =>
            {
                entity.RuleFor(x => x.Id).NotEmpty().WithMessage("WorkSessionPeriod ID cannot be empty.");
                entity.RuleFor(x => x.StartDate).NotEmpty().WithMessage("StartDate cannot be empty.");
                entity.RuleFor(x => x.Designation).NotEmpty().WithMessage("Designation cannot be empty.");
            }
        );

    }
}
