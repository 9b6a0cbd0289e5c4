/*
 * Closes every open terminal session and records a closing movement for each one. Open session
 * periods are loaded and tracked, and each is marked closed with an end time and a timestamp
 * appended to its designation. A closing movement carrying the terminal's current cash amount is
 * then staged. One final save writes both the status changes and the new movements.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Enums;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.WorkSessions.Periods.CloseAllTerminalSessions;

public class CloseAllTerminalSessionsCommandHandler : ICommandHandler<CloseAllTerminalSessionsCommand, Result>
{
    private readonly GardaRixDbContext _database;
    private readonly IWorkSessionMovementRepository _workSessionMovementRepository;

    public CloseAllTerminalSessionsCommandHandler(GardaRixDbContext database, IWorkSessionMovementRepository workSessionMovementRepository)
    {
        _database = database;
        _workSessionMovementRepository = workSessionMovementRepository;
    }

    public async Task<Result> ExecuteAsync(CloseAllTerminalSessionsCommand command, CancellationToken ct)
    {
        // Only periods of type Session that are still marked Open are closed; other period types
        // are left as they are.
        List<WorkSessionPeriod> openSessions = await _database.WorkSessionPeriods.Where(x => x.Type == WorkSessionPeriodType.Session && x.Status == WorkSessionPeriodStatus.Open).ToListAsync(ct);

        foreach (WorkSessionPeriod session in openSessions)
        {
            session.Status = WorkSessionPeriodStatus.Closed;
            session.Designation += $"->[{DateTime.Now}]";
            session.EndDate = DateTime.Now;

            // The terminal is identified by the session's CreatedWhere, so the cash amount is read
            // for the terminal that created the session.
            decimal amount = await _workSessionMovementRepository.GetCurrentCashAmountInTerminalAsync(session.CreatedWhere, ct);
            await RegisterClosingMovementAsync(session.Id, amount, null, ct);
        }

        await _database.SaveChangesAsync(ct);
        return Result.Success();
    }

    private async Task RegisterClosingMovementAsync(Guid periodId, decimal amount, string? notes, CancellationToken cancellationToken = default)
    {
        WorkSessionMovement closingMovement = new()
        {
            Type = WorkSessionMovementType.Closing,
            Amount = amount,
            PeriodId = periodId,
            Notes = notes
        };

        // AddAsync only stages the movement; the SaveChangesAsync call in ExecuteAsync is what
        // writes it.
        await _database.WorkSessionMovements.AddAsync(closingMovement, cancellationToken);
    }
}
