/*
 * Links a printer to an entity. If the entity already has an association, it is removed first, so
 * the new link replaces the old one rather than sitting beside it.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.POS.Devices.Printers.Printers.AddPrinterAssociation;

public class AddPrinterAssociationCommandHandler(
    IPrinterAssociationRepository printerAssociationRepository)
    : ICommandHandler<AddPrinterAssociationCommand, Result<AddEntityResponse>>
{
    public async Task<Result<AddEntityResponse>> ExecuteAsync(
    AddPrinterAssociationCommand command,
    CancellationToken cancellationToken = default)
    {
        var alreadyHasAssociation = await printerAssociationRepository.EntityExistsAsync(
            command.EntityId,
            cancellationToken);

        // Because the removal runs before the insert, posting the same pair again yields a fresh
        // association instead of a second copy.
        if (alreadyHasAssociation)
        {
            await printerAssociationRepository.RemoveEntityAssociationAsync(
                command.EntityId,
                cancellationToken);
        }

        var newPrinterAssociation = await printerAssociationRepository.AssociatePrinterAsync(
            command.PrinterId,
            command.EntityId,
            cancellationToken);

        // There is no failure path here, so the id returned by AssociatePrinterAsync is always
        // wrapped as a success.
        return new AddEntityResponse(newPrinterAssociation);
    }
}
