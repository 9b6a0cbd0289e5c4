/*
 * Builds the working-documents section of a SAF-T export for a date range. One query loads the
 * non-draft documents whose series type is a working document, ordered by creation time, and
 * projects their totals, status, hash and lines. A second pass attaches an order reference to the
 * lines of each document that has a parent. The result pairs the documents with a credit total.
 */
using GardaRix.Application.Features.Finance.Saft.Helpers;
using GardaRix.Persistence.Database;
using GardaRix.Shared.Features.Finance.Saft.Entities;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Infrastructure.Features.Finance.Saft.Helpers;

public class WorkingDocumentsHelper : IWorkingDocumentsHelper
{
    private readonly GardaRixDbContext _database;

    public WorkingDocumentsHelper(GardaRixDbContext database)
    {
        _database = database;
    }

    /// <summary>
    /// Both bounds are inclusive, so a document created exactly at endDate is included.
    /// </summary>
    public async Task<SaftWorkingDocuments> GetWorkingDocumentsAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        var man = await _database.Documents
        .Where(document => document.CreatedAt >= startDate
        && document.CreatedAt <= endDate
        && document.Series.DocumentType.SaftDocumentType == Domain.Enums.SaftDocumentType.WorkingDocument
        && document.IsDraft == false)
            .OrderBy(document => document.CreatedAt)
            .Select(document => new SaftWorkDocument()
            {
                GrossTotal = document.TotalFinal,
                NetTotal = document.TotalNet,
                DocParentId = document.ParentId == null ? null : document.ParentId.Value,
                TaxPayable = document.TotalTax,
                CurrencyCode = document.Currency.Acronym,
                Number = document.Number,
                Status = new SaftDocumentStatus()
                {
                    Status = document.Status,
                    StatusDate = document.StatusDate == null ? null : DateTime.Parse(document.StatusDate),
                    Reason = document.StatusReason,
                    SourceID = document.StatusUser ?? document.CreatedBy.ToString(),
                    SourceBilling = document.SourceBilling
                },
                Hash = document.Hash,
                HashControl = document.HashControl,
                Date = document.Date,
                Type = document.Type,
                ATCUD = document.ATCUD,
                SourceID = document.CreatedBy.ToString(),
                CustomerID = CustomersHelper.GetCustomerId(document.CustomerId, document.Customer.FiscalNumber, document.Customer.Name),
                SystemEntryDate = document.SystemEntryDate,
                ExchangeRate = (decimal?)document.ExchangeRate,
                Lines = document.Details.Select(detail => new SaftDocumentLine()
                {
                    ProductCode = detail.ArticleId.ToString(),
                    ProductDescription = detail.Designation,
                    Quantity = detail.Quantity,
                    // Lines without a unit default to UN.
                    UnitOfMeasure = detail.Unit ?? "UN",
                    UnitPrice = detail.Price - ((detail.TotalDiscount / detail.Quantity)),
                    Description = detail.Designation,
                    Tax = new SaftTax()
                    {
                        Type = detail.Tax.Type,
                        Code = detail.Tax.Code,
                        Percentage = detail.Tax.Percentage,
                        CountryRegion = detail.Tax.CountryRegion,
                        Description = detail.Tax.Description
                    },
                    TaxExemptionReason = detail.VatExemptionReason,
                    TaxExemptionCode = detail.VatExemptionCode,
                    SettlementAmount = detail.TotalDiscount
                }).ToList()
            })
            .ToListAsync(ct);

        // Each document with a parent costs one extra query. FirstAsync throws if the parent id
        // matches no stored document.
        foreach (var order in man.Where(m => m.DocParentId.HasValue))
        {
            var orderReference = await _database.Documents
                .Where(d => d.Id == order.DocParentId)
                .Select(d => new SaftOrderReference { OriginatingON = d.Number, OrderDate = d.Date })
                .FirstAsync(ct);
            // Every line of the document gets the same reference object, holding the parent's
            // number and date.
            order.Lines.ForEach(l => l.OrderReference = orderReference);
        }
        // Only documents whose status is not "A" add to TotalCredit, e.g. net totals 100 (status
        // "N") and 50 (status "A") give 100.
        return new SaftWorkingDocuments()
        {
            Documents = man,
            TotalCredit = man.Where(d => d.Status.Status != "A").Sum(i => i.NetTotal),
        };
    }
}
