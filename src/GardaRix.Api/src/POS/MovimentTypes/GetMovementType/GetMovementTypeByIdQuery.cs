/*
 * Carries the movement type id, taken from the route, for the lookup.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.MovimentTypes.GetMovementType;

public class GetMovementTypeByIdQuery : ICommand<MovementType>
{
    [FromRoute]
    public Guid Id { get; set; }
}
