/*
 * Checks an import request before it runs. The list must have entries, and each printer is checked
 * by child rules, so failures are reported per element.
 */
namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.ImportPrinters;

public class ImportPrintersCommandValidator : Validator<ImportPrintersCommand>
{
    public ImportPrintersCommandValidator()
    {
        // NotEmpty fails both for a null list and for a list with no elements.
        RuleFor(x => x.Printers)
            .NotEmpty()
            .WithMessage("Printers list cannot be empty.");

        RuleForEach(x => x.Printers)
            .ChildRules(entity =>
            {
                entity.RuleFor(x => x.Id)
                    .NotEmpty()
                    .WithMessage("Printer ID cannot be empty.");

                entity.RuleFor(x => x.TypeId)
                    .NotEmpty()
                    .WithMessage("Printer Type ID cannot be empty.");

                // Order must be at least 1, so Order = 0 or any negative value produces this
                // message.
                entity.RuleFor(x => x.Order)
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
