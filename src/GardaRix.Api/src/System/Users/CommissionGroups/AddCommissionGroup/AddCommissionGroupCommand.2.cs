using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.CommissionGroups.AddCommissionGroup;

/// <summary>
/// Handles requests to add a new commission group to the database.
/// </summary>
public class AddCommissionGroupCommandHandler(GardaRixDbContext database, ICommissionGroupRepository repository)
    : ICommandHandler<AddCommissionGroupCommand, Result<AddEntityResponse>>
{
    public async Task<Result<AddEntityResponse>> ExecuteAsync(
        AddCommissionGroupCommand command,
        CancellationToken cancellationToken = default
    )
    {
        // The domain factory may reject the input. In that case nothing is added or saved.
        var createResult = await Domain.Entities
            .CommissionGroup.CreateAsync(repository, command.ToDto(), default);
        if (createResult.IsFailure)
        {
            return Result.Failure<AddEntityResponse>(createResult.Error);
        }

        var newGroup = createResult.Value;

        // AddAsync only stages the entity. The row is written by SaveChangesAsync.
        await database.CommissionGroups.AddAsync(newGroup, cancellationToken);
        await database.SaveChangesAsync(cancellationToken);

        // Id is read after saving, so a key assigned on save is already set. The response is
        // converted implicitly into a successful Result.
        return new AddEntityResponse(newGroup.Id);
    }
}

/// <summary>
/// Endpoint for creating a new commission group.
/// </summary>
public class AddCommissionGroupEndpoint : Endpoint<AddCommissionGroupCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("users/commission-groups");
        Description(desc =>
            desc.WithTags("Commission Groups")
                .WithSummary("Add Commission Group")
                .WithDescription("Add a new commission group by specifying its designation, commission percentage, and optional notes. The commission group is created and returned in the response.")
        );
    }

    /// <summary>
    /// This method handles the HTTP request to add a new commission group to the server.
    /// </summary>
    /// <param name="command">Command containing the commission group details to be added.</param>
    /// <param name="cancellationToken">System level cancellation token, automatically sent by ASP.NET Core</param>
    /// <returns>HTTP response indicating the success or failure of the operation.</returns>
    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(
        AddCommissionGroupCommand command,
        CancellationToken cancellationToken = default
    )
    {
        var result = await command.ExecuteAsync(cancellationToken);
        if (result.IsFailure)
        {
            // Failures from creation are returned as problem details.
            return result.ToProblemDetails();
        }
        // A null URI is passed, so the 201 response carries the new Id only in its body.
        return TypedResults.Created((string?)null, result.Value);
    }
}
