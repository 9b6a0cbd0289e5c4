/*
 * Defines the parameterless command whose handler returns the licensing countries as strings.
 */
using FastEndpoints;

namespace GardaRix.Api.Features.System.Licensing.GetCountries;

public record GetLicensingCountriesQuery : ICommand<IEnumerable<string>> { }
