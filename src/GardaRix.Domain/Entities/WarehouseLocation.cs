/*
 * Holds a designated location within a warehouse, flagged deleted through IsDeleted with
 * DeletedAt, while CreatedWhere and UpdatedWhere record the terminal behind each change.
 */
using GardaRix.Domain.Entities.Common;

namespace GardaRix.Domain.Entities;

public class WarehouseLocation : Entity
{
    public Guid WarehouseId { get; set; }
    public Warehouse? Warehouse { get; set; }
    public string Designation { get; set; } = string.Empty;
    public string? Notes { get; set; }
    public bool IsDeleted { get; set; }
    public DateTime? DeletedAt { get; set; }
    public Guid CreatedWhere { get; set; }
    public Guid UpdatedWhere { get; set; }
}
