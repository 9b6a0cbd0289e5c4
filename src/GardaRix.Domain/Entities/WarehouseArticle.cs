using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Enums;

namespace GardaRix.Domain.Entities;

/// <summary>
/// Stock of an article at a warehouse location: a quantity, or one unit with its serial number
/// (a unique article).
/// </summary>
public class WarehouseArticle : Entity
{
    public Guid ArticleId { get; set; }
    public Article Article { get; set; } = null!;
    public Guid WarehouseLocationId { get; set; }
    public WarehouseLocation WarehouseLocation { get; set; } = null!;
    public string? SerialNumber { get; set; }
    public decimal Quantity { get; set; }
    public ArticleSerialNumberStatus Status { get; set; }
    public string? Notes { get; set; }
    public bool IsDeleted { get; set; }
    public Guid CreatedWhere { get; set; }
    public Guid UpdatedWhere { get; set; }
}
