/*
 * Updates one article class. It loads the entity by Id, applies the command's update DTO through
 * the entity's own UpdateAsync, passing the repository along, and then saves. A missing Id gives
 * an entity-not-found result and a domain failure is passed back. Both of these return before
 * SaveChangesAsync, so neither case writes anything.
 */
using FastEndpoints;
using GardaRix.Api.Features.Articles.Articles.UpdateArticle;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Classes.UpdateArticleClass;

public class UpdateArticleClassCommandHandler : ICommandHandler<UpdateArticleClassCommand, Result>
{
    private readonly GardaRix.Domain.Repositories.IArticleClassRepository _repository;

    private readonly GardaRixDbContext _database;

    public UpdateArticleClassCommandHandler(GardaRix.Domain.Repositories.IArticleClassRepository repository,
        GardaRixDbContext database)
    {
        _repository = repository;
        _database = database;
    }

    public async Task<Result> ExecuteAsync(UpdateArticleClassCommand command, CancellationToken cancellationToken = default)
    {
        var articleClass = await _database.ArticleClasses.FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);

        if (articleClass == null)
        {
            // The Id is converted to text for the not-found result.
            return Result.EntityNotFound<ArticleClass>(command.Id.ToString());
        }

        var result = await articleClass.UpdateAsync(command.GetUpdateArticleClassDto(), _repository);

        if (result.IsFailure)
        {
            return Result.Failure(result.Error);
        }

        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }

}
