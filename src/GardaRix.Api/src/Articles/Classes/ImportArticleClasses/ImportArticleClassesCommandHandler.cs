/*
 * Imports a batch of article classes with a single save. Entries whose Id already exists are
 * skipped. The rest are built through the domain factory, then given the incoming Id, Order and
 * Code. The first factory failure returns its error before anything is added or saved.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Articles.Classes.ImportArticleClasses;

public class ImportArticleClassesCommandHandler : ICommandHandler<ImportArticleClassesCommand, Result>
{
    private readonly IArticleClassRepository _repository;

    private readonly GardaRixDbContext _database;

    public ImportArticleClassesCommandHandler(IArticleClassRepository repository, GardaRixDbContext database)
    {
        _repository = repository;
        _database = database;
    }

    public async Task<Result> ExecuteAsync(ImportArticleClassesCommand command, CancellationToken cancellationToken = default)
    {
        // Sized to the incoming count, which is the upper bound because skipped entries add
        // nothing.
        var importedArticleClasses = new List<ArticleClass>(command.ArticleClasses.Count);

        foreach (var dto in command.ArticleClasses)
        {
            var exists = await _repository.ExistsAsync(dto.Id, cancellationToken);

            if (exists)
            {
                continue;
            }

            var result = await ArticleClass.CreateAsync(dto.ToCreateArticleClassDto(), _repository);

            if (result.IsFailure)
            {
                return Result.Failure(result.Error);
            }

            var articleClass = result.Value;

            articleClass.Id = dto.Id;
            // A null Order keeps whatever the factory assigned. For example, Order 5 replaces the
            // factory's value, while null leaves it unchanged.
            articleClass.Order = dto.Order ?? articleClass.Order;
            articleClass.Code = dto.Code;

            importedArticleClasses.Add(articleClass);
        }

        // New entities are added only after the loop, so a failure partway through the batch
        // leaves nothing from this import added to the context.
        await _database.ArticleClasses.AddRangeAsync(importedArticleClasses, cancellationToken);

        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }

}
