/*
 * Carries a batch of parent and child article ids with quantities, which the import handler turns
 * into compositions and saves together.
 */
using FastEndpoints;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Articles.Compositions.ImportArticleCompositions;

public record ImportArticleCompositionsCommand : ICommand<Result>
{
    public List<ImportArticleCompositionDto> Compositions { get; set; }
}

public sealed record ImportArticleCompositionDto
{
    public Guid ParentId { get; set; }
    public Guid ChildId { get; set; }
    public decimal Quantity { get; set; }
}
