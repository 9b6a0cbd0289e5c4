/*
 * Creates and updates VAT rates: the rate, tax codes, region, description and expiry are copied
 * from the dto. Creation adds numbering, and update runs the shared update first, returning its
 * failure before any rate field changes.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

public class VatRate : MasterDataEntity
{
    /// <summary>The rate in percent (14 for 14%).</summary>
    public decimal Value { get; set; }

    public string? ReasonCode { get; set; }

    public string? TaxType { get; set; }

    public string? TaxCode { get; set; }

    public string? CountryRegion { get; set; }

    public string? Description { get; set; }

    public DateTime? ExpirationDate { get; set; }

    /// <summary>
    /// No range is checked on Value, so whatever the dto carries, 0 or above 100, is stored.
    /// </summary>
    public static async Task<Result<VatRate>> CreateAsync(
        CreateVatRateDto dto,
        IVatRateRepository repository,
        CancellationToken cancellationToken = default)
    {
        var vatRate = new VatRate
        {
            Designation = dto.Designation,
            Value = dto.Value,
            TaxType = dto.TaxType,
            TaxCode = dto.TaxCode,
            CountryRegion = dto.CountryRegion,
            Description = dto.Description,
            ExpirationDate = dto.ExpirationDate,
            ReasonCode = dto.ReasonCode,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        // A numbering failure returns its error instead of the rate.
        Result numbered = await vatRate.NumberAsync(repository, cancellationToken);
        return numbered.IsFailure ? Result.Failure<VatRate>(numbered.Error) : vatRate;
    }

    public async Task<Result> UpdateAsync(UpdateVatRateDto dto, IVatRateRepository repository)
    {
        Result result = await UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted, repository);
        if (result.IsFailure)
        {
            return result;
        }

        // Null keeps the current value: NewValue 23 turns a 14 rate into 23, NewValue null leaves
        // it at 14, and ExpirationDate can be set here but not cleared.
        Value = dto.NewValue ?? Value;
        TaxType = dto.NewTaxType ?? TaxType;
        TaxCode = dto.NewTaxCode ?? TaxCode;
        CountryRegion = dto.NewCountryRegion ?? CountryRegion;
        Description = dto.NewDescription ?? Description;
        ExpirationDate = dto.NewExpirationDate ?? ExpirationDate;
        ReasonCode = dto.NewReasonCode ?? ReasonCode;
        return Result.Success();
    }
}
