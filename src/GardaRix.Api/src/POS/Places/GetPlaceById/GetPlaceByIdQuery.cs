/*
 * Request for one place; Id is bound from the route segment.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.Places.GetPlaceById;

public class GetPlaceByIdQuery : ICommand<Place>
{
    [FromRoute]
    public Guid Id { get; set; }
}
