/*
 * Import payload for one fiscal year, extending the shared import fields with year, acronym and a
 * per-terminal series flag.
 */
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Entities.Dtos;

namespace GardaRix.Api.Features.Finance.FiscalYears.ImportFiscalYears;

public sealed record ImportFiscalYearDto : ImportEntityDto
{
    public int Year { get; set; }
    public string Acronym { get; set; }
    public bool SeriesForEachTerminal { get; set; }

    /// <summary>
    /// Carries designation, acronym, year and notes only; the import handler sets
    /// SeriesForEachTerminal afterwards.
    /// </summary>
    public CreateFiscalYearDto ToCreateFiscaYearDto()
    {
        var designation = Designation;
        var year = Year;
        return new CreateFiscalYearDto(designation, Acronym, year, Notes);
    }    
}
