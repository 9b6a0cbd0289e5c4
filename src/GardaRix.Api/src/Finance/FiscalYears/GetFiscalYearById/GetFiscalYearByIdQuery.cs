/*
 * Request and query message in one: Id is bound from the {id} route segment.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Finance.FiscalYears.GetFiscalYearById;

public class GetFiscalYearByIdQuery : ICommand<FiscalYear>
{
    [FromRoute]
    public Guid Id { get; set; }
}
