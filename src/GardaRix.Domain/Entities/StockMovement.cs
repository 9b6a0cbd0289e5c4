using GardaRix.Domain.Entities.Common;

namespace GardaRix.Domain.Entities;

/// <summary>
/// An entry (positive quantity) or exit (negative quantity) of an article's stock.
/// </summary>
public class StockMovement : Entity
{
    /// <summary>The supplier of an entry or the customer of an exit.</summary>
    public Guid? CustomerId { get; set; }
    public Customer? Customer { get; set; }
    public Guid ArticleId { get; set; }
    public Article Article { get; set; } = null!;
    public string? SerialNumber { get; set; }
    public Guid? WarehouseLocationId { get; set; }
    public WarehouseLocation? WarehouseLocation { get; set; }
    public string? DocumentNumber { get; set; }
    public decimal Quantity { get; set; }
    public decimal Price { get; set; }
    public DateTime Date { get; set; }
    /// <summary>The document line that made the movement.</summary>
    public Guid? DetailId { get; set; }
    /// <summary>The supplier's document (file content).</summary>
    public byte[]? ExternalDocument { get; set; }
    public string? Notes { get; set; }
    public bool IsDeleted { get; set; }
    public Guid CreatedWhere { get; set; }
    public Guid UpdatedWhere { get; set; }
}
