using GardaRix.Domain.Entities.Common;

namespace GardaRix.Domain.Entities;

/// <summary>
/// An amount of a document paid with a payment method when it was issued.
/// </summary>
public class DocumentPaymentMethod : Entity
{
    /// <summary>The terminal it was created on.</summary>
    public Guid CreatedWhere { get; set; }

    /// <summary>The terminal it was last updated on.</summary>
    public Guid UpdatedWhere { get; set; }

    public Guid DocumentId { get; set; }
    public Document Document { get; set; } = null!;
    public Guid PaymentMethodId { get; set; }
    public PaymentMethod PaymentMethod { get; set; } = null!;
    public decimal Amount { get; set; }
}
