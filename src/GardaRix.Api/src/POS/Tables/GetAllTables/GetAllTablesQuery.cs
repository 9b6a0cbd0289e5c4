using GardaRix.Domain.Enums;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.Tables.GetAllTables;

/// <summary>
/// Query to retrieve Tables, optionally filtered by status and place.
/// </summary>
public class GetAllTablesQuery : ICommand<IEnumerable<Table>>
{
    /// <summary>
    /// Both filters are nullable, so each is null when absent from the query string.
    /// </summary>
    [FromQuery]
    public TableStatus? Status { get; set; }

    [FromQuery]
    public Guid? PlaceId { get; set; }
}
