/*
 * Wraps the batch of movements to import into a command that returns a Result.
 */
using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.WorkSessions.Movements.ImportWorkSessionsMovements;

public record ImportWorkSessionMovementsCommand : ICommand<Result>
{
    public List<ImportWorkSessionMovementDto> WorkSessionMovements { get; set; }
}
