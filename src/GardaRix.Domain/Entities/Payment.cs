using GardaRix.Domain.Entities.Common;

namespace GardaRix.Domain.Entities;

/// <summary>
/// The part of a receipt that settles one document.
/// </summary>
public class Payment : Entity
{
    /// <summary>The terminal it was created on.</summary>
    public Guid CreatedWhere { get; set; }

    /// <summary>The terminal it was last updated on.</summary>
    public Guid UpdatedWhere { get; set; }

    public Guid DocumentId { get; set; }
    public Document Document { get; set; } = null!;

    public Guid ReceiptId { get; set; }
    public Receipt Receipt { get; set; } = null!;

    public decimal CreditAmount { get; set; }

    public string? Notes { get; set; }
}
