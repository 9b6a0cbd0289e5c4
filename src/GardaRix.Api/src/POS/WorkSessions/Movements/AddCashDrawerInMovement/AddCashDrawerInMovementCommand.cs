using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.WorkSessions.Movements.AddCashDrawerInMovement;

/// <summary>
/// Command to add a new cash drawer entry movement to the current work session.
/// </summary>
public record AddCashDrawerInMovementCommand : ICommand<Result<Guid>>
{
    /// <summary>
    /// Gets or sets the amount of the movement.
    /// </summary>
    public decimal Amount { get; set; }

    /// <summary>
    /// Gets or sets the optional notes for the movement.
    /// </summary>
    public string? Notes { get; set; }
}
