/*
 * Wraps a sequence of countries as a single named response object.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Finance.Countries.GetCountries.GetCountriesBySearch;

public record GetCountriesBySearchResponse(IEnumerable<Country> Countries);
