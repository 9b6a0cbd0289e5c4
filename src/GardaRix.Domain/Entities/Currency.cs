/*
 * Currency master data: acronym, symbol, place of use and exchange rate, on top of the order,
 * code, designation, notes and deletion flag that go to the shared UpdateCommonAsync. CreateAsync
 * builds the currency from a DTO and numbers it through the repository. UpdateAsync applies the
 * shared fields first and then the currency's own.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

public class Currency : MasterDataEntity
{
    public string Acronym { get; set; } = string.Empty;

    public string? Symbol { get; set; }

    /// <summary>Free text naming where the currency is used.</summary>
    public string? Entity { get; set; }

    public decimal ExchangeRate { get; set; }

    public static async Task<Result<Currency>> CreateAsync(
        ICurrencyRepository repository,
        CreateCurrencyDto dto,
        CancellationToken cancellationToken = default)
    {
        var currency = new Currency
        {
            Designation = dto.Designation,
            Acronym = dto.Acronym,
            Symbol = dto.Symbol,
            Entity = dto.Entity,
            ExchangeRate = dto.ExchangeRate,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        // Numbering can fail. Its error is passed on and the built currency is dropped, so a
        // caller never gets one without a number.
        Result numbered = await currency.NumberAsync(repository, cancellationToken);
        return numbered.IsFailure ? Result.Failure<Currency>(numbered.Error) : currency;
    }

    public async Task<Result> UpdateAsync(UpdateCurrencyDto dto, ICurrencyRepository repository)
    {
        // The shared fields go first. On failure this returns before the acronym, symbol, place or
        // rate are touched.
        Result result = await UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted, repository);
        if (result.IsFailure)
        {
            return result;
        }

        // A null keeps the current value, so a DTO with only NewExchangeRate = 1.08 changes just
        // the rate. A NewExchangeRate of 0 is not null and does set the rate to 0.
        Acronym = dto.NewAcronym ?? Acronym;
        Symbol = dto.NewSymbol ?? Symbol;
        Entity = dto.NewEntity ?? Entity;
        ExchangeRate = dto.NewExchangeRate ?? ExchangeRate;
        return Result.Success();
    }
}
