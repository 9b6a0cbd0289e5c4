/*
 * Adds a batch of child articles to one parent article. Each entry in the command is turned into
 * an ArticleComposition by ArticleComposition.CreateAsync, which receives both repositories, and
 * is then staged on the DbContext. One SaveChangesAsync writes all staged entries together.
 */
using FastEndpoints;
using FluentValidation;
using GardaRix.Api.Features.Articles.Articles.Common;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.AspNetCore.Mvc;

namespace GardaRix.Api.Features.Articles.Compositions.AddArticleChildren;

public record AddArticleChildrenCommand : ICommand<Result<AddEntityResponse>>
{
    [FromRoute]
    public Guid Id { get; set; }

    public List<ArticleChild> Children { get; set; } = null!;
}

public class AddArticleChildrenCommandHandler : ICommandHandler<AddArticleChildrenCommand, Result<AddEntityResponse>>
{
    private readonly IArticleRepository _articleRepository;
    private readonly IArticleCompositionRepository _articleCompositionRepository;
    private readonly GardaRixDbContext _database;

    public AddArticleChildrenCommandHandler(IArticleRepository articleRepository,
        IArticleCompositionRepository articleChildRepository, GardaRixDbContext database)
    {
        _articleRepository = articleRepository;
        _articleCompositionRepository = articleChildRepository;
        _database = database;
    }

    public async Task<Result<AddEntityResponse>> ExecuteAsync(AddArticleChildrenCommand command,
        CancellationToken cancellationToken)
    {
        foreach (var child in command.Children)
        {
            // command.Id from the route is the parent for every entry, and each child supplies its
            // own ArticleId and Quantity.
            var result =
                await ArticleComposition.CreateAsync(_articleCompositionRepository, _articleRepository,
                    new CreateArticleCompositionDto(command.Id, child.ArticleId, child.Quantity));

            // The first failed entry returns at once, before SaveChangesAsync, so entries staged
            // earlier in the loop are not written by this handler.
            if (result.IsFailure)
            {
                return Result.Failure<AddEntityResponse>(result.Error);
            }

            await _database.ArticleCompositions.AddAsync(result.Value, cancellationToken);
        }

        // An empty Children list skips the loop and still reaches this save.
        await _database.SaveChangesAsync();

        // Success carries Guid.Empty, not the identifier of a created composition.
        return new AddEntityResponse(Guid.Empty);
    }
}
