/*
 * Deletes an article family by Id. It returns not-found when no row matches and an in-use failure
 * when the repository reports references. The family is removed and saved only when it exists and
 * nothing refers to it.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Families.DeleteArticleFamily;

public class DeleteArticleFamilyCommandHandler(IArticleFamilyRepository articleFamilyRepository, GardaRixDbContext database) : ICommandHandler<DeleteArticleFamilyCommand, Result>
{
    private readonly IArticleFamilyRepository _articleFamilyRepository = articleFamilyRepository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(DeleteArticleFamilyCommand command, CancellationToken cancellationToken = default)
    {
        // Loads the entity with change tracking, which the Remove call below relies on.
        var articleFamily = await _database.ArticleFamilies
                                        .FirstOrDefaultAsync(articleFamilies => articleFamilies.Id == command.Id, cancellationToken);

        if (articleFamily is null)
        {
            return Result.EntityNotFound<ArticleFamily>(command.Id.ToString());
        }

        // Runs after the existence check, so an unknown Id yields not-found rather than in-use.
        var isInUse = await _articleFamilyRepository.IsReferencedAsync(command.Id, cancellationToken);

        if (isInUse)
        {
            return Result.EntityInUse;
        }

        _database.ArticleFamilies.Remove(articleFamily);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
