/*
 * Carries a change to one country, picked by the id marked as a route value, with a nullable new
 * value per field, so a null tells that no new value was sent for it.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Finance.Countries.UpdateCountry;

public class UpdateCountryCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }
    public uint? NewOrder { get; set; }
    public string? NewCode { get; set; }
    public string? NewCode2 { get; set; }
    public string? NewCode3 { get; set; }
    public string? NewDesignation { get; set; }
    public string? NewCapital { get; set; }
    public string? NewTLD { get; set; }
    public string? NewCurrency { get; set; }
    public string? NewCurrencyCode { get; set; }
    public string? NewFiscalNumberRegex { get; set; }
    public string? NewZipCodeRegex { get; set; }
    public string? NewNotes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// Positional, with eleven string? arguments in a row after NewOrder, so a swap among them
    /// would still compile; the order must follow UpdateCountryDto's constructor.
    /// </summary>
    public UpdateCountryDto GetUpdateCountryDto() => new(
        NewOrder,
        NewCode,
        NewCode2,
        NewCode3,
        NewDesignation,
        NewCapital,
        NewTLD,
        NewCurrency,
        NewCurrencyCode,
        NewFiscalNumberRegex,
        NewZipCodeRegex,
        NewNotes,
        IsDeleted
    );
}
