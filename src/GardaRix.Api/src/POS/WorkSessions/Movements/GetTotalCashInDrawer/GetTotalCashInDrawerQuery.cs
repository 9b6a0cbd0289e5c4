/*
 * Carries the terminal id, bound from the {TerminalId} route segment through FromRoute.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.WorkSessions.Movements.GetTotalCashInDrawer;

public record GetTotalCashInDrawerQuery : ICommand<decimal?>
{
    [FromRoute]
    public Guid TerminalId { get; set; }
}
