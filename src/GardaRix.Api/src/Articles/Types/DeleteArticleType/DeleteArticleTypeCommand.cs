/*
 * Deletes one article type by id and reports the outcome as a Result rather than throwing. The
 * handler first loads the entity, then asks the repository whether anything references it, and
 * removes and saves only when both checks pass. A missing id yields not-found even if it would
 * also be in use, because the lookup runs first.
 */
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using GardaRix.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using FastEndpoints;

namespace GardaRix.Api.Features.Articles.Types.DeleteArticleType;

public record DeleteArticleTypeCommand : DeleteEntityCommand;

public class DeleteArticleTypeCommandHandler : ICommandHandler<DeleteArticleTypeCommand, Result>
{
    private readonly IArticleTypeRepository _articleTypeRepository;
    private readonly GardaRixDbContext _database;

    public DeleteArticleTypeCommandHandler(IArticleTypeRepository articleTypeRepository, GardaRixDbContext database)
    {
        _articleTypeRepository = articleTypeRepository;
        _database = database;
    }

    public async Task<Result> ExecuteAsync(DeleteArticleTypeCommand command, CancellationToken cancellationToken = default)
    {
        // This is a tracked query, not AsNoTracking, so the same instance can be passed to Remove
        // below.
        ArticleType? articleType = await _database.ArticleTypes.FirstOrDefaultAsync(articleTypes => articleTypes.Id == command.Id, cancellationToken);

        if (articleType is null)
            return Result.EntityNotFound<ArticleType>(command.Id.ToString());

        bool articleTypeIsInUse = await _articleTypeRepository.IsReferencedAsync(command.Id, cancellationToken);

        if (articleTypeIsInUse)
            return Result.EntityInUse;

        _database.ArticleTypes.Remove(articleType);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
