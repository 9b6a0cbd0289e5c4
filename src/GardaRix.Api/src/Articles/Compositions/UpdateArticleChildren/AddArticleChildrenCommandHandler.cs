/*
 * Replaces the set of children of one parent article with the list given in an
 * UpdateArticleChildrenCommand. It loads the parent's current compositions as tracked entities. It
 * then updates the quantity of children already present, queues new rows for the others and
 * removes rows whose child is absent from the command. All of these changes are committed in one
 * SaveChangesAsync call.
 */
using System.Runtime.CompilerServices;
using FastEndpoints;
using GardaRix.Api.Features.Articles.Articles.Common;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Compositions.UpdateArticleChildren;

public class AddArticleChildrenCommandHandler(
    IArticleRepository articleRepository,
    IArticleCompositionRepository articleChildRepository,
    GardaRixDbContext database
) : ICommandHandler<UpdateArticleChildrenCommand, Result>
{
    private readonly IArticleRepository _articleRepository = articleRepository;
    private readonly IArticleCompositionRepository _articleCompositionRepository = articleChildRepository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result> ExecuteAsync(UpdateArticleChildrenCommand command, CancellationToken cancellationToken)
    {
        // AsTracking is needed so that Quantity changes on the loaded rows are detected and saved.
        // The list is a snapshot taken before any new rows are queued, so rows added below are
        // never candidates for removal.
        List<ArticleComposition> composition = await _database
                                                .ArticleCompositions
                                                .AsTracking()
                                                .Where(x => x.ParentId == command.Id)
                                                .ToListAsync(cancellationToken);

        // Adds new children and updates existing ones
        foreach (ArticleChild child in command.Children)
        {
            // Example: current children A (2) and B (1), command children A (5) and C (3). A is
            // updated to 5, C is added with 3, and B is removed because no command child has its
            // id.
            ArticleComposition? existing = composition.FirstOrDefault(x => x.ChildId == child.ArticleId);
            if (existing is not null)
            {
                existing.Quantity = child.Quantity;
            }
            else
            {
                var newComposition = new ArticleComposition
                {
                    ParentId = command.Id,
                    ChildId = child.ArticleId,
                    Quantity = child.Quantity
                };
                await _database.ArticleCompositions.AddAsync(newComposition, cancellationToken);
            }
        }
        // Removes children that are not in the command
        _database.ArticleCompositions.RemoveRange(
            composition.Where(x => !command.Children.Any(y => y.ArticleId == x.ChildId))
        );

        await _database.SaveChangesAsync();

        return Result.Success();
    }
}
