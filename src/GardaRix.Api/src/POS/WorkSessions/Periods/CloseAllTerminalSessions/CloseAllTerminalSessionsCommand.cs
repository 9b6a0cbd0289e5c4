/*
 * Command record with no fields whose execution yields a Result.
 */
using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.WorkSessions.Periods.CloseAllTerminalSessions;
public record CloseAllTerminalSessionsCommand : ICommand<Result>
{
}
