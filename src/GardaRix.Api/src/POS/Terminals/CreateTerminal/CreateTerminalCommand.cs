/*
 * Parameterless command whose handler creates a new terminal and returns its Guid.
 */
namespace GardaRix.Api.Features.POS.Terminals.CreateTerminal;

using GardaRix.Domain.Results;
using FastEndpoints;

public record CreateTerminalCommand() : ICommand<Result<Guid>>;
