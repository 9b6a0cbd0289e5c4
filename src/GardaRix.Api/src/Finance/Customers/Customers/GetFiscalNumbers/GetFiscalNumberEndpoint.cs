/*
 * Returns the fiscal numbers of all customers to anonymous GET callers at customers/fiscalnumbers.
 * The endpoint builds an empty query, runs it through FastEndpoints' command bus, and sends the
 * handler's list with status 200. The handler projects only the FiscalNumber column, so no
 * customer entities are materialised.
 */
using FastEndpoints;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Customers.Customers.GetFiscalNumbers;

#region Endpoint
public class GetAllFiscalNumbersEndpoint : EndpointWithoutRequest<IEnumerable<string>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("customers/fiscalnumbers");

        Description(desc =>
        {
            desc.WithTags("Customers");
            desc.WithSummary("Get All Customer Fiscal Numbers");
            desc.WithDescription("Get a list of all customer fiscal numbers registered in the system.");
        });
    }
    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {

        // The query carries no fields, so a fresh instance holds everything the handler needs.
        var result = await new GetAllFiscalNumbersQuery().ExecuteAsync(cancellationToken);
        await SendAsync(result, 200);
    }
}
#endregion

#region Query
public class GetAllFiscalNumbersQuery : ICommand<IEnumerable<string>>;
#endregion

#region Handler
public class GetAllFiscalNumbersQueryHandler : ICommandHandler<GetAllFiscalNumbersQuery, IEnumerable<string>>
{
    private readonly GardaRixDbContext _database;
    public GetAllFiscalNumbersQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }
    public async Task<IEnumerable<string>> ExecuteAsync(GetAllFiscalNumbersQuery query, CancellationToken cancellationToken = default)
    {
        // The list has no filter or ordering and holds one entry per customer row, so repeated
        // values come back as they are, and an empty table yields an empty list.
        var customers = await _database.Customers
            .AsNoTracking()
            .Select(x=> x.FiscalNumber)
            .ToListAsync(cancellationToken);

        return customers;

    }
}
#endregion
