/*
 * Updates one article type. It loads the entity by Id, applies the command's changes through the
 * entity's own update method, and then saves. A missing Id yields a not-found result. A failed
 * domain update returns its error without saving.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Types.UpdateArticleType;

public class UpdateArticleTypeCommandHandler(
    IArticleTypeRepository repository,
    GardaRixDbContext database
) : FastEndpoints.ICommandHandler<UpdateArticleTypeCommand, Result>
{
    readonly IArticleTypeRepository _repository = repository;
    readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(
        UpdateArticleTypeCommand command,
        CancellationToken cancellationToken = default)
    {
        // The entity is queried from the context so that SaveChangesAsync below can persist the
        // changes UpdateAsync makes to it.
        ArticleType? articleType = await _database.ArticleTypes
            .FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);

        if (articleType is null)
        {
            // The Id is passed as a string so the not-found error can name the missing key.
            return Result.EntityNotFound<ArticleType>(command.Id.ToString());
        }

        Result updateArticleTypeResult = await articleType.UpdateAsync(command.GetUpdateArticleTypeDto(), _repository);
        if (updateArticleTypeResult.IsFailure)
        {
            return Result.Failure(updateArticleTypeResult.Error);
        }

        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
