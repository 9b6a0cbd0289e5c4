/*
 * Request for adding a VAT rate, whose result carries an AddEntityResponse. ToDto turns its ten
 * values, in order, into a CreateVatRateDto.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Finance.VatRates.AddVatRate;

public record AddVatRateCommand : ICommand<Result<AddEntityResponse>>
{
    /// <summary>
    /// Non-nullable but starts null; null! only silences the compiler until the request sets it.
    /// </summary>
    public string Designation { get; set; } = null!;
    /// <summary>
    /// Value is 0 when the request leaves it out.
    /// </summary>
    public decimal Value { get; set; }
    public string? TaxType { get; set; }
    public string? TaxCode { get; set; }
    public string? CountryRegion { get; set; }
    public string? Description { get; set; }
    public DateTime? ExpirationDate { get; set; }
    public string? ReasonCode { get; set; }
    public string? Notes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// Positional, so the order must match CreateVatRateDto.
    /// </summary>
    public CreateVatRateDto ToDto() => new(
        Designation,
        Value,
        TaxType,
        TaxCode,
        CountryRegion,
        Description,
        ExpirationDate,
        ReasonCode,
        Notes,
        IsDeleted
    );
}
