using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.POS.MovimentTypes.GetAllMovementTypes;

/// <summary>
/// Represents a query to retrieve all MovementType entities.
/// </summary>
public class GetAllMovementTypesQuery : ICommand<IEnumerable<MovementType>>
{
}
