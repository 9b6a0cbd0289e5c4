/*
 * Records cash put into a terminal's drawer. The handler finds the caller's terminal, then that
 * terminal's open work session period, and stores a CashDrawerIn movement tied to that period. The
 * checks run in that order, and the first one that fails returns a failure result before the
 * database is touched. Nothing is saved unless both the terminal and the open period exist. The
 * amount is stored as a positive value, and the new movement's id is the success value.
 */
using FastEndpoints;
using GardaRix.Api.Features.System.Users.Users.Authentication.Services;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Enums;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.POS.WorkSessions.Movements.AddCashDrawerInMovement;

public class AddCashDrawerInMovementCommandHandler : ICommandHandler<AddCashDrawerInMovementCommand, Result<Guid>>
{
    private readonly GardaRixDbContext _database;
    private readonly IAuthenticationService _authenticationService;
    private readonly IWorkSessionPeriodRepository _workSessionPeriodRepository;

    public AddCashDrawerInMovementCommandHandler
    (
        GardaRixDbContext database, 
        IAuthenticationService authenticationService, 
        IWorkSessionPeriodRepository workSessionPeriodRepository
    )
    {
        _database = database;
        _authenticationService = authenticationService;
        _workSessionPeriodRepository = workSessionPeriodRepository;
    }

    public async Task<Result<Guid>> ExecuteAsync(AddCashDrawerInMovementCommand command, CancellationToken ct)
    {
        // 1. Verificar se tem terminal
        var terminalId = _authenticationService.GetTerminalId();

        // GetTerminalId returns a nullable id. With no value there is no terminal whose period the
        // movement could belong to, so the handler stops here.
        if (!terminalId.HasValue)
        {
            return Result.Failure<Guid>(Error.InvalidOperation("Terminal is not assigned", nameof(Error.InvalidOperation)));
        }
    
        // 2. Verificar sessão aberta
        var periodId = await _workSessionPeriodRepository.GetOpenTerminalSessionIdAsync(terminalId.Value, ct);
    
        if (!periodId.HasValue)
        {
            return Result.Failure<Guid>(Error.InvalidOperation("Terminal session is not open", nameof(Error.InvalidOperation)));
        }
    
        // 3. Criar e salvar movimentação
        var movement = new WorkSessionMovement
        {
            PeriodId = periodId.Value,
            Type = WorkSessionMovementType.CashDrawerIn,
            Amount = Math.Abs(command.Amount),
            Notes = command.Notes
        };
    
        // Amount was set with Math.Abs, so command amounts of -50 and 50 both add a movement of
        // 50; the direction comes from the CashDrawerIn type, not from the sign. movement.Id is
        // read only after SaveChangesAsync has run.
        await _database.WorkSessionMovements.AddAsync(movement, ct);

        await _database.SaveChangesAsync(ct);
    
        return Result.Success(movement.Id);
    }
}
