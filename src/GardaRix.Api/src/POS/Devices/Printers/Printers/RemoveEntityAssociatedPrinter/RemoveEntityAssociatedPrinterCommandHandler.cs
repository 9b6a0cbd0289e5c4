/*
 * Removes an entity's printer association: it asks the association repository whether the entity
 * exists, answers a not-found failure if it does not, and otherwise has the repository remove the
 * association and reports success.
 */
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.RemoveEntityAssociatedPrinter;

public class RemoveEntityAssociatedPrinterCommandHandler(
    IPrinterAssociationRepository printerAssociationRepository
) : ICommandHandler<RemoveEntityAssociatedPrinterCommand, Result>
{
    public async Task<Result> ExecuteAsync(
        RemoveEntityAssociatedPrinterCommand command,
        CancellationToken cancellationToken = default
    )
    {
        var exists = await printerAssociationRepository.EntityExistsAsync(
            command.EntityId,
            cancellationToken
        );

        // Without this check, a missing id would report success rather than not found.
        if (!exists)
            return Result.EntityNotFound("EntityId", command.EntityId.ToString());

        await printerAssociationRepository.RemoveEntityAssociationAsync(
            command.EntityId,
            cancellationToken
        );

        return Result.Success();
    }
}
