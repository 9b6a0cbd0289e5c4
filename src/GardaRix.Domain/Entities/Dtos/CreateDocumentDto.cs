using GardaRix.Domain.ValueObjects;

namespace GardaRix.Domain.Entities.Dtos;

public record CreateDocumentDto
{
    /// <summary>
    /// The acronym of the document type (FT, FR, FS, NC …); the document takes the series of that type.
    /// </summary>
    public string Type { get; init; } = string.Empty;
    public Guid? CustomerId { get; init; }
    public DocumentCustomer? Customer { get; init; }
    public Guid? PaymentConditionId { get; init; }
    public Guid CurrencyId { get; init; }
    public Guid? ParentId { get; init; }
    public Guid? OrderId { get; init; }
    public ShipAddress? ShipToAddress { get; init; }
    public ShipAddress? ShipFromAddress { get; init; }
    public DateTime? MovementStartTime { get; init; }
    public DateTime? MovementEndTime { get; init; }

    /// <summary>
    /// Discount of the whole document, in percent, applied after each line's own discount.
    /// </summary>
    public decimal Discount { get; init; }
    public decimal ExchangeRate { get; init; }
    public decimal TotalDelivery { get; init; }
    public string? Notes { get; init; }
    public bool IsDraft { get; init; }

    public IReadOnlyList<CreateDocumentDetailDto> Details { get; init; } = [];
    public IReadOnlyList<CreateDocumentPaymentMethodDto> PaymentMethods { get; init; } = [];
}
