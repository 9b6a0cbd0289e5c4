/*
 * Defines the parameterless command that the system-information handler answers with
 * SystemInformations.
 */
using FastEndpoints;

namespace GardaRix.Api.Features.System.GetSystemInformations;

public record GetSystemInformationsQuery : ICommand<SystemInformations> { }
