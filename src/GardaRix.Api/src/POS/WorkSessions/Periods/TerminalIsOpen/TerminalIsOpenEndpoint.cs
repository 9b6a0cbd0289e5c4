/*
 * Answers a GET with whether a given terminal has an open work-session period: the endpoint binds
 * TerminalId from the query string, sends the query as a command, and the handler returns the
 * repository's boolean unchanged.
 */
namespace GardaRix.Api.Features.POS.WorkSessions.Periods.TerminalIsOpen;

public class TerminalIsOpenEndpoint : Endpoint<TerminalIsOpenQuery, bool>
{
  public override void Configure()
  {
    AllowAnonymous();
    Get("worksessions/periods/terminal-is-open");
    Description(desc => desc
      .WithTags("Worksession Periods")
      .WithSummary("Verify if Terminal has an Open Worksession Period Terminal")
      .WithDescription("Verify if Terminal has an Open Worksession Period Terminal"));
  }

  public override async Task<bool> ExecuteAsync(TerminalIsOpenQuery query, CancellationToken cancellationToken = default)
  {
    // Dispatching the query runs TerminalIsOpenQueryHandler, which does the repository lookup.
    var terminalHasOpenedSession = await query.ExecuteAsync(cancellationToken);

    return terminalHasOpenedSession;
  }
}

public record TerminalIsOpenQuery : ICommand<bool>
{
  [FromQuery]
  public Guid TerminalId { get; set; }
}

public class TerminalIsOpenQueryHandler(IWorkSessionPeriodRepository workSessionPeriodRepository) : ICommandHandler<TerminalIsOpenQuery, bool>
{
  private readonly IWorkSessionPeriodRepository _workSessionPeriodRepository = workSessionPeriodRepository;

  public async Task<bool> ExecuteAsync(TerminalIsOpenQuery query, CancellationToken ct)
  {
    // An unknown or empty TerminalId is passed straight to the repository, with no check here.
    var hasOpenedSession = await _workSessionPeriodRepository.TerminalHasOpenSessionAsync(query.TerminalId, ct);
    return hasOpenedSession;
  }
}
