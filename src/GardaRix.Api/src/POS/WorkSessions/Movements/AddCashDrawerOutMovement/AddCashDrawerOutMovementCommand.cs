/*
 * Input for a cash withdrawal: an amount whose sign the handler ignores, plus optional notes.
 */
using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.WorkSessions.Movements.AddCashDrawerOutMovement;

public record AddCashDrawerOutMovementCommand : ICommand<Result<Guid>>
{
    public decimal Amount { get; set; }
    public string? Notes { get; set; }
}
