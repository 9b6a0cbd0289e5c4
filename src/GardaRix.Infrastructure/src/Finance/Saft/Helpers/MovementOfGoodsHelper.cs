/*
 * Loads non-draft movement-of-goods documents created within a date range and turns them into
 * SAF-T movement records, ordered by creation time. Each record carries its status, customer,
 * ship-to and ship-from addresses, and lines with tax data. A second pass looks up each parent
 * document and attaches its number and date to the record's lines as an order reference. Both
 * queries run one after the other on the same injected database context.
 */
using GardaRix.Application.Features.Finance.Saft.Helpers;
using GardaRix.Persistence.Database;
using GardaRix.Shared.Features.Finance.Saft.Entities;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Infrastructure.Features.Finance.Saft.Helpers;

public class MovementOfGoodsHelper : IMovementOfGoodsHelper
{
    private readonly GardaRixDbContext _database;

    public MovementOfGoodsHelper(GardaRixDbContext database)
    {
        _database = database;
    }

    /// <summary>
    /// Both date bounds are inclusive and compare against CreatedAt, not the document Date. If
    /// endDate has a time of 00:00, documents created later that same day are left out.
    /// </summary>
    public async Task<SaftMovementOfGoods> GetMovementOfGoodsAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        // The status date is stored as text and parsed with DateTime.Parse. The status SourceID
        // falls back to the creator's id when no status user is set. A missing unit becomes "UN".
        // UnitPrice is the price net of the per-unit share of the line discount: for example,
        // Price 10, TotalDiscount 4 and Quantity 2 give 10 - 4/2 = 8. The full discount is still
        // reported as SettlementAmount.
        List<SaftMovementOfGood> movementsOfGoods = 
            await _database.Documents
                .Where(document => 
                    document.CreatedAt >= startDate && 
                    document.CreatedAt <= endDate &&
                    document.Series.DocumentType.SaftDocumentType == Domain.Enums.Saft.SaftDocumentTypeEnum.MovementOfGoods
                    && document.IsDraft == false)
                .OrderBy(document => document.CreatedAt)
                .Select(document => new SaftMovementOfGood()
                {
                    GrossTotal = document.TotalFinal,
                    NetTotal = document.TotalNet,
                    InvoiceId = document.ParentId,
                    TaxPayable = document.TotalTax,
                    CurrencyCode = document.Currency.Acronym,
                    Number = document.Number,
                    Status = new SaftDocumentStatus()
                    {
                        Status = document.Status,
                        StatusDate = document.StatusDate == null ? null : DateTime.Parse(document.StatusDate),
                        Reason = document.StatusReason,
                        SourceID = document.StatusUser ?? document.CreatedBy.ToString(),
                        SourceBilling = document.SourceBilling,
                    },
                    Hash = document.Hash,
                    ATCUD = document.ATCUD,
                    HashControl = document.HashControl,
                    Date = document.Date,
                    Type = document.Type,
                    SourceID = document.CreatedBy.ToString(),
                    CustomerID = CustomersHelper.GetCustomerId(document.CustomerId, document.Customer.FiscalNumber, document.Customer.Name),
                    SystemEntryDate = document.SystemEntryDate,
                    ShipTo = new SaftShipAddress()
                    {
                        DeliveryID = document.ShipToAddress.DeliveryID,
                        DeliveryDate = document.ShipToAddress.DeliveryDate,
                        WarehouseID = document.ShipToAddress.WarehouseID,
                        LocationID = document.ShipToAddress.LocationID,
                        AddressDetail = document.ShipToAddress.AddressDetail,
                        City = document.ShipToAddress.City,
                        PostalCode = document.ShipToAddress.PostalCode,
                        Country = document.ShipToAddress.Country,
                        Region = document.ShipToAddress.Region,
                    },
                    ShipFrom = new SaftShipAddress()
                    {
                        DeliveryID = document.ShipFromAddress.DeliveryID,
                        DeliveryDate = document.ShipFromAddress.DeliveryDate,
                        WarehouseID = document.ShipFromAddress.WarehouseID,
                        LocationID = document.ShipFromAddress.LocationID,
                        AddressDetail = document.ShipFromAddress.AddressDetail,
                        City = document.ShipFromAddress.City,
                        PostalCode = document.ShipFromAddress.PostalCode,
                        Country = document.ShipFromAddress.Country,
                        Region = document.ShipFromAddress.Region
                    },
                    MovementEndTime = document.MovementEndTime,
                    MovementStartTime = document.MovementStartTime,
                    Lines = document.Details
                        .Select(detail => new SaftDocumentLine()
                        {
                            ProductCode = detail.ArticleId.ToString(),
                            ProductDescription = detail.Designation,
                            Quantity = detail.Quantity,
                            UnitOfMeasure = detail.Unit ?? "UN",
                            UnitPrice = (detail.Price - detail.TotalDiscount / detail.Quantity),
                            Description = detail.Designation,
                            Tax = new SaftTax()
                            {
                                Type = detail.Tax.Type,
                                Code = detail.Tax.Code,
                                Percentage = detail.Tax.Percentage,
                                CountryRegion = detail.Tax.CountryRegion,
                                Description = detail.Tax.Description,
                            },
                            TaxExemptionReason = detail.VatExemptionReason,
                            TaxExemptionCode = detail.VatExemptionCode,
                            SettlementAmount = detail.TotalDiscount
                        })
                        .ToList(),
                    ExchangeRate = (decimal?)document.ExchangeRate
                }).ToListAsync(ct);

        // Only records whose InvoiceId (the document's ParentId) has a value are enriched. Each
        // one costs a separate query. FirstAsync throws if no document with that id exists, and
        // this aborts the whole export.
        foreach (SaftMovementOfGood movementOfGood in movementsOfGoods.Where(m => m.InvoiceId.HasValue))
        {
            Guid? parentId = movementOfGood.InvoiceId;

            SaftOrderReference orderReference = await _database.Documents
                .Where(d => d.Id == parentId)
                .Select(d => new SaftOrderReference
                {
                    OriginatingON = d.Number,
                    OrderDate = d.Date
                })
                .FirstAsync(ct);

            // Every line of the movement gets the same SaftOrderReference instance, so changing it
            // later through one line changes it for all of them. Records without a parent leave
            // OrderReference untouched.
            movementOfGood.Lines.ForEach(l => l.OrderReference = orderReference);
        }

        // An empty date range, or one with no matching documents, returns a wrapper with an empty
        // Movements list rather than null.
        return new SaftMovementOfGoods()
        {
            Movements = movementsOfGoods
        };
    }
}
