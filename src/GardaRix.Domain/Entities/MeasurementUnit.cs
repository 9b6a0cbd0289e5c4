/*
 * Creates measurement units and applies partial updates to them, in the same shape as the other
 * master data entities. Create fills a new unit from the dto and returns it only if NumberAsync on
 * the repository succeeds. Update forwards the shared fields and the cancellation token to
 * UpdateCommonAsync and sets Acronym only when that call succeeds.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

public class MeasurementUnit : MasterDataEntity
{
    /// <summary>The short label shown with quantities (Un, Kg, Lt …).</summary>
    public string? Acronym { get; set; }

    public static async Task<Result<MeasurementUnit>> CreateAsync(
        CreateMeasurementUnitDto dto,
        IMeasurementUnitRepository repository,
        CancellationToken cancellationToken = default)
    {
        // A missing IsDeleted in the dto means the unit starts as not deleted.
        var measurementUnit = new MeasurementUnit
        {
            Designation = dto.Designation,
            Acronym = dto.Acronym,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        Result numbered = await measurementUnit.NumberAsync(repository, cancellationToken);
        // A numbering failure returns only its error, so the caller never gets a unit whose
        // numbering failed.
        return numbered.IsFailure ? Result.Failure<MeasurementUnit>(numbered.Error) : measurementUnit;
    }

    public async Task<Result> UpdateAsync(UpdateMeasurementUnitDto dto, IMeasurementUnitRepository repository, CancellationToken cancellationToken = default)
    {
        Result updated = await UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted,
                                                 repository, cancellationToken);
        if (updated.IsFailure)
            return updated;

        // Acronym is set after the common update; when that update fails, the method returns early
        // and the old acronym stays.
        Acronym = dto.NewAcronym ?? Acronym;
        return Result.Success();
    }
}
