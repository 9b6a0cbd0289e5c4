/*
 * Carries one VAT rate row of an import request, with identity, audit and ordering fields
 * inherited from ImportEntityDto. ToCreateVatRateDto reshapes the row into the input that
 * VatRate.CreateAsync takes in the import handler.
 */
using JetBrains.Annotations;
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.Finance.VatRates.ImportVatRates;

[UsedImplicitly]
public sealed record ImportVatRateDto : ImportEntityDto
{
    public decimal Value { get; set; }
    public string ReasonCode { get; set; } = null!;
    public string TaxType { get; set; } = null!;
    public string TaxCode { get; set; } = null!;
    public string CountryRegion { get; set; } = null!;
    public DateTime? ExpirationDate { get; set; }
    public string Description { get; set; } = null!;

    /// <summary>
    /// Arguments are positional, so their order must match CreateVatRateDto's constructor; Id,
    /// Order, Code and audit fields are copied by the handler instead.
    /// </summary>
    public CreateVatRateDto ToCreateVatRateDto()
    {
        return new CreateVatRateDto(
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
}
