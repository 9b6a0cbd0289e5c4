/*
 * Builds one ArticleComposition per imported entry through ArticleComposition.CreateAsync, which
 * receives both repositories, and stops at the first entry it rejects. Compositions are added to
 * the context only after every entry has succeeded, and a single SaveChangesAsync call then
 * commits them. As a result, a batch with any failing entry adds no composition to the context.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Articles.Compositions.ImportArticleCompositions;

public class ImportArticleCompositionsCommandHandler(
    IArticleCompositionRepository compositionRepository,
    IArticleRepository articleRepository,
    GardaRixDbContext database) : ICommandHandler<ImportArticleCompositionsCommand, Result>
{
    private readonly IArticleCompositionRepository _compositionRepository = compositionRepository;
    private readonly IArticleRepository _articleRepository = articleRepository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(ImportArticleCompositionsCommand command, CancellationToken cancellationToken = default)
    {
        // The capacity equals the entry count because a successful run collects exactly one
        // composition per entry.
        var importedCompositions = new List<ArticleComposition>(capacity: command.Compositions.Count);

        foreach (ImportArticleCompositionDto composition in command.Compositions)
        {
            Result<ArticleComposition> result =
                await ArticleComposition.CreateAsync(
                    _compositionRepository,
                    _articleRepository,
                    new CreateArticleCompositionDto(
                        composition.ParentId,
                        composition.ChildId,
                        composition.Quantity)
                );

            if (result.IsFailure)
            {
                // Returns the first error without checking later entries; with three entries where
                // the second fails, the third is never validated.
                return Result.Failure(result.Error!);
            }

            importedCompositions.Add(result.Value);
        }

        await _database.ArticleCompositions.AddRangeAsync(importedCompositions, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
