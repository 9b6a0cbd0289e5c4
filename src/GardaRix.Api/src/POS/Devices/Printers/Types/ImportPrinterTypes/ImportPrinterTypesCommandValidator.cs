/*
 * Validates an import request. The list must be present and non-empty, and each entry needs a
 * non-empty Id, Code and Designation and an Order above zero.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.POS.Devices.Printers.Types.ImportPrinterTypes;

public class ImportPrinterTypesCommandValidator : Validator<ImportPrinterTypesCommand>
{
    public ImportPrinterTypesCommandValidator()
    {
        // NotEmpty on the collection rejects both a null list and an empty one.
        RuleFor(x => x.PrinterTypes)
            .NotEmpty()
            .WithMessage("Printer Types list cannot be empty.");
        
        RuleForEach(x => x.PrinterTypes).ChildRules(entity =>
        {
            entity.RuleFor(x => x.Id)
                .NotEmpty()
                .WithMessage("Printer Type ID cannot be empty.");

            // Zero fails as well as negatives, so an Order of 1 is the lowest accepted value.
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
