/*
 * Parameterless message that, when executed through FastEndpoints, yields a sequence of fiscal
 * years.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Finance.FiscalYears.GetAllFiscalYears;

public class GetAllFiscalYearsQuery : ICommand<IEnumerable<FiscalYear>>;
