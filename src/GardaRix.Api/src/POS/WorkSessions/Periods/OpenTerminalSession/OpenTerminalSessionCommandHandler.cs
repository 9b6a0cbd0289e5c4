/*
 * Opens a cash session for the calling terminal under the currently open day. It checks, in order,
 * that the terminal is known, that a day is open and that the terminal has no open session, and it
 * returns a failure at the first check that fails. It then adds the session period and an opening
 * cash movement. When the declared amount differs from the cash the repository counts for the
 * terminal, it also adds a difference movement, and a single SaveChangesAsync saves all of them.
 */
using GardaRix.Api.Features.System.Users.Users.Authentication.Services;
using GardaRix.Domain.Repositories;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.POS.WorkSessions.Periods.OpenTerminalSession;

public class OpenTerminalSessionCommandHandler
: ICommandHandler<OpenTerminalSessionCommand, Result<Guid>>

{
    private readonly GardaRixDbContext _database;
    private readonly IWorkSessionPeriodRepository _periodRepository;
    private readonly IAuthenticationService _authenticationService;
    private readonly IWorkSessionMovementRepository _workSessionMovementRepository;

    public OpenTerminalSessionCommandHandler(GardaRixDbContext database, IWorkSessionPeriodRepository periodRepository, IAuthenticationService authenticationService, IWorkSessionMovementRepository workSessionMovementRepository)
    {
        _database = database;
        _periodRepository = periodRepository;
        _authenticationService = authenticationService;
        _workSessionMovementRepository = workSessionMovementRepository;
    }

    public async Task<Result<Guid>> ExecuteAsync(OpenTerminalSessionCommand command, CancellationToken cancellationToken)
    {
        // The terminal id comes from the authentication service; without it the request fails
        // before any database work.
        Guid? terminalId = _authenticationService.GetTerminalId();

        if (!terminalId.HasValue)
        {
            return Result.Failure<Guid>(Error.InvalidOperation("Terminal Not Found, please login and try again", "InvalidOperation"));
        }
        // The open day's id becomes the new session's ParentId.
        Guid? openDayId = await _periodRepository.GetOpenDayIdAsync();
        if (!openDayId.HasValue)
        {
            return Result.Failure<Guid>(Error.InvalidOperation("Open Day Not Found, please open the day and try again", "InvalidOperation"));
        }

        bool hasOpenedSession = await _periodRepository.TerminalHasOpenSessionAsync(terminalId.Value);
        if (hasOpenedSession)
        {
            return Result.Failure<Guid>(Error.InvalidOperation("Open Session Detected, please close the session and try again", "InvalidOperation"));
        }

        var newPeriod = new Domain.Entities.WorkSessionPeriod
        {
            Type = Domain.Enums.WorkSessionPeriodType.Session,
            Status = Domain.Enums.WorkSessionPeriodStatus.Open,
            StartDate = DateTime.Now,
            Designation = $"Session [{DateTime.Now}]",
            ParentId = openDayId
        };

        // Added to the context only; nothing is written until SaveChangesAsync below, so the
        // period and its movements are persisted together.
        await _database.WorkSessionPeriods.AddAsync(newPeriod, cancellationToken);

        decimal totalCashInTerminal = await _workSessionMovementRepository
            .GetCurrentCashAmountInTerminalAsync(terminalId.Value, cancellationToken);

        // A null Amount means the cashier accepts the counted cash, so no difference movement
        // follows.
        decimal openingAmount = command.Amount ?? totalCashInTerminal;

        await RegisterOpeningMovementAsync(newPeriod.Id, openingAmount, command.Notes, cancellationToken);


        // For example, with 100 counted and 120 declared, the opening movement is 120 and a
        // DifferenceIn of +20 is added; with 80 declared, the difference is a DifferenceOut of
        // -20.
        if (totalCashInTerminal != openingAmount)
        {
            decimal differenceAmount = Math.Abs(totalCashInTerminal - openingAmount);

            Domain.Entities.WorkSessionMovement sessionMovement = new()
            {
                Type = openingAmount > totalCashInTerminal ?
                Domain.Enums.WorkSessionMovementType.DifferenceIn :
                Domain.Enums.WorkSessionMovementType.DifferenceOut,

                Amount = differenceAmount * (openingAmount > totalCashInTerminal ? 1 : -1),
                PeriodId = newPeriod.Id,
                Notes = command.Notes

            };

            await _database.WorkSessionMovements.AddAsync(sessionMovement, cancellationToken);
        }

        await _database.SaveChangesAsync();
        return newPeriod.Id;
    }
    /// <summary>
    /// Adds, but does not save, an Opening movement for the period; the caller's SaveChangesAsync
    /// commits it.
    /// </summary>
    private async Task RegisterOpeningMovementAsync(Guid periodId, decimal amount, string? notes, CancellationToken cancellationToken = default)
    {
        Domain.Entities.WorkSessionMovement openingMovement = new()
        {
            Type = Domain.Enums.WorkSessionMovementType.Opening,
            Amount = amount,
            PeriodId = periodId,
            Notes = notes
        };

        await _database.WorkSessionMovements.AddAsync(openingMovement, cancellationToken);

    }
}
