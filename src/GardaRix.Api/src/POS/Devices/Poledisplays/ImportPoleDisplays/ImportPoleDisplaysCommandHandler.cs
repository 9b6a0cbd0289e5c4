/*
 * Imports pole displays from a batch of rows. A row is skipped when its id is already stored. A
 * row gets a fresh code when its code is taken in the database or by an earlier row of the batch.
 * Accepted rows are collected in a list and added and saved together at the end, so nothing is
 * written until every row has been checked.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.POS.Devices.Poledisplays.ImportPoleDisplays;

public class ImportPoleDisplaysCommandHandler(
    IPoleDisplayRepository repository,
    GardaRixDbContext database)
    : ICommandHandler<ImportPoleDisplaysCommand, Result>
{
    private readonly IPoleDisplayRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(ImportPoleDisplaysCommand command, CancellationToken cancellationToken = default)
    {
        List<PoleDisplay> ImportedPoleDisplays = new(command.PoleDisplays.Count);

        foreach (ImportPoleDisplayDto dto in command.PoleDisplays)
        {
            // A row whose id is already stored is passed over, not updated.
            bool idExists = await _repository.ExistsAsync(dto.Id, cancellationToken);

            if (idExists)
            {
                continue;
            }

            PoleDisplay poleDisplay = new()
            {
                Id = dto.Id,
                Order = dto.Order ?? await _repository.GetNextOrderAsync(cancellationToken),
                Code = dto.Code,
                Designation = dto.Designation,
                VendorId = dto.VendorId,
                ProductId = dto.ProductId,
                EndPoint = dto.EndPoint,
                CodeTable = dto.CodeTable,
                COMPort = dto.COMPort,
                CharactersPerLine = dto.CharactersPerLine,
                GoToStandByInSeconds = dto.GoToStandByInSeconds,
                StandByLine1 = dto.StandByLine1,
                StandByLine2 = dto.StandByLine2,
            };

            // Earlier rows of this batch are not saved yet, so only the list, not the repository,
            // can show their codes.
            bool codeExists = await _repository.CodeExistsAsync(poleDisplay.Code, cancellationToken) || ImportedPoleDisplays.HoldsCode(poleDisplay.Code);

            if (codeExists)
            {
                // Example: with batch codes "10" and "30" and a stored next code of "20", NextCode
                // takes the largest of 20, 30 and 40 and returns "40".
                poleDisplay.Code = ImportedPoleDisplays.NextCode(await _repository.GetNextCodeAsync(cancellationToken));
            }

            ImportedPoleDisplays.Add(poleDisplay);
        }

        // An empty list adds nothing, yet success is still returned.
        await _database.PoleDisplays.AddRangeAsync(ImportedPoleDisplays, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
