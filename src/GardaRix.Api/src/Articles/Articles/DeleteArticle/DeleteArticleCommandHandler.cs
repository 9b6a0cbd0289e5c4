/*
 * Deletes an article by id. It loads the article and returns a not-found result if it is absent.
 * If the repository reports that the article is referenced, it returns an in-use result. Otherwise
 * it removes and saves the article.
 */
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Articles.DeleteArticle;

public class DeleteArticleCommandHandler(
    IArticleRepository articleRepository,
    GardaRixDbContext database) : ICommandHandler<DeleteArticleCommand, Result>
{
    public async Task<Result> ExecuteAsync(DeleteArticleCommand command, CancellationToken cancellationToken = default)
    {
        var article = await database.Articles
            .Where(articles => articles.Id == command.Id)
            .FirstOrDefaultAsync(cancellationToken);

        if (article is null)
        {
            return Result.EntityNotFound<Article>(command.Id.ToString());
        }

        // Checked only after existence is confirmed, so a missing id reports not-found rather than
        // in-use.
        var isReferenced = await articleRepository.IsReferencedAsync(command.Id, cancellationToken);

        if (isReferenced)
        {
            return Result.EntityInUse;
        }

        database.Articles.Remove(article);

        // Remove only marks the entity; nothing reaches the database until this save.
        await database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
