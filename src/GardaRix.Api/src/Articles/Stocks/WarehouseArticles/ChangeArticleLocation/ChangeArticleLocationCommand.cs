/*
 * Moves a warehouse article to another warehouse location through a PUT request. The article Id
 * binds from the route and the location Id from the request. Both are validated as non-empty, then
 * the command is dispatched to the handler. The handler checks the location, loads the article,
 * reassigns it and saves, and its Result becomes an empty 200 or a problem-details response.
 */
using FastEndpoints;
using FluentValidation;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Scalar.AspNetCore;
using ProblemDetails = FastEndpoints.ProblemDetails;

namespace GardaRix.Api.Features.Articles.Stocks.WarehouseArticles.ChangeArticleLocation;

public record ChangeArticleLocationCommand : ICommand<Result>
{
    [FromRoute]
    public Guid WarehouseArticleId { get; set; }

    public Guid LocationId { get; set; }
}

public class ChangeArticleLocationCommandValidator : Validator<ChangeArticleLocationCommand>
{
    public ChangeArticleLocationCommandValidator()
    {
        // NotEmpty rejects the default Guid value, so a missing Id fails validation before the
        // handler runs.
        RuleFor(x => x.WarehouseArticleId).NotEmpty();
        RuleFor(x => x.LocationId).NotEmpty();
    }
}

public class ChangeArticleLocationCommandHandler(GardaRixDbContext database) : ICommandHandler<ChangeArticleLocationCommand, Result>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(ChangeArticleLocationCommand command, CancellationToken ct)
    {
        // The location is checked first, so when both Ids are unknown the error names the
        // WarehouseLocation.
        bool locationExists = await _database.WarehouseLocations
            .AnyAsync(x => x.Id == command.LocationId, ct);
        if (!locationExists)
        {
            return Result.EntityNotFound("WarehouseLocation", command.LocationId.ToString());
        }

        // The article is loaded as an entity rather than projected, so the assignment below is
        // persisted by SaveChangesAsync.
        var articleFromWarehouse = await _database.WarehouseArticles
            .FirstOrDefaultAsync(x => x.Id == command.WarehouseArticleId, ct);
        if (articleFromWarehouse is null)
        {
            return Result.EntityNotFound("WarehouseArticle", command.WarehouseArticleId.ToString());
        }

        articleFromWarehouse.WarehouseLocationId = command.LocationId;

        await _database.SaveChangesAsync(ct);

        return Result.Success();
    }
}

public class ChangeArticleLocationEndpoint : Endpoint<ChangeArticleLocationCommand,
    Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The :guid constraint only matches a GUID segment, which binds to the FromRoute property.
        Put("articles/stocks/{WarehouseArticleId:guid}/location");
        Description(desc =>
            desc.WithTags("Stock Management")
                .WithSummary("Change the Article location in Warehouse")
                .WithDescription("Change the an Article location in Warehouse by unique articles identifier"));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ChangeArticleLocationCommand command,
        CancellationToken cancellationToken = new())
    {
        // FastEndpoints routes the command to ChangeArticleLocationCommandHandler, its registered
        // ICommandHandler.
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
        {
            // Failures such as the handler's not-found results are mapped by the ToProblemDetails
            // extension.
            return result.ToProblemDetails();
        }

        return TypedResults.Ok();
    }
}
