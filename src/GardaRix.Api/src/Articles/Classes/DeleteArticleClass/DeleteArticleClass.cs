/*
 * Deletes an article class by the Id in the route. The endpoint sends the command through
 * FastEndpoints, which runs the registered handler. The handler returns not-found when no row has
 * that Id, and entity-in-use when the repository reports references to it. Only when both checks
 * pass does it remove the row and save. Any failure Result becomes ProblemDetails; success is an
 * empty 200.
 */
using FastEndpoints;

using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Classes.DeleteArticleClass;

public record DeleteArticleClassCommand : DeleteEntityCommand;

public class DeleteArticleClassCommandHandler : ICommandHandler<DeleteArticleClassCommand, Result>
{
    private readonly IArticleClassRepository _articleClassRepository;
    private readonly GardaRixDbContext _database;

    public DeleteArticleClassCommandHandler(IArticleClassRepository articleClassRepository, GardaRixDbContext database)
    {
        _articleClassRepository = articleClassRepository;
        _database = database;
    }

    public async Task<Result> ExecuteAsync(DeleteArticleClassCommand command, CancellationToken cancellationToken = default)
    {
        // Loaded with tracking on, because the same instance is later handed to Remove; an
        // untracked instance would not be marked for deletion.
        ArticleClass? articleClass = await _database.ArticleClasses
            .FirstOrDefaultAsync(articleClasses => articleClasses.Id == command.Id, cancellationToken);

        if (articleClass is null) { return Result.EntityNotFound<ArticleClass>(command.Id.ToString()); }

        // Runs before removal, so a class that is still referenced stays in place and the caller
        // gets a result instead of a database error from dependent rows.
        bool isReferenced = await _articleClassRepository.IsReferencedAsync(command.Id, cancellationToken);

        if (isReferenced) { return Result.EntityInUse; }

        _database.ArticleClasses.Remove(articleClass);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}

public class DeleteArticleClassEndpoint : Endpoint<DeleteArticleClassCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid route constraint means a malformed id matches no route and never reaches the
        // handler.
        Delete("articles/classes/{id:guid}");
        Description(
            desc => desc
                .WithTags("Article Classes")
                .WithSummary("Delete an Article Class")
                .WithDescription("Delete an Article Class by its unique identifier"),
            false);
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeleteArticleClassCommand command, CancellationToken cancellationToken = default)
    {
        // The command runs itself through the FastEndpoints command bus, which resolves
        // DeleteArticleClassCommandHandler with its injected dependencies.
        Result result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure) { return result.ToProblemDetails(); }

        return TypedResults.Ok();
    }
}
