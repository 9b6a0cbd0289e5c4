/*
 * Records cash taken out of a terminal's drawer. The handler finds the caller's terminal and
 * requires an open work session period for it. It then compares the requested amount with the cash
 * the movement repository reports for that terminal, and only then saves a CashDrawerOut movement.
 * Each check that fails returns a failure result and saves nothing. The stored amount is always
 * negative, so a sum of movements subtracts the withdrawal.
 */
using FastEndpoints;
using GardaRix.Api.Features.System.Users.Users.Authentication.Services;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Enums;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.POS.WorkSessions.Movements.AddCashDrawerOutMovement;

public class AddCashDrawerOutMovementCommandHandler : ICommandHandler<AddCashDrawerOutMovementCommand, Result<Guid>>
{
    private readonly GardaRixDbContext _database;
    private readonly IAuthenticationService _authenticationService;
    private readonly IWorkSessionPeriodRepository _workSessionPeriodRepository;
    private readonly IWorkSessionMovementRepository _workSessionMovementRepository;

    public AddCashDrawerOutMovementCommandHandler
    (
        GardaRixDbContext database, 
        IAuthenticationService authenticationService, 
        IWorkSessionPeriodRepository workSessionPeriodRepository,
        IWorkSessionMovementRepository workSessionMovementRepository
    )
    {
        _database = database;
        _authenticationService = authenticationService;
        _workSessionPeriodRepository = workSessionPeriodRepository;
        _workSessionMovementRepository = workSessionMovementRepository;
    }

    public async Task<Result<Guid>> ExecuteAsync(AddCashDrawerOutMovementCommand command, CancellationToken ct)
    {
        // 1. Verificar se tem terminal
        var currentTerminalId = _authenticationService.GetTerminalId();

        if (!currentTerminalId.HasValue)
        {
            return Result.Failure<Guid>(Error.InvalidOperation("Terminal is not assigned", nameof(Error.InvalidOperation)));
        }

        // The unwrapped id is reused for both the period lookup and the balance lookup.
        var terminalId = currentTerminalId.Value;
    
        // 2. Verificar sessão aberta
        var periodId = await _workSessionPeriodRepository.GetOpenTerminalSessionIdAsync(terminalId, ct);
    
        if (!periodId.HasValue)
        {
            return Result.Failure<Guid>(Error.InvalidOperation("Terminal session is not open", nameof(Error.InvalidOperation)));
        }
    
        // 3. Verificar saldo disponível
        var availableBalance = await _workSessionMovementRepository.GetCurrentCashAmountInTerminalAsync(terminalId, ct);

        // The sign of the input is dropped, so amounts of -30 and 30 both mean withdrawing 30.
        decimal absoluteAmount = Math.Abs(command.Amount);
            
        // The comparison is strict, so taking out exactly the available balance is allowed: with
        // 100 available, 100 passes and 100.01 fails.
        if (availableBalance < absoluteAmount)
        {
            return Result.Failure<Guid>(Error.InvalidOperation("Insufficient cash in drawer", nameof(Error.InvalidOperation)));
        }

        // Negated so that the stored movement lowers the drawer total; 30 becomes -30.
        var amount = absoluteAmount * -1;

        // 4. Criar e salvar movimentação
        var movement = new WorkSessionMovement
        {
            PeriodId = periodId.Value,
            Type = WorkSessionMovementType.CashDrawerOut,
            Amount = amount,
            Notes = command.Notes
        };
    
        // The id returned below is read from the entity only after SaveChangesAsync has run.
        await _database.WorkSessionMovements.AddAsync(movement, ct);

        await _database.SaveChangesAsync(ct);
    
        return Result.Success(movement.Id);
    }
}
