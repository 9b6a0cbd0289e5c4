/*
 * Parameterless message executed to fetch the fiscal year treated as current.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Finance.FiscalYears.GetCurrentFiscalYear;

public record GetCurrentFiscalYearQuery : ICommand<FiscalYear>;
