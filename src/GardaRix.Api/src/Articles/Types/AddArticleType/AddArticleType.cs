/*
 * Creates one article type from a designation, a price flag, optional notes and an optional
 * deleted flag. The command converts itself to a CreateArticleTypeDto. The handler passes that DTO
 * and the repository to ArticleType.CreateAsync, then adds and saves the entity and returns its Id
 * wrapped in AddEntityResponse. The endpoint answers 201 Created with that body, or with
 * ProblemDetails when creation fails.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.Articles.Types.AddArticleType;

public record AddArticleTypeCommand : ICommand<Result<AddEntityResponse>>
{
    public string Designation { get; set; }
    public bool HasPrice { get; set; }
    public string? Notes { get; set; }
    public bool? IsDeleted { get; set; }
    /// <summary>
    /// The arguments follow the DTO constructor's positional order, and a null IsDeleted is passed
    /// through unchanged.
    /// </summary>
    public CreateArticleTypeDto ToDto() => new(Designation, HasPrice, Notes, IsDeleted);
}

public class AddArticleTypeCommandHandler(IArticleTypeRepository repository, GardaRixDbContext database) : ICommandHandler<AddArticleTypeCommand, Result<AddEntityResponse>>
{
    private readonly IArticleTypeRepository _repository = repository;
    private readonly GardaRixDbContext _database = database;

    public async Task<Result<AddEntityResponse>> ExecuteAsync(
        AddArticleTypeCommand command,
        CancellationToken cancellationToken)
    {
        Result<ArticleType> ArticleTypeResult =
            await ArticleType.CreateAsync(command.ToDto(), _repository);

        if (ArticleTypeResult.IsFailure)
            return Result.Failure<AddEntityResponse>(ArticleTypeResult.Error);

        ArticleType NewArticleType = ArticleTypeResult.Value;

        await _database.ArticleTypes.AddAsync(NewArticleType, cancellationToken);
        await _database.SaveChangesAsync();


        // The Id is read after saving, so it reflects the entity as persisted; the plain response
        // converts implicitly into a successful Result.
        return new AddEntityResponse(NewArticleType.Id);
    }
}

public class AddArticleTypeEndpoint: Endpoint<AddArticleTypeCommand, Results<Created<AddEntityResponse>, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("articles/types");
        Description(desc => desc
            .WithTags("Article Types")
            .WithSummary("Add a Article Type")
            .WithDescription("Add a new Article Type to system")
        );
    }

    public override async Task<Results<Created<AddEntityResponse>, ProblemDetails>> ExecuteAsync(
        AddArticleTypeCommand command,
        CancellationToken cancellationToken = default)
    {
        Result<AddEntityResponse> result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure)
            return result.ToProblemDetails();

        AddEntityResponse ArticleType = result.Value;

        // The null cast picks the string overload of Created, so the 201 response has no Location
        // header and carries only the new id.
        return TypedResults.Created((string?)null, ArticleType);
    }
}
