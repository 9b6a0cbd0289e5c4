/*
 * Defines the movement type delete command, reusing the shared delete-entity request shape.
 */
using GardaRix.Api.Features.Common.Requests;

namespace GardaRix.Api.Features.POS.MovimentTypes.DeleteMovementType;

public record DeleteMovementTypeCommand : DeleteEntityCommand
{
}
