/*
 * Serves an anonymous GET on Tables that binds the optional Status and PlaceId query filters into
 * GetAllTablesQuery, runs it through its handler and returns the resulting list as the response
 * body.
 */
namespace GardaRix.Api.Features.POS.Tables.GetAllTables;

/// <summary>
/// Endpoint to get all Tables.
/// </summary>
public class GetAllTablesEndpoint : Endpoint<GetAllTablesQuery, IEnumerable<Table>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("Tables");
        Description(desc => desc.WithTags("Tables").WithSummary("Get all Tables").WithDescription("Get a list of Tables"));
    }

    public override async Task<IEnumerable<Table>> ExecuteAsync(GetAllTablesQuery query, CancellationToken ct)
    {
        IEnumerable<Table> tables = await query.ExecuteAsync(ct);
        return tables;
    }
}
