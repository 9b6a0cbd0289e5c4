using GardaRix.Domain.Entities.Common;

namespace GardaRix.Domain.Entities;

/// <summary>
/// A unique article (with a serial number) that is part of another unique article.
/// </summary>
public class UniqueArticleComposition : Entity
{
    public Guid ParentId { get; set; }
    public WarehouseArticle? Parent { get; set; }
    public Guid ChildId { get; set; }
    public WarehouseArticle? Child { get; set; }
}
