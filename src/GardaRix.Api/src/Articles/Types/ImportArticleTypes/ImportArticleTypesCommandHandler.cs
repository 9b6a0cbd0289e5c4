/*
 * Imports a batch of article types. Entries whose Id already exists are skipped, and the rest are
 * built through the domain factory, then given the imported Id, Order and Code. All of them are
 * added in one save after the loop. Nothing reaches the context until the loop ends, so the first
 * factory failure aborts the whole batch and nothing is written.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Articles.Types.ImportArticleTypes;

public class ImportArticleTypesCommandHandler(
    IArticleTypeRepository repository,
    GardaRixDbContext database
) : FastEndpoints.ICommandHandler<ImportArticleTypesCommand, Result>
{
    readonly IArticleTypeRepository _repository = repository;
    readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(
        ImportArticleTypesCommand command,
        CancellationToken cancellationToken = default)
    {
        // The capacity is the input count, which is an upper bound because skipped entries are
        // never added.
        List<ArticleType> importedArticleTypes = new(command.ArticleTypes.Count);

        // An empty list adds nothing, saves nothing and still returns success.
        foreach (var dto in command.ArticleTypes)
        {
            // -- 1. Skip if article type already exists
            bool exists = await _repository.ExistsAsync(dto.Id, cancellationToken);
            if (exists)
            {
                continue;
            }

            // -- 2. Perform domain creation and validation
            Result<ArticleType> createArticleTypeResult =
                await ArticleType.CreateAsync(dto.ToCreateArticleTypeDto(), _repository);
            
            if (createArticleTypeResult.IsFailure)
            {
                // Returning here discards entries already built in this loop, because they were
                // never added to the context.
                return Result.Failure(createArticleTypeResult.Error);
            }

            ArticleType newArticleType = createArticleTypeResult.Value;
            newArticleType.Id = dto.Id;
            // A null imported Order keeps the value the factory assigned.
            newArticleType.Order = dto.Order ?? newArticleType.Order;
            newArticleType.Code = dto.Code;
            importedArticleTypes.Add(newArticleType);
        }
        
        await _database.ArticleTypes.AddRangeAsync(importedArticleTypes, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);
        
        return Result.Success();
    }
}
