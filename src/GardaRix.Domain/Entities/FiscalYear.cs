/*
 * Creates a fiscal year from its input and numbers it through the repository, returning either the
 * year or the numbering error.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

public class FiscalYear : MasterDataEntity
{
    public int Year { get; set; }

    public string? Acronym { get; set; }

    /// <summary>
    /// CreateAsync never sets this, so a new fiscal year starts with false.
    /// </summary>
    public bool SeriesForEachTerminal { get; set; }

    public static async Task<Result<FiscalYear>> CreateAsync(
        CreateFiscalYearDto dto,
        IFiscalYearRepository repository,
        CancellationToken cancellationToken = default)
    {
        var fiscalYear = new FiscalYear
        {
            Designation = dto.Designation,
            Acronym = dto.Acronym,
            Year = dto.Year,
            Notes = dto.Notes
        };

        // A failed numbering yields a failure carrying its error, and the unnumbered year is not
        // returned.
        Result numbered = await fiscalYear.NumberAsync(repository, cancellationToken);
        return numbered.IsFailure ? Result.Failure<FiscalYear>(numbered.Error) : fiscalYear;
    }
}
