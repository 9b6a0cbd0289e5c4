using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Terminals.ImportTerminals;

/// <summary>
/// Command to import new terminals into the system from a list.
/// </summary>
public record ImportTerminalsCommand : ICommand<Result>
{
    /// <summary>
    /// Gets the list of terminals to import.
    /// </summary>
    public List<ImportTerminalDto> Terminals { get; set; }
}
