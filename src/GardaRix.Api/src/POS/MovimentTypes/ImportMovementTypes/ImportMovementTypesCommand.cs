/*
 * Carries the batch of movement types to import and yields a Result. The list defaults to empty.
 */
using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.MovimentTypes.ImportMovementTypes;

public record ImportMovementTypesCommand : ICommand<Result>
{
    #region Properties

    public List<ImportMovementTypeDto> MovementTypes { get; set; } = [];

    #endregion
}
