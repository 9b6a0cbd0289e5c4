/*
 * Finds an article by id and overwrites its button's image and image extension with the command
 * values exactly as received, then saves. No decoding or format checking happens here. A missing
 * article returns a not-found result, and nothing is saved.
 */
using FastEndpoints;

using GardaRix.Domain.Entities;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Articles.UpdateArticleImage;

/// <summary>
/// The handler for the UpdateArticleImageCommand.
/// </summary>
public class UpdateArticleImageCommandHandler(GardaRixDbContext database) : ICommandHandler<UpdateArticleImageCommand, Result>
{
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(UpdateArticleImageCommand command, CancellationToken cancellationToken)
    {
        Article? article = await _database.Articles.FirstOrDefaultAsync(a => a.Id == command.Id, cancellationToken);

        // The entity name is given as the literal "Article", and the id is passed as text.
        if (article is null) return Result.EntityNotFound("Article", command.Id.ToString());

        // Both values are stored as sent; any checking of them must happen before this handler
        // runs.
        article.Button.Image = command.Image;
        article.Button.ImageExtension = command.ImageExtension;

        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
