/*
 * Looks up one customer by the GUID in the route for anonymous callers, answering 200 with the
 * customer or 404. The endpoint runs the query through FastEndpoints' command bus, which reaches
 * GetCustomerByIdQueryHandler. The handler reads from GardaRixDbContext with the customer type,
 * discount group, price type and country loaded eagerly and change tracking off.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Customers.Customers.GetCustomerById;

#region Endpoint
public class GetCustomerByIdEndpoint : Endpoint<GetCustomerByIdQuery, Results<Ok<Customer>, NotFound>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The :guid constraint means a segment that is not a GUID does not match this route, which
        // leaves such paths to other customer routes such as the fiscal-number lookup.
        Get("customers/{id:guid}");

        Description(desc =>
        {
            desc.WithTags("Customers");
            desc.WithSummary("Get Customer By Id");
            desc.WithDescription("Get a customer by their unique identifier (GUID). Returns all customer details if found; otherwise, a not found response is sent.");
        });
    }

    public override async Task<Results<Ok<Customer>, NotFound>> ExecuteAsync(GetCustomerByIdQuery req, CancellationToken ct)
    {
        var result = await req.ExecuteAsync(ct);

        // A null from the handler means no row matched the id, and it is turned into 404 instead
        // of an empty 200.
        return result is null
            ? TypedResults.NotFound()
            : TypedResults.Ok(result);
    }
}
#endregion

#region Query
public class GetCustomerByIdQuery :ICommand<Customer>
{
    [FromRoute]
    public Guid Id { get; set; }
}
#endregion

#region Handler
public class GetCustomerByIdQueryHandler(GardaRixDbContext database) : ICommandHandler<GetCustomerByIdQuery, Customer>
{
    private readonly GardaRixDbContext _database = database;
    public async Task<Customer> ExecuteAsync(GetCustomerByIdQuery query, CancellationToken ct)
    {
        // FirstOrDefaultAsync yields null when no customer has this id. AsNoTracking leaves the
        // entity and its included navigations detached, so edits to them are not saved by this
        // context.
        var customer = await _database.Customers
            .Include(c=>c.CustomerType)
            .Include(c=>c.DiscountGroup)
            .Include(c=>c.PriceType)
            .Include(c=>c.Country)
            .Where(c=> c.Id == query.Id)
            .AsNoTracking()
            .FirstOrDefaultAsync(ct);

        return customer;

    }
}
#endregion
