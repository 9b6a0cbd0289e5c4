/*
 * Creates an article family. The domain factory checks the command's data using the family
 * repository and the commission and discount group references. Only a successful result is added
 * to the database and saved, and the new family's Id is returned.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Families.AddArticleFamily;

public class AddArticleFamilyCommandHandler(IArticleFamilyRepository articleFamilyRepository, ICommissionGroupRepository commissionGroupRepository, IDiscountGroupRepository discountGroupRepository, GardaRixDbContext database) : ICommandHandler<AddArticleFamilyCommand, Result<AddEntityResponse>>
{
    private readonly IArticleFamilyRepository _articleFamilyRepository = articleFamilyRepository;
    private readonly GardaRixDbContext _database = database;
    /// <summary>
    /// Bundles the commission and discount group repositories into the single references argument
    /// that ArticleFamily.CreateAsync takes.
    /// </summary>
    private readonly ArticleFamilyReferences _articleFamilyDependencies = new(commissionGroupRepository, discountGroupRepository);

    public async Task<Result<AddEntityResponse>> ExecuteAsync(AddArticleFamilyCommand command, CancellationToken cancellationToken)
    {

        var result = await ArticleFamily.CreateAsync(
                            command.ToDto(),
                            _articleFamilyRepository,
                           _articleFamilyDependencies);

        // A failure from the factory is passed on with its error, and nothing is added or saved.
        if (result.IsFailure)
        {
            return Result.Failure<AddEntityResponse>(result.Error);
        }

        var NewArticleFamily = result.Value;
        await _database.ArticleFamilies.AddAsync(NewArticleFamily, cancellationToken);
        // AddAsync only starts tracking the entity; the row is written here.
        await _database.SaveChangesAsync();

        return new AddEntityResponse(NewArticleFamily.Id);
    }
}
