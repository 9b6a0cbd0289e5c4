/*
 * Rejects an import command with no movements, and any movement that lacks an Id, has an undefined
 * type number or lacks an amount.
 */
using FastEndpoints;
using FluentValidation;

namespace GardaRix.Api.Features.POS.WorkSessions.Movements.ImportWorkSessionsMovements;

public class ImportWorkSessionMovementsCommandValidator : Validator<ImportWorkSessionMovementsCommand>
{
    public ImportWorkSessionMovementsCommandValidator()
    {
        RuleFor(x => x.WorkSessionMovements).NotEmpty().WithMessage("WorkSessionMovements list cannot be empty.");
        RuleForEach(x => x.WorkSessionMovements).ChildRules(entity =>
        {
            // NotEmpty on a Guid also rejects Guid.Empty.
            entity.RuleFor(x => x.Id).NotEmpty().WithMessage("WorkSessionMovement ID cannot be empty.");
            entity.RuleFor(x => x.Type).Must(type => Enum.IsDefined(typeof(Domain.Enums.WorkSessionMovementType), type)).WithMessage("WorkSessionMovementType is not defined.");
            // The handler reads Amount with a null-forgiving Value, so this rule is what keeps
            // null amounts out.
            entity.RuleFor(x => x.Amount).NotEmpty().WithMessage("WorkSessionAmount cannot be empty.");
        });
    }
}
