/*
 * Request for changing one VAT rate. Id is bound from the route, and twelve nullable fields are
 * copied by GetUpdateVatRateDto into an UpdateVatRateDto.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Finance.VatRates.UpdateVatRate;

public class UpdateVatRateCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }
    public uint? NewOrder { get; set; }
    public string? NewCode { get; set; }
    public string? NewDesignation { get; set; }
    /// <summary>
    /// Nullable decimal, so an omitted value stays null instead of becoming 0 as it does in
    /// AddVatRateCommand.
    /// </summary>
    public decimal? NewValue { get; set; }
    public string? NewTaxType { get; set; }
    public string? NewTaxCode { get; set; }
    public string? NewCountryRegion { get; set; }
    public string? NewDescription { get; set; }
    public DateTime? NewExpirationDate { get; set; }
    public string? NewReasonCode { get; set; }
    public string? NewNotes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// The twelve values are passed by position and must keep the UpdateVatRateDto constructor's
    /// order.
    /// </summary>
    public UpdateVatRateDto GetUpdateVatRateDto() => new(
        NewOrder,
        NewCode,
        NewDesignation,
        NewValue,
        NewTaxType,
        NewTaxCode,
        NewCountryRegion,
        NewDescription,
        NewExpirationDate,
        NewReasonCode,
        NewNotes,
        IsDeleted
    );
}
