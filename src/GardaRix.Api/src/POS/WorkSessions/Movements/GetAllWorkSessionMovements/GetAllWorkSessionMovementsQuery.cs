/*
 * A query with no fields; it only selects the handler that returns all movements.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.POS.WorkSessions.Movements.GetAllWorkSessionMovements;

public class GetAllWorkSessionMovementsQuery : ICommand<IEnumerable<WorkSessionMovement>>
{
}
