/*
 * Adds one article class: the command is turned into a creation DTO and given to the domain
 * factory, which also receives the repository. A factory failure is returned unchanged. On success
 * the new entity is added to the database context and saved, and the response carries its Id.
 */
using FastEndpoints;

using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Articles.Classes.AddArticleClass;

public record AddArticleClassCommand : ICommand<Result<AddEntityResponse>>
{
    public string Designation { get; set; } = null!;
    public string? Acronym { get; set; }
    public bool WorkInStock { get; set; }
    public string? Notes { get; set; }
    /// <summary>
    /// Nullable, but it defaults to false when the request omits it; it goes into the DTO as is.
    /// </summary>
    public bool? IsDeleted { get; set; } = false;

    public CreateArticleClassDto ToDto()
    {
        return new CreateArticleClassDto(Designation, Acronym, WorkInStock, Notes, IsDeleted);
    }
}

public class AddArticleClassCommandHandler : ICommandHandler<AddArticleClassCommand, Result<AddEntityResponse>>
{
    private readonly IArticleClassRepository _repository;
    private readonly GardaRixDbContext _database;

    public AddArticleClassCommandHandler(IArticleClassRepository repository, GardaRixDbContext database)
    {
        _repository = repository;
        _database = database;
    }

    public async Task<Result<AddEntityResponse>> ExecuteAsync(AddArticleClassCommand command, CancellationToken cancellationToken)
    {
        // The factory gets the repository as well as the DTO, so its checks can consult stored
        // data before any entity exists. Nothing is added or saved when it fails.
        Result<ArticleClass> createResult = await ArticleClass.CreateAsync(command.ToDto(), _repository);

        if (createResult.IsFailure) { return Result.Failure<AddEntityResponse>(createResult.Error); }

        ArticleClass NewArticleType = createResult.Value;

        await _database.ArticleClasses.AddAsync(NewArticleType, cancellationToken);
        await _database.SaveChangesAsync();

        // The response object is returned directly, which relies on an implicit conversion from
        // the value to a successful Result.
        return new AddEntityResponse(NewArticleType.Id);
    }
}
