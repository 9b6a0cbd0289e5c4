/*
 * Input for a composition: parent and child ids with a decimal quantity.
 */
namespace GardaRix.Domain.Entities.Dtos;

public record CreateArticleCompositionDto(Guid ParentId, Guid ChildId, decimal Quantity);
