/*
 * Creates price types and applies partial updates to them. Create copies the designation, tier
 * number and notes, then returns the type only if NumberAsync succeeds. Update sends the shared
 * fields and the token to UpdateCommonAsync and changes EnumValue only after that call succeeds.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

public class PriceType : MasterDataEntity
{
    /// <summary>The article price tier (1 to 5) this price type uses.</summary>
    public int EnumValue { get; set; }

    public static async Task<Result<PriceType>> CreateAsync(
        CreatePriceTypeDto dto,
        IPriceTypeRepository repository,
        CancellationToken cancellationToken = default)
    {
        // EnumValue is copied as given, with no range check in this method.
        var priceType = new PriceType
        {
            Designation = dto.Designation,
            EnumValue = dto.EnumValue,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        Result numbered = await priceType.NumberAsync(repository, cancellationToken);
        // When numbering fails, the caller receives only its error.
        return numbered.IsFailure ? Result.Failure<PriceType>(numbered.Error) : priceType;
    }

    public async Task<Result> UpdateAsync(UpdatePriceTypeDto dto, IPriceTypeRepository repository, CancellationToken cancellationToken = default)
    {
        Result updated = await UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted,
                                                 repository, cancellationToken);
        if (updated.IsFailure)
            return updated;

        // A null NewEnumValue keeps the current tier; any other integer replaces it unchecked.
        EnumValue = dto.NewEnumValue ?? EnumValue;
        return Result.Success();
    }
}
