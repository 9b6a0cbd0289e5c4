/*
 * Holds one country row of an import payload, adding codes, capital, top-level domain, currency
 * and validation regex fields to the shared import base. It turns that row into the argument set
 * used to create a country.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.Finance.Countries.ImportCountries;

public sealed record ImportCountryDto : ImportEntityDto
{
    public string Code2 { get; set; }
    public string Code3 { get; set; }

    public string Capital { get; set; }
    public string TLD { get; set; }

    public string Currency { get; set; }
    public string CurrencyCode { get; set; }

    public string FiscalNumberRegex { get; set; }
    public string ZipCodeRegex { get; set; }

    public CreateCountryDto ToCreateCountryDto()
    {
        // These arguments are positional, so their order must match the CreateCountryDto
        // constructor; swapping two string fields would still compile.
        var createDto = new CreateCountryDto(
            Designation,

            Code2,
            Code3,
            Capital,
            TLD,
            Currency,
            CurrencyCode,
            FiscalNumberRegex,
            ZipCodeRegex,

            Notes,
            IsDeleted
        );

        return createDto;
    }
}
