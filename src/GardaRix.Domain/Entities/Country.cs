using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Domain.ValueObjects;

namespace GardaRix.Domain.Entities;

public class Country : MasterDataEntity
{
    public Country()
    {
    }

    /// <summary>
    /// A seed entry keyed by a fixed identifier (a Guid in text; one that doesn't parse leaves the new Id).
    /// </summary>
    public Country(string identifier, LanguageCode language, string code2, string designation)
        : this(identifier, designation)
    {
        Code2 = code2;
    }

    /// <summary>
    /// A seed entry keyed by a fixed identifier (a Guid in text; one that doesn't parse leaves the new Id).
    /// </summary>
    public Country(string identifier, string designation)
    {
        if (Guid.TryParse(identifier, out Guid id))
        {
            Id = id;
        }

        Designation = designation;
    }

    /// <summary>
    /// A seed entry by its ISO codes; the numeric code stays text so its leading zeros survive.
    /// </summary>
    public Country(string designation, string code2, string code3, string numericCode)
    {
        Designation = designation;
        Code2 = code2;
        Code3 = code3;
        NumericCode = numericCode;
    }

    public string Code2 { get; set; } = string.Empty;

    public string Code3 { get; set; } = string.Empty;

    public string? Capital { get; set; }

    public string? TLD { get; set; }

    public string? Currency { get; set; }

    public string? CurrencyCode { get; set; }

    public string? FiscalNumberRegex { get; set; }

    public string? ZipCodeRegex { get; set; }

    public string? NumericCode { get; set; }

    /// <summary>The ISO two-letter code, <see cref="Code2"/>.</summary>
    public string Alphacode_2
    {
        get => Code2;
        set => Code2 = value;
    }

    /// <summary>The ISO three-letter code, <see cref="Code3"/>.</summary>
    public string Alphacode_3
    {
        get => Code3;
        set => Code3 = value;
    }

    public static async Task<Result<Country>> CreateAsync(
        ICountryRepository repository,
        CreateCountryDto dto,
        CancellationToken cancellationToken = default)
    {
        var country = new Country
        {
            Designation = dto.Designation,
            Code2 = dto.Code2,
            Code3 = dto.Code3,
            Capital = dto.Capital,
            TLD = dto.TLD,
            Currency = dto.Currency,
            CurrencyCode = dto.CurrencyCode,
            FiscalNumberRegex = dto.FiscalNumberRegex,
            ZipCodeRegex = dto.ZipCodeRegex,
            Notes = dto.Notes,
            IsDeleted = dto.IsDeleted ?? false
        };

        Result numbered = await country.NumberAsync(repository, cancellationToken);
        return numbered.IsFailure ? Result.Failure<Country>(numbered.Error) : country;
    }

    public async Task<Result> UpdateAsync(UpdateCountryDto dto, ICountryRepository repository)
    {
        Result result = await UpdateCommonAsync(dto.NewOrder, dto.NewCode, dto.NewDesignation, dto.NewNotes, dto.IsDeleted, repository);
        if (result.IsFailure)
        {
            return result;
        }

        Code2 = dto.NewCode2 ?? Code2;
        Code3 = dto.NewCode3 ?? Code3;
        Capital = dto.NewCapital ?? Capital;
        TLD = dto.NewTLD ?? TLD;
        Currency = dto.NewCurrency ?? Currency;
        CurrencyCode = dto.NewCurrencyCode ?? CurrencyCode;
        FiscalNumberRegex = dto.NewFiscalNumberRegex ?? FiscalNumberRegex;
        ZipCodeRegex = dto.NewZipCodeRegex ?? ZipCodeRegex;
        return Result.Success();
    }
}
