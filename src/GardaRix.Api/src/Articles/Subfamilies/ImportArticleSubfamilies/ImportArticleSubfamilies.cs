/*
 * Imports a batch of article subfamilies and skips every entry whose id is already stored. The
 * handler checks each DTO against the repository and builds new entities through the domain
 * factory ArticleSubfamily.CreateAsync, passing along the family, commission, discount and VAT
 * repositories. It then copies the DTO's id, code, notes and audit fields onto each new entity.
 * New entities are collected in memory and written with one AddRange and one SaveChanges, so a
 * single creation failure returns before anything is saved and the whole batch is dropped. The
 * endpoint sends the command to its handler and turns a failure into ProblemDetails.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Subfamilies.ImportArticleSubfamilies;

public record ImportArticleSubfamiliesCommand : ICommand<Result>
{
    public List<ImportArticleSubfamilyDto> ArticleSubfamilies { get; set; } = [];
}

public class ImportArticleSubfamiliesCommandHandler(
    IArticleSubfamilyRepository articleSubfamilyRepository,
    IArticleFamilyRepository articleFamilyRepository,
    ICommissionGroupRepository commissionGroupRepository,
    IDiscountGroupRepository discountGroupRepository,
    IVatRateRepository vatRateRepository,
    GardaRixDbContext database) : ICommandHandler<ImportArticleSubfamiliesCommand, Result>
{
    private readonly IArticleSubfamilyRepository _articleSubfamilyRepository = articleSubfamilyRepository;
    private readonly GardaRixDbContext _database = database;

    /// <summary>
    /// Built once per handler instance and handed to CreateAsync for every DTO in the batch.
    /// </summary>
    private readonly ArticleSubfamilyReferences _articleSubfamilyDependencies = new(articleFamilyRepository,
                                                                                    commissionGroupRepository,
                                                                                    discountGroupRepository,
                                                                                    vatRateRepository);

    public async Task<Result> ExecuteAsync(ImportArticleSubfamiliesCommand command, CancellationToken cancellationToken = default)
    {
        // Sized for the whole request, but it ends up holding only the entries that did not
        // already exist.
        List<ArticleSubfamily> importedArticleSubfamilies = new(command.ArticleSubfamilies.Count);
        foreach (var dto in command.ArticleSubfamilies)
        {
            // Each DTO costs one repository lookup by its own id, so existing rows are left
            // untouched rather than updated.
            var articleSubfamilyExists = await _articleSubfamilyRepository.ExistsAsync(dto.Id, cancellationToken);

            if (!articleSubfamilyExists)
            {
                var createResult = await ArticleSubfamily.CreateAsync(dto.ToCreateArticleSubfamilyDto(), _articleSubfamilyRepository, _articleSubfamilyDependencies);

                // Returning here discards the entities already collected, because nothing has been
                // added to the context yet.
                if (createResult.IsFailure)
                    return Result.Failure(createResult.Error);

                var newArticleSubfamily = createResult.Value;
                // Overwrites whatever id CreateAsync set, so the imported row keeps the id from
                // the source data.
                newArticleSubfamily.Id = dto.Id;
                // A null Order keeps the value the factory assigned.
                newArticleSubfamily.Order = dto.Order ?? newArticleSubfamily.Order;
                newArticleSubfamily.Code = dto.Code;
                newArticleSubfamily.Notes = dto.Notes;
                // Missing timestamps fall back to local server time at import, and missing audit
                // ids fall back to Guid.Empty.
                newArticleSubfamily.CreatedAt = dto.CreatedAt ?? DateTime.Now;
                newArticleSubfamily.UpdatedAt = dto.UpdatedAt ?? DateTime.Now;
                newArticleSubfamily.CreatedBy = dto.CreatedBy ?? Guid.Empty;
                newArticleSubfamily.UpdatedBy = dto.UpdatedBy ?? Guid.Empty;
                newArticleSubfamily.CreatedWhere = dto.CreatedWhere ?? Guid.Empty;
                newArticleSubfamily.UpdatedWhere = dto.UpdatedWhere ?? Guid.Empty;

                importedArticleSubfamilies.Add(newArticleSubfamily);
            }
        }

        // If every entry already existed, the list is empty, the save writes no subfamily rows,
        // and the call still reports success.
        await _database.ArticleSubfamilies.AddRangeAsync(importedArticleSubfamilies, cancellationToken);
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}

public class ImportArticleSubfamiliesEndpoint : Endpoint<ImportArticleSubfamiliesCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("articles/subfamilies/import");
        Description(desc => desc
            .WithTags("Article Subfamilies")
            .WithSummary("Import Article Subfamilies")
            .WithDescription("Add a list of Article Subfamilies to system")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        ImportArticleSubfamiliesCommand command,
        CancellationToken cancellationToken = default)
    {
        // FastEndpoints' command ExecuteAsync resolves the registered handler and runs it.
        Result result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
