/*
 * Wraps a single country as a named response object for code lookups.
 */
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Finance.Countries.GetCountries.GetCountryByCode;

public record GetCountryByCodeResponse(Country Country);
