/*
 * Carries the search text, taken from the route, into the country search handler.
 */
using GardaRix.Domain.Entities;

using Microsoft.AspNetCore.Mvc;

using FastEndpoints;


namespace GardaRix.Api.Features.Finance.Countries.GetCountries.GetCountriesBySearch;

public record GetCountriesBySearchQuery([FromRoute] string Designation) : ICommand<IEnumerable<Country>>;
