/*
 * Import payload for one currency, extending the shared import DTO with acronym, symbol, entity
 * and exchange rate.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.Finance.Currencies.ImportCurrencies;

public sealed record ImportCurrencyDto : ImportEntityDto
{
    private string _acronym;
    private string _symbol;
    private string _entity;
    private decimal _exchangeRate;

    public string Acronym { get => _acronym; set => _acronym = value; }
    public string Symbol { get => _symbol; set => _symbol = value; }
    public string Entity { get => _entity; set => _entity = value; }
    public decimal ExchangeRate { get => _exchangeRate; set => _exchangeRate = value; }

    /// <summary>
    /// Arguments are positional, so their order must match CreateCurrencyDto's constructor. Id,
    /// Order and Code are left out and are set by the handler after creation.
    /// </summary>
    public CreateCurrencyDto ToCreateCurrencyDto() =>
        new(
            this.Designation,
            this.Acronym,
            this.Symbol,
            this.Entity,
            this.ExchangeRate,
            this.Notes,
            this.IsDeleted);
}
