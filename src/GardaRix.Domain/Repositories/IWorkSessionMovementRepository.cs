namespace GardaRix.Domain.Repositories;

public interface IWorkSessionMovementRepository
{
    /// <summary>
    /// The cash in the drawer of a terminal: the sum of the movements of its sessions that change the
    /// amount held (cash in and out, opening and closing differences), leaving out the counted amounts.
    /// </summary>
    Task<decimal> GetCurrentCashAmountInTerminalAsync(Guid terminalId, CancellationToken cancellationToken = default);
}
