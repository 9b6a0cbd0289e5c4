/*
 * Validates the entities a customer refers to. The four repositories are injected once and exposed
 * as properties. CheckAsync tests, in order, the customer type, the optional discount group, the
 * price type and the country, returning the first not-found error. It then checks the fiscal
 * number against the country's pattern.
 */
using System.Text.RegularExpressions;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// The repositories of the entities a customer points at.
/// </summary>
public class CustomerReferences(
    IDiscountGroupRepository discountGroupRepository,
    ICustomerTypeRepository customerTypeRepository,
    IPriceTypeRepository priceTypeRepository,
    ICountryRepository countryRepository)
{
    public IDiscountGroupRepository DiscountGroupRepository { get; } = discountGroupRepository;

    public ICustomerTypeRepository CustomerTypeRepository { get; } = customerTypeRepository;

    public IPriceTypeRepository PriceTypeRepository { get; } = priceTypeRepository;

    public ICountryRepository CountryRepository { get; } = countryRepository;

    /// <summary>
    /// Fails when a referenced entity doesn't exist or the fiscal number doesn't match the country's pattern.
    /// </summary>
    public async Task<Result> CheckAsync(
        Guid customerTypeId,
        Guid? discountGroupId,
        Guid priceTypeId,
        Guid countryId,
        string? fiscalNumber,
        CancellationToken cancellationToken = default)
    {
        // Checks run one at a time and stop at the first failure, so the error names only the
        // first missing entity.
        if (!await CustomerTypeRepository.ExistsAsync(customerTypeId, cancellationToken))
            return Error.GetEntityNotFoundError(nameof(CustomerType), customerTypeId.ToString());

        // A null discount group is allowed and skips the lookup.
        if (discountGroupId.HasValue && !await DiscountGroupRepository.ExistsAsync(discountGroupId.Value, cancellationToken))
            return Error.GetEntityNotFoundError(nameof(DiscountGroup), discountGroupId.Value.ToString());

        if (!await PriceTypeRepository.ExistsAsync(priceTypeId, cancellationToken))
            return Error.GetEntityNotFoundError(nameof(PriceType), priceTypeId.ToString());

        // The country is loaded, not just tested for existence, because its FiscalNumberRegex and
        // Designation are needed below.
        Country? country = await CountryRepository.GetByIdAsync(countryId, cancellationToken);
        if (country is null)
            return Error.GetEntityNotFoundError(nameof(Country), countryId.ToString());

        // Validation applies only when both the number and the pattern are non-empty.
        // Regex.IsMatch succeeds on a match anywhere in the string, so the pattern itself decides
        // whether the whole number must match.
        if (!string.IsNullOrEmpty(fiscalNumber)
            && !string.IsNullOrEmpty(country.FiscalNumberRegex)
            && !Regex.IsMatch(fiscalNumber, country.FiscalNumberRegex))
        {
            return Error.Validation(
                $"The fiscal number '{fiscalNumber}' is not valid in {country.Designation}.",
                "Customer.InvalidFiscalNumber");
        }

        return Result.Success();
    }
}
