/*
 * Builds the payments section for a date range by loading the receipts created within it and
 * attaching to each receipt the invoice payments recorded against it. Receipts are loaded in one
 * query ordered by creation time, and then one extra query per receipt fetches its payment rows.
 * Those rows become the receipt's lines. The receipt's net, gross and tax totals and its customer
 * are then overwritten from those lines, so the totals projected in the first query do not
 * survive.
 */
using GardaRix.Application.Features.Finance.Saft.Helpers;
using GardaRix.Persistence.Database;
using GardaRix.Shared.Features.Finance.Saft.Entities;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Infrastructure.Features.Finance.Saft.Helpers;

public class PaymentsHelper(GardaRixDbContext database) : IPaymentsHelper
{
    private readonly GardaRixDbContext _database = database;

    /// <summary>
    /// Both ends of the range are inclusive, so a receipt created exactly at endDate is included.
    /// </summary>
    public async Task<SaftPayments> GetPaymentsAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        // The status date is stored as text and parsed here, and a null one stays null. When no
        // status source is recorded, the id of the last user who updated the receipt stands in for
        // it.
        var receipts = await _database
                        .Receipts
                        .Where(receipt =>
                                receipt.CreatedAt >= startDate && receipt.CreatedAt <= endDate)
                        .OrderBy(receipt => receipt.CreatedAt)
                        .Select(receipt => new SaftPayment
                        {
                            Id = receipt.Id,
                            PaymentRefNo = receipt.RefNo,
                            Atcud = receipt.Atcud,
                            TransactionDate = receipt.CreatedAt,
                            PaymentType = receipt.DocumentType,
                            Status = new SaftDocumentStatus
                            {
                                Status = receipt.Status,
                                StatusDate = receipt.StatusDate == null ? null : DateTime.Parse(receipt.StatusDate),
                                Reason = receipt.StatusReason,
                                SourceID = receipt.StatusSourceId ?? receipt.UpdatedBy.ToString(),
                                SourceBilling = receipt.SourcePayment
                            },
                            PaymentMechanism = receipt.PaymentMethod.Acronym,
                            PaymentAmount = receipt.Amount,
                            PaymentDate = receipt.Date,
                            SourceId = receipt.CreatedBy.ToString(),
                            SystemEntryDate = receipt.SystemEntryDate,
                            TaxPayable = receipt.TaxPayable
                        })
                        .ToListAsync(ct);

        foreach (var receipt in receipts)
        {
            // Example: a 61.5 payment on an invoice with a final total of 123, of which 100 is net
            // and 23 is tax, gives a net of 61.5 × 100 / 123 = 50 and a tax of 61.5 × 23 / 123 =
            // 11.5.
            var lines = await _database
                .Payments.Where(p => p.ReceiptId == receipt.Id)
                .Select(p => new SaftPaymentLine
                {
                    CustomerId = CustomersHelper.GetCustomerId(p.Document.CustomerId, p.Document.Customer.FiscalNumber, p.Document.Customer.Name),
                    InvoiceNumber = p.Document.Number,
                    InvoiceDate = p.Document.Date,
                    // What was paid, split into net and tax in the invoice's proportion (0 on a zero-total invoice).
                    GrossTotal = p.CreditAmount,
                    NetTotal = p.Document.TotalFinal == 0 ? 0 : p.CreditAmount * p.Document.TotalNet / p.Document.TotalFinal,
                    TaxPayable = p.Document.TotalFinal == 0 ? 0 : p.CreditAmount * p.Document.TotalTax / p.Document.TotalFinal,
                    SettlementAmount = p.Document.TotalDiscount
                })
                .ToListAsync(ct);

            // Receipt totals are summed from the lines, i.e. from what was paid on each invoice.
            receipt.NetTotal = lines.Sum(l => l.NetTotal);
            receipt.GrossTotal = lines.Sum(l => l.GrossTotal);
            // This replaces the tax value copied from the receipt row in the first query.
            receipt.TaxPayable = lines.Sum(l => l.TaxPayable);
            // The receipt's customer is taken from its first line.
            receipt.CustomerId = lines.First().CustomerId;
            receipt.Lines = lines;
        }

        return new SaftPayments
        {
            Payments = receipts
        };
    }
}
