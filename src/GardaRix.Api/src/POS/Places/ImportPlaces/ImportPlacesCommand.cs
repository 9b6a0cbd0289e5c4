/*
 * Command that carries a batch of places to import; the list starts empty.
 */
using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Places.ImportPlaces;

public record ImportPlacesCommand : ICommand<Result>
{
    public List<ImportPlaceDto> Places { get; set; } = [];
}
