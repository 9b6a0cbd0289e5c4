/*
 * Rejects an import request when the list is null or empty, or when any row lacks an Id, Code or
 * Designation or has an Order below 1.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.POS.Devices.Poledisplays.ImportPoleDisplays;

public class ImportPoleDisplaysCommandValidator : Validator<ImportPoleDisplaysCommand>
{

    public ImportPoleDisplaysCommandValidator()
    {
        RuleFor(x => x.PoleDisplays).NotEmpty().WithMessage("PoleDisplays list cannot be empty.");

        // Child rules run once per row, so a single bad row fails the whole request.
        RuleForEach(x => x.PoleDisplays).ChildRules(entity =>
        {
            entity.RuleFor(x => x.Id).NotEmpty().WithMessage("PoleDisplay ID cannot be empty.");
            // An Order of 0 is rejected, so numbering starts at 1.
            entity.RuleFor(x => x.Order).GreaterThan(0).WithMessage("Order must be greater than 0.");
            entity.RuleFor(x => x.Code).NotEmpty().WithMessage("Code cannot be empty.");
            entity.RuleFor(x => x.Designation).NotEmpty().WithMessage("Designation cannot be empty.");
        });
    }

}
