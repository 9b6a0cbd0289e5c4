/*
 * Checks that each given place and device id exists, one at a time in the array's order, and
 * returns the first not-found error. Null ids are skipped, so a call with all seven ids null
 * succeeds without any query.
 */
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// The devices and place a terminal may point at.
/// </summary>
public class TerminalReferences(
    IPrinterRepository printerRepository,
    IPoleDisplayRepository poleDisplayRepository,
    IWeighingMachineRepository weighingMachineRepository,
    IPlaceRepository placeRepository,
    IInputReaderRepository inputReaderRepository)
{
    /// <summary>Fails with a not-found error for the first given id that does not exist.</summary>
    public async Task<Result> CheckAsync(
        Guid? placeId,
        Guid? printerId,
        Guid? thermalPrinterId,
        Guid? poleDisplayId,
        Guid? weighingMachineId,
        Guid? barcodeReaderId,
        Guid? cardReaderId,
        CancellationToken cancellationToken = default)
    {
        (Guid? Id, IMasterDataRepository Repository, string Name)[] references =
        [
            (placeId, placeRepository, nameof(Place)),
            (printerId, printerRepository, nameof(Printer)),
            (thermalPrinterId, printerRepository, nameof(Printer)),
            (poleDisplayId, poleDisplayRepository, nameof(PoleDisplay)),
            (weighingMachineId, weighingMachineRepository, nameof(WeighingMachine)),
            (barcodeReaderId, inputReaderRepository, nameof(InputReader)),
            (cardReaderId, inputReaderRepository, nameof(InputReader))
        ];

        foreach (var (id, repository, name) in references)
        {
            // Both printer slots use the printer repository and both reader slots use the input
            // reader repository, so only existence is checked, not which kind of device an id is;
            // the error names Printer or InputReader, and the id tells the slots apart.
            if (id is Guid value && !await repository.ExistsAsync(value, cancellationToken))
            {
                return Error.GetEntityNotFoundError(name, value.ToString());
            }
        }

        return Result.Success();
    }
}
