/*
 * Command carrying the id of the table to reserve, read from the route.
 */
using FastEndpoints;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.Tables.ReserveTable;

public record ReserveTableCommand : ICommand<Domain.Results.Result>
{
    [FromRoute]
    public Guid TableId { get; init; }
}
