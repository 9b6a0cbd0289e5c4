/*
 * Query parameters for the place list; an absent PlaceId means no filtering.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.Places.GetAllPlaces;

public class GetAllPlacesQuery : ICommand<IEnumerable<Place>>
{
    [FromQuery]
    public Guid? PlaceId { get; set; }
}
