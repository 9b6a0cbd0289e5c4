/*
 * Carries one parameter's identifier and replacement value for a bulk import.
 */
namespace GardaRix.Api.Features.System.PreferenceParameters.ImportPreferenceParameters;

public record struct ImportPreferenceParameterDto(
    Guid Id,
    string Value
);
