/*
 * Request to open a terminal session with optional opening cash and notes.
 */
namespace GardaRix.Api.Features.POS.WorkSessions.Periods.OpenTerminalSession;

public record OpenTerminalSessionCommand : ICommand<Result<Guid>>
{
    public decimal? Amount { get; set; }
    public string? Notes { get; set; }
}
