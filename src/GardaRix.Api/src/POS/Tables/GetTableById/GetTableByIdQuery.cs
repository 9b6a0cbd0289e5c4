using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.POS.Tables.GetTableById;

/// <summary>
/// Query to retrieve a Table by its ID.
/// </summary>
public class GetTableByIdQuery : ICommand<Table>
{
    /// <summary>
    /// Gets the unique identifier of the Table.
    /// </summary>
    [FromQuery]
    public Guid Id { get; set; }
}
