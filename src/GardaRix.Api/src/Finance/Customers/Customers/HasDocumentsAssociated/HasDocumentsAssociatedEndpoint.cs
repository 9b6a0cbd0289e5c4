/*
 * Answers whether any document references a given customer, returning a boolean to anonymous GET
 * requests. The route GUID binds to the query's Id, and the endpoint runs the query through the
 * command bus and returns the handler's value directly as the response body. The handler asks the
 * database only whether such a document exists, using AnyAsync on Documents filtered by
 * CustomerId.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Customers.Customers.HasDocumentsAssociated;

#region Endpoint
public class CustomerHasDocumentEndpoint : Endpoint<CustomerHasDocumentsAssociatedQuery, bool>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("customers/{id:guid}/has-documents-associated");
        Description(desc =>
        {
            desc.WithTags("Customers");
            desc.WithSummary("Check if Customer Has Documents Associated");
            desc.WithDescription("Check if a customer has any documents associated with their unique identifier. Returns true if there are associated documents, otherwise false.");
        });
    }

    public override async Task<bool> ExecuteAsync(CustomerHasDocumentsAssociatedQuery query, CancellationToken cancellationToken = default)
    {
        var result = await query.ExecuteAsync(cancellationToken);
        return result;
    }
}
#endregion

#region Query
public class CustomerHasDocumentsAssociatedQuery : ICommand<bool>
{
    [FromRoute]
    public Guid Id { get; set; }
}
#endregion

#region Handler
public class CustomerHasDocumentsAssociatedQueryHandler(GardaRixDbContext database) : ICommandHandler<CustomerHasDocumentsAssociatedQuery, bool>
{
    private readonly GardaRixDbContext _database = database;
    public async Task<bool> ExecuteAsync(CustomerHasDocumentsAssociatedQuery query, CancellationToken ct)
    {
        // AnyAsync becomes an existence check and loads no documents. An id with no customer
        // behind it simply gives false, not a not-found response.
        var result = await _database.Documents
            .Where(c => c.CustomerId == query.Id)
            .AnyAsync(ct);

        return result;
    }
}
#endregion
