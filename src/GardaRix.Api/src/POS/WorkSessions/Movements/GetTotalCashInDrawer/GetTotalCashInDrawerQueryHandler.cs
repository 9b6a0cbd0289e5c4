/*
 * Gets a terminal's cash total in two steps. It first checks that the terminal exists and returns
 * null if it does not. It then asks the movement repository for the current cash amount in that
 * terminal and returns it.
 */
using FastEndpoints;
using GardaRix.Domain.Results;
using GardaRix.Domain.Repositories;

namespace GardaRix.Api.Features.POS.WorkSessions.Movements.GetTotalCashInDrawer;

public class GetTotalCashInDrawerQueryHandler : ICommandHandler<GetTotalCashInDrawerQuery, decimal?>
{
    private readonly IWorkSessionMovementRepository _workSessionMovementRepository;

    private readonly ITerminalRepository _terminalRepository;
    public GetTotalCashInDrawerQueryHandler(IWorkSessionMovementRepository workSessionMovementRepository, ITerminalRepository terminalRepository)
    {
        _workSessionMovementRepository = workSessionMovementRepository;
        _terminalRepository = terminalRepository;
    }

    public async Task<decimal?> ExecuteAsync(GetTotalCashInDrawerQuery command, CancellationToken ct)
    {
        // The existence check comes first so that an unknown id yields null, which the endpoint
        // turns into a 404, instead of a total.
        bool terminalExist = await _terminalRepository.ExistsAsync(command.TerminalId, ct);

        if (!terminalExist)
        {
            return null;
        }

        decimal amountInTerminal = await _workSessionMovementRepository.GetCurrentCashAmountInTerminalAsync(command.TerminalId, ct);

        return amountInTerminal;
    }
}
