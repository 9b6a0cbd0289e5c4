/*
 * Carries the fields of a new country; ToDto passes them to CreateCountryDto in constructor order,
 * and the answer holds the new country's id. Designation, Code2 and Code3 are non-nullable but
 * start as null!, so the compiler does not check that a request fills them; the rest are optional.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Finance.Countries.AddCountry;

public record AddCountryCommand : ICommand<Result<AddEntityResponse>>
{
    public string Designation { get; set; } = null!;
    public string Code2 { get; set; } = null!;
    public string Code3 { get; set; } = null!;
    public string? Capital { get; set; }
    public string? TLD { get; set; }
    public string? Currency { get; set; }
    public string? CurrencyCode { get; set; }
    public string? FiscalNumberRegex { get; set; }
    public string? ZipCodeRegex { get; set; }
    public string? Notes { get; set; }
    public bool? IsDeleted { get; set; }

    public CreateCountryDto ToDto() => new(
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
}
