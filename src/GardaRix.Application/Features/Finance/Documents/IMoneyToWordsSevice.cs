namespace GardaRix.Application.Features.Finance.Documents;

/// <summary>
/// Writes an amount in words, as a receipt prints it.
/// </summary>
public interface IMoneyToWordsSevice
{
    string ConvertToWords(decimal amount, string currencyCode);
}
