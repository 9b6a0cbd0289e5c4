/*
 * Request body for bulk import: the list of currency DTOs to create.
 */
using GardaRix.Api.Features.Common.Importation;

namespace GardaRix.Api.Features.Finance.Currencies.ImportCurrencies;

public record ImportCurrencyCommand : ICommand<Result>
{
    private List<ImportCurrencyDto> _currencies;
    public List<ImportCurrencyDto> Currencies { get => _currencies; set => _currencies = value; }
}
