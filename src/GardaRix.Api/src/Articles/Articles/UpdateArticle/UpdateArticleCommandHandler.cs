/*
 * Loads an article by id, applies the command's update data through the entity's own UpdateAsync,
 * and writes to the database only when that update succeeds. The article repository and an
 * ArticleReferences bundle of lookup repositories are passed into UpdateAsync so the entity can
 * resolve its related records. Changes are saved through the same context that loaded the article,
 * whose change tracking carries the modifications.
 */
using FastEndpoints;

using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Articles.UpdateArticle;

/// <summary>
/// Handler for the UpdateArticleCommand
/// </summary>
public class UpdateArticleCommandHandler(
    IArticleRepository articleRepository,
    IArticleClassRepository articleClassRepository,
    IArticleSubfamilyRepository articleSubfamilyRepository,
    IArticleTypeRepository articleTypeRepository,
    IMeasurementUnitRepository measurementUnitRepository,
    ISizeUnitRepository sizeUnitRepository,
    ICommissionGroupRepository commissionGroupRepository,
    IVatRateRepository vatRateRepository,
    IVatExemptionReasonRepository vatExemptionReasonRepository,
    IDiscountGroupRepository discountGroupRepository,
    GardaRixDbContext database) : ICommandHandler<UpdateArticleCommand, Result>
{
    private readonly IArticleRepository _articleRepository = articleRepository;
    private readonly GardaRixDbContext _database = database;
    /// <summary>
    /// Built once per handler instance from the nine lookup repositories, so each call to
    /// UpdateAsync receives the same bundle rather than nine separate arguments.
    /// </summary>
    private readonly ArticleReferences _articleDependencies = new
    (
        articleClassRepository,
        articleSubfamilyRepository,
        articleTypeRepository,
        measurementUnitRepository,
        sizeUnitRepository,
        commissionGroupRepository,
        vatRateRepository,
        vatExemptionReasonRepository,
        discountGroupRepository
    );

    /// <summary>
    /// Executes the UpdateArticleCommand command.
    /// </summary>
    public async Task<Result> ExecuteAsync(UpdateArticleCommand command, CancellationToken cancellationToken = default)
    {
        Article? currentArticle = await _database.Articles
            .FirstOrDefaultAsync(x => x.Id == command.Id!, cancellationToken);

        // An unknown id ends the request with a not-found result keyed by the id text, and nothing
        // is saved.
        if (currentArticle is null)
        {
            return Result.EntityNotFound<Article>(command.Id!.ToString()!);
        }

        Result updateResult = await currentArticle.UpdateAsync(
            command.GetUpdateArticleDto(),
            _articleRepository,
            _articleDependencies
        );

        // Returning before SaveChangesAsync keeps a failed update from being written; the original
        // error is passed on unchanged.
        if (updateResult.IsFailure)
        {
            return Result.Failure(updateResult.Error);
        }

        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }

}
