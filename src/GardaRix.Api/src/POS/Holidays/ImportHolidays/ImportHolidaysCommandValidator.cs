/*
 * Rejects an import request whose Holidays list is null or empty, and checks each item for an Id,
 * an Order above 0, a Code and a Designation; FastEndpoints runs it before the endpoint executes.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.POS.Holidays.ImportHolidays;

public class ImportHolidaysCommandValidator : Validator<ImportHolidaysCommand>
{
    public ImportHolidaysCommandValidator()
    {
        RuleFor(x => x.Holidays)
            .NotEmpty()
            .WithMessage("Holidays list cannot be empty.");

        // Child rules run once per list element, so each error is reported against the index of
        // the item that failed.
        RuleForEach(x => x.Holidays)
            .ChildRules(entity =>
            {
                entity.RuleFor(x => x.Id)
                    .NotEmpty()
                    .WithMessage("Holiday ID cannot be empty.");

                entity.RuleFor(x => (int?)x.Order)
                    .GreaterThan(0)
                    .WithMessage("Order must be greater than 0.");

                entity.RuleFor(x => x.Code)
                    .NotEmpty()
                    .WithMessage("Code cannot be empty.");

                entity.RuleFor(x => x.Designation)
                    .NotEmpty()
                    .WithMessage("Designation cannot be empty.");
            });
    }
}
