using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.Tables.FreeTable;

/// <summary>
/// Command to free a Table.
/// </summary>
public record FreeTableCommand : ICommand<Result>
{
    /// <summary>
    /// Bound from the {TableId:guid} segment of the route path.
    /// </summary>
    [FromRoute]
    public Guid TableId { get; init; }
}
