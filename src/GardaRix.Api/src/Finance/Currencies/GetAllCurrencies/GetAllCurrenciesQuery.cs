/*
 * Parameterless query message that the all-currencies handler answers with a list.
 */
namespace GardaRix.Api.Features.Finance.Currencies.GetAllCurrencies;

public class GetAllCurrenciesQuery : ICommand<IEnumerable<Currency>>;
