/*
 * Updates one existing article subfamily identified by the GUID in the route. The handler loads
 * the entity from the DbContext, and the domain method UpdateAsync applies the command's update
 * DTO to it, checking against the subfamily, family, commission, discount and VAT repositories.
 * The same context then saves the entity, so whatever UpdateAsync changed on it is what gets
 * persisted. A missing id gives an entity-not-found result, and a domain failure gives a failure
 * result; neither saves anything, and the endpoint maps both to ProblemDetails.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Http.HttpResults;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Articles.Subfamilies.UpdateArticleSubfamily;

public class UpdateArticleSubfamilyCommandHandler(
    IArticleSubfamilyRepository articleSubfamilyRepository,
    IArticleFamilyRepository familyRepository,
    ICommissionGroupRepository commissionGroupRepository,
    IDiscountGroupRepository discountGroupRepository,
    IVatRateRepository vatRateRepository,
    GardaRixDbContext database
    ) : ICommandHandler<UpdateArticleSubfamilyCommand, Result>
{
    private readonly IArticleSubfamilyRepository _articleSubfamilyRepository = articleSubfamilyRepository;

    private readonly GardaRixDbContext _database = database;
    /// <summary>
    /// Groups the four reference repositories in the shape UpdateAsync expects.
    /// </summary>
    private readonly ArticleSubfamilyReferences _articleSubfamilyDependencies = new(familyRepository, commissionGroupRepository, discountGroupRepository, vatRateRepository);

    public async Task<Result> ExecuteAsync(UpdateArticleSubfamilyCommand command, CancellationToken cancellationToken = default)
    {
        // Loaded through the context rather than the repository, so the later SaveChangesAsync on
        // that context writes the modifications.
        ArticleSubfamily? existingSubfamily = await _database.ArticleSubfamilies.FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);

        if (existingSubfamily is null)
            return Result.EntityNotFound<ArticleSubfamily>(command.Id.ToString());

        Result updateResult = await existingSubfamily.UpdateAsync(command.GetUpdateArticleSubfamilyDto(), _articleSubfamilyRepository, _articleSubfamilyDependencies);

        // Failing here returns before SaveChangesAsync, so changes UpdateAsync may already have
        // made to the loaded entity are not written by this handler.
        if (updateResult.IsFailure)
            return Result.Failure(updateResult.Error);

        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}

public class UpdateArticleSubfamilyEndpoint: Endpoint<UpdateArticleSubfamilyCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        // The guid constraint stops non-GUID ids from matching this route at all.
        Put("articles/subfamilies/{id:guid}");
        Description(desc => desc
            .WithTags("Article Subfamilies")
            .WithSummary("Update an Article Subfamily")
            .WithDescription("Update an Article Subfamily by its unique identifier")
        );
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(
        UpdateArticleSubfamilyCommand command,
        CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
