/*
 * Builds an input reader from a create dto and applies partial updates to an existing one.
 * Creation copies the dto fields, awaits NumberAsync on the repository and returns the reader only
 * when that call succeeds. Updating runs the shared UpdateCommonAsync first and changes
 * ReaderSizes only after it succeeds.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// A barcode or card reader that a terminal uses.
/// </summary>
public class InputReader : MasterDataEntity
{
    /// <summary>The lengths the reader reads, as comma-separated text ("9,13").</summary>
    public string? ReaderSizes { get; set; }

    public static async Task<Result<InputReader>> CreateAsync(
        IInputReaderRepository repository,
        CreateInputReaderDto dto,
        CancellationToken cancellationToken = default)
    {
        // A dto without IsDeleted creates the reader as not deleted.
        var inputReader = new InputReader
        {
            Designation = dto.Designation,
            ReaderSizes = dto.ReaderSizes,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        Result numbered = await inputReader.NumberAsync(repository, cancellationToken);
        // On failure the built reader is dropped and NumberAsync's error is passed on; on success
        // the reader itself converts to a successful result.
        return numbered.IsFailure ? Result.Failure<InputReader>(numbered.Error) : inputReader;
    }

    public async Task<Result> UpdateAsync(UpdateInputReaderDto dto, IInputReaderRepository repository)
    {
        Result result = await UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted, repository);
        if (result.IsFailure)
        {
            return result;
        }

        // A null NewReaderSizes keeps the stored text, so this update cannot set the field back to
        // null.
        ReaderSizes = dto.NewReaderSizes ?? ReaderSizes;
        return Result.Success();
    }
}
