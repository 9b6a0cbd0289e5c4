/*
 * Request body for the import endpoint: a list of fiscal years, executed to produce a Result.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Importation;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Finance.FiscalYears.ImportFiscalYears;

public sealed record ImportFiscalYearsCommand : ICommand<Result>
{
    public List<ImportFiscalYearDto> FiscalYears { get; set; }
}
