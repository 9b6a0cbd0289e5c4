/*
 * Closes the calling terminal's open session and records the cash counted at closing. The terminal
 * id comes from the authentication service and is checked for an open session through the
 * repository. The handler then loads the open Session-type period created at that terminal and
 * marks it closed. It also adds a ClosingAmount movement and, when the counted amount differs from
 * the computed cash, a second signed movement. All changes go to the database in the single save
 * at the end, so a failure returned earlier leaves nothing stored.
 */
using FastEndpoints;
using GardaRix.Api.Features.System.Users.Users.Authentication.Services;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Enums;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace GardaRix.Api.Features.POS.WorkSessions.Periods.CloseTerminalSession;
public class CloseTerminalSessionCommand : ICommand<Result>
{
    /// <summary>
    /// When null, the computed cash total counts as the closing amount, so no difference movement
    /// is added.
    /// </summary>
    public decimal? Amount { get; set; }
    public string? Notes { get; set; }
}

public class CloseTerminalSessionCommandHandler : ICommandHandler<CloseTerminalSessionCommand, Result>
{
    private readonly IWorkSessionPeriodRepository _repository;
    private readonly IAuthenticationService _authenticationService;
    private readonly IWorkSessionMovementRepository _workSessionMovementRepository;
    private readonly GardaRixDbContext _database;

    public CloseTerminalSessionCommandHandler(IWorkSessionPeriodRepository repository, GardaRixDbContext database, IAuthenticationService authenticationService, IWorkSessionMovementRepository workSessionMovementRepository)
    {
        _repository = repository;
        _database = database;
        _authenticationService = authenticationService;
        _workSessionMovementRepository = workSessionMovementRepository;
    }

    public async Task<Result> ExecuteAsync(CloseTerminalSessionCommand command, CancellationToken cancellationToken = default)
    {
        // No terminal id from authentication ends the request with an entity-not-found result
        // before any query runs.
        var terminalId = _authenticationService.GetTerminalId();
        if (!terminalId.HasValue)
        {
            return Result.EntityNotFound("Terminal", terminalId.ToString());
        }
        // The repository check and the query below both look for an open session; the query can
        // still return null, which is handled separately.
        var hasOpentTerminal = await _repository.TerminalHasOpenSessionAsync(terminalId.Value, cancellationToken);

        if (!hasOpentTerminal)
        {
            return Result.Failure<Result>(Error.InvalidOperation("Not Open Session Found", "InvalidOperation"));
        }

        // CreatedWhere holds the terminal that opened the session, so only this terminal's open
        // session matches.
        var session = await _database.WorkSessionPeriods
            .FirstOrDefaultAsync(x => x.Type == WorkSessionPeriodType.Session
                && x.Status == WorkSessionPeriodStatus.Open && x.CreatedWhere == terminalId.Value, cancellationToken);
        if (session == null)
        {
            return Result.EntityNotFound("WorkSessionPeriod", "Open Session Not Found");
        }

        session.Status = WorkSessionPeriodStatus.Closed;
        session.Designation += $"->[{DateTime.Now}]";
        session.EndDate = DateTime.Now;

        // Cash the system expects in the terminal, which is compared with the counted amount
        // below.
        var totalCashInTerminal = await _workSessionMovementRepository.GetCurrentCashAmountInTerminalAsync(terminalId.Value, cancellationToken);

        var closingAmount = command.Amount ?? totalCashInTerminal;

        await RegisterClosingMovementAsync(session.Id, closingAmount, command.Notes, cancellationToken);

        // Signed amount equals closing minus expected: expected 100 and counted 95 gives
        // ClosingDecrease with -5; counted 110 gives ClosingAdjust with +10.
        if (totalCashInTerminal != closingAmount)
        {
            var difference = Math.Abs(totalCashInTerminal - closingAmount);

            var movementType = closingAmount > totalCashInTerminal ? WorkSessionMovementType.ClosingAdjust : WorkSessionMovementType.ClosingDecrease;

            var movement = new WorkSessionMovement
            {
                Type = movementType,
                Amount = difference * (closingAmount > totalCashInTerminal ? 1 : -1),
                PeriodId = session.Id,
                Notes = command.Notes
            };

            // AddAsync only tracks the movement; the insert happens with the save below.
            await _database.WorkSessionMovements.AddAsync(movement, cancellationToken);
        }

        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }


    /// <summary>
    /// Adds the ClosingAmount movement to the context without saving; the caller's single
    /// SaveChangesAsync writes it together with the session change.
    /// </summary>
    private async Task RegisterClosingMovementAsync(Guid periodId, decimal amount, string? notes, CancellationToken cancellationToken = default)
    {
        var movement = new WorkSessionMovement
        {
            Type = WorkSessionMovementType.ClosingAmount,
            Amount = amount,
            PeriodId = periodId,
            Notes = notes
        };

        await _database.WorkSessionMovements.AddAsync(movement, cancellationToken);
    }
}
