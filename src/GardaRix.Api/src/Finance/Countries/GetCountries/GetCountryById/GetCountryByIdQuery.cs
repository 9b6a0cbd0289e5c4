/*
 * Carries the route id as a command whose handler yields a Country.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Finance.Countries.GetCountries.GetCountryById;

public record GetCountryByIdQuery(Guid Id) : ICommand<Country>;
