/*
 * Deletes one article composition by id after two guards: the row must exist, and
 * IsReferencedAsync must report it unused. Each guard returns a failure Result without changing
 * anything. Only the final branch removes the loaded entity and saves.
 */
using FastEndpoints;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Compositions.DeleteArticleComposition;

public class DeleteArticleCompositionCommandHandler : ICommandHandler<DeleteArticleCompositionCommand, Result>
{
    private readonly IArticleCompositionRepository _articleCompositionRepository;
    private readonly GardaRixDbContext _database;

    public DeleteArticleCompositionCommandHandler(
        IArticleCompositionRepository articleCompositionRepository,
        GardaRixDbContext database)
    {
        _articleCompositionRepository = articleCompositionRepository;
        _database = database;
    }

    public async Task<Result> ExecuteAsync(DeleteArticleCompositionCommand command,
        CancellationToken cancellationToken = default)
    {
        var articleComposition =
            await _database.ArticleCompositions.FirstOrDefaultAsync(articleCompositions =>
                articleCompositions.Id == command.Id, cancellationToken);

        if (articleComposition == null)
        {
            return Result.EntityNotFound<Domain.Entities.ArticleComposition>(command.Id.ToString());
        }

        // Checked after the lookup, so a missing id reports not found rather than in use; a
        // referenced composition is kept and EntityInUse is returned.
        var isReferenced = await _articleCompositionRepository.IsReferencedAsync(command.Id, cancellationToken);

        if (isReferenced)
        {
            return Result.EntityInUse;
        }

        // Remove acts on the entity loaded above, which the context tracks, so SaveChangesAsync
        // issues the delete.
        _database.ArticleCompositions.Remove(articleComposition);

        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
