/*
 * Carries a change to one currency, picked by the id marked as a route value, with a nullable new
 * value per field, the exchange rate included.
 */
using FastEndpoints;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Finance.Currencies.UpdateCurrency;

public class UpdateCurrencyCommand : ICommand<Result>
{
    [FromRoute]
    public Guid Id { get; set; }
    public uint? NewOrder { get; set; }
    public string? NewCode { get; set; }
    public string? NewDesignation { get; set; }
    public string? NewAcronym { get; set; }
    public string? NewSymbol { get; set; }
    public string? NewEntity { get; set; }
    public decimal? NewExchangeRate { get; set; }
    public string? NewNotes { get; set; }
    public bool? IsDeleted { get; set; }

    /// <summary>
    /// Five string? arguments follow NewOrder before NewExchangeRate, so their order must match
    /// UpdateCurrencyDto's constructor; the compiler won't catch a swap among them.
    /// </summary>
    public UpdateCurrencyDto GetUpdateCurrencyDto() => new(
        NewOrder,
        NewCode,
        NewDesignation,
        NewAcronym,
        NewSymbol,
        NewEntity,
        NewExchangeRate,
        NewNotes,
        IsDeleted
    );
}
