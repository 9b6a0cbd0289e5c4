using FastEndpoints;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities.Dtos;
using GardaRix.Domain.Results;
using GardaRix.Domain.ValueObjects;

namespace GardaRix.Api.Features.Finance.Documents.Documents.AddDocument;

public record AddDocumentCommand : ICommand<Result<AddEntityResponse>>
{
    /// <summary>
    /// The acronym of the document type (FT, FR, FS, NC …).
    /// </summary>
    public string Type { get; set; } = string.Empty;
    public Guid? CustomerId { get; set; }

    /// <summary>
    /// The customer's data, when the customer is not a registered one (no CustomerId).
    /// </summary>
    public DocumentCustomer? Customer { get; set; }
    public Guid? PaymentConditionId { get; set; }
    public Guid CurrencyId { get; set; }
    public Guid? OrderId { get; set; }

    /// <summary>
    /// The document this one comes from (the invoice of a credit note).
    /// </summary>
    public Guid? ParentId { get; set; }
    public ShipAddress? ShipToAddress { get; set; }
    public ShipAddress? ShipFromAddress { get; set; }
    public DateTime? MovementStartTime { get; set; }
    public DateTime? MovementEndTime { get; set; }

    /// <summary>
    /// Discount of the whole document, in percent.
    /// </summary>
    public decimal Discount { get; set; }
    public List<DocumentDetail> Details { get; set; } = [];
    public List<DocumentPaymentMethod> PaymentMethods { get; set; } = [];
    public decimal ExchangeRate { get; set; } = 1;
    public decimal TotalDelivery { get; set; }
    public string? Notes { get; set; }
    public bool IsDraft { get; set; }

    public CreateDocumentDto ToDto() => new()
    {
        Type = Type,
        CustomerId = CustomerId,
        Customer = Customer,
        PaymentConditionId = PaymentConditionId,
        CurrencyId = CurrencyId,
        OrderId = OrderId,
        ParentId = ParentId,
        ShipToAddress = ShipToAddress,
        ShipFromAddress = ShipFromAddress,
        MovementStartTime = MovementStartTime,
        MovementEndTime = MovementEndTime,
        Discount = Discount,
        ExchangeRate = ExchangeRate,
        TotalDelivery = TotalDelivery,
        Notes = Notes,
        IsDraft = IsDraft,
        Details = Details
            .Select(x => new CreateDocumentDetailDto(x.ArticleId, x.Quantity, x.VatRateId, x.VatExemptionId, x.UnitPrice, x.Discount, x.PriceType, x.Notes))
            .ToList(),
        PaymentMethods = PaymentMethods
            .Select(x => new CreateDocumentPaymentMethodDto(x.PaymentMethodId, x.Amount))
            .ToList()
    };
}
