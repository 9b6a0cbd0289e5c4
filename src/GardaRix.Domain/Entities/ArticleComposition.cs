using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Errors;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;

namespace GardaRix.Domain.Entities;

/// <summary>
/// A child article and its quantity inside a composed (parent) article.
/// </summary>
public class ArticleComposition : Entity
{
    public Guid ParentId { get; set; }
    public Article? Parent { get; set; }
    public Guid ChildId { get; set; }
    public Article? Child { get; set; }
    public decimal Quantity { get; set; }

    /// <summary>
    /// Fails when the parent or the child does not exist, when an article is made its own child,
    /// or when the parent already has this child.
    /// </summary>
    public static async Task<Result<ArticleComposition>> CreateAsync(
        IArticleCompositionRepository repository,
        IArticleRepository articleRepository,
        CreateArticleCompositionDto dto,
        CancellationToken cancellationToken = default)
    {
        if (!await articleRepository.ExistsAsync(dto.ParentId, cancellationToken))
            return Result.Failure<ArticleComposition>(Error.GetEntityNotFoundError(nameof(Article), dto.ParentId.ToString()));

        if (!await articleRepository.ExistsAsync(dto.ChildId, cancellationToken))
            return Result.Failure<ArticleComposition>(Error.GetEntityNotFoundError(nameof(Article), dto.ChildId.ToString()));

        if (dto.ParentId == dto.ChildId)
            return Result.Failure<ArticleComposition>(
                Error.InvalidOperation("An article can't be a child of itself.", $"{nameof(ArticleComposition)}.SelfReference"));

        if (await repository.ExistsAsync(dto.ParentId, dto.ChildId, cancellationToken))
            return Result.Failure<ArticleComposition>(
                Error.Conflict($"Article '{dto.ChildId}' is already a child of article '{dto.ParentId}'.",
                               $"{nameof(ArticleComposition)}.ChildInUse"));

        return new ArticleComposition
        {
            ParentId = dto.ParentId,
            ChildId = dto.ChildId,
            Quantity = dto.Quantity
        };
    }
}
