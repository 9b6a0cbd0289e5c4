/*
 * Builds the SAF-T sales-invoice section for a date range. One query loads non-draft documents
 * whose series type is a sales invoice, with their lines and tax data, and projects them into
 * SaftInvoice objects. Credit notes not in status "A" then get a parent reference on every line,
 * and their net totals are summed as the debit. Each document then gets its payment mechanisms.
 * The credit is the sum of the net totals of the remaining documents not in status "A".
 */
using GardaRix.Application.Features.Finance.Saft.Helpers;
using GardaRix.Domain.Enums;
using GardaRix.Persistence.Database;
using GardaRix.Shared.Features.Finance.Saft.Entities;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Infrastructure.Features.Finance.Saft.Helpers
{
    public class SalesInvoicesHelper : ISalesInvoicesHelper
    {
        /// <summary>
        /// One context serves every query here, so each query is awaited before the next one
        /// starts.
        /// </summary>
        private readonly GardaRixDbContext _database;

        public SalesInvoicesHelper(GardaRixDbContext database)
        {
            _database = database;
        }

        /// <summary>
        /// Both bounds are inclusive and are compared against CreatedAt, not the document Date. The
        /// results come back ordered by creation time.
        /// </summary>
        public async Task<SaftSalesInvoices> GetSalesInvoicesAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
        {
            // Each line's UnitPrice spreads the line discount over its quantity: Price 10,
            // TotalDiscount 4 and Quantity 2 give 10 - 4/2 = 8. A missing unit becomes "UN".
            // StatusDate is stored as a string and parsed here, and a null stays null. The status
            // SourceID uses StatusUser and falls back to the creator id. CustomerID comes from
            // CustomersHelper using the customer id, fiscal number and name.
            List<SaftInvoice> salesInvoices = await _database.Documents
                .Where(document => document.CreatedAt >= startDate && document.CreatedAt <= endDate
                                    && document.Series.DocumentType.SaftDocumentType == SaftDocumentType.SAFT_SALES_INVOICE
                                    && document.IsDraft == false)
                .OrderBy(document => document.CreatedAt)
                .Select(document => new SaftInvoice
                {
                    GrossTotal = document.TotalFinal,
                    NetTotal = document.TotalNet,
                    TaxPayable = document.TotalTax,
                    DocId = document.Id,
                    DocParentId = document.ParentId,
                    DocType = document.Type,

                    SettlementAmount = document.TotalDiscount,
                    CurrencyCode = document.Currency.Acronym,
                    TotalDelivery = document.TotalDelivery,
                    TotalChange = document.TotalChange,
                    Number = document.Number,
                    Status = new()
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
                    SpecialRegimes = new(){
                        SelfBillingIndicator = document.SelfBillingIndicator.ToString(),
                        CashVATSchemeIndicator = document.CashVatSchemeIndicator.ToString(),
                        ThirdPartiesBillingIndicator = document.ThirdPartiesBillingIndicator.ToString()
                    },
                    SourceID = document.CreatedBy.ToString(),
                    EACCode = document.EACCode,
                    ATCUD = document.ATCUD,
                    CustomerID = CustomersHelper.GetCustomerId(document.CustomerId, document.Customer.FiscalNumber, document.Customer.Name),
                    SystemEntryDate = document.SystemEntryDate,
                    ExchangeRate = (decimal?)document.ExchangeRate,
                    Lines = document.Details
                        .Select(detail => new SaftDocumentLine()
                        {
                            ProductCode = detail.ArticleId.ToString(),
                            ProductDescription = detail.Designation,
                            Quantity = detail.Quantity,
                            UnitOfMeasure = detail.Unit ?? "UN",
                            UnitPrice = detail.Price - (detail.TotalDiscount / detail.Quantity),
                            Description = detail.Designation,
                            Tax = new()
                            {
                                Type = detail.Tax.Type,
                                Code = detail.Tax.Code,
                                Percentage = detail.Tax.Percentage,
                                CountryRegion = detail.Tax.CountryRegion,
                                Description = detail.Tax.Description
                            },
                            TaxExemptionReason = detail.VatExemptionReason,
                            TaxExemptionCode = detail.VatExemptionCode,
                            SettlementAmount = detail.TotalDiscount,

                        }).ToList()
                })
                .ToListAsync(ct);

            // Credit-note references and the debit total are computed on the already-loaded list,
            // which this call modifies in place.
            decimal totalDebit = await ProcessCreditNotesAsync(salesInvoices, ct);
            await ProcessPaymentMethodsAsync(salesInvoices, ct);

            // For example, two invoices with net totals 100 and 50 plus one credit note of 30 give
            // TotalCredit 150 and TotalDebit 30. Documents in status "A" count toward neither
            // total.
            return new SaftSalesInvoices()
            {
                Invoices = salesInvoices,
                TotalDebit = totalDebit,
                TotalCredit = salesInvoices
                    .Where(i => i.DocType != "NC" && i.Status.Status != "A")
                    .Sum(i => i.NetTotal),
            };
        }

        /// <summary>
        /// This runs one query per invoice. An invoice with no payment rows gets an empty list, and
        /// any earlier PaymentMechanisms value is replaced.
        /// </summary>
        private async Task ProcessPaymentMethodsAsync(List<SaftInvoice> salesInvoices, CancellationToken ct)
        {
            foreach (SaftInvoice invoice in salesInvoices)
            {
                List<SaftPaymentMechanism> paymentMechanisms = await _database.DocumentPaymentMethods
                    .Where(dpm => dpm.DocumentId == invoice.DocId)
                    .Select(dpm => new SaftPaymentMechanism
                    {
                        Code = dpm.PaymentMethod.Acronym,
                        Amount = dpm.Amount,
                        Date = dpm.CreatedAt,
                    })
                    .ToListAsync(ct);

                invoice.PaymentMechanisms = paymentMechanisms;
            }
        }

        private async Task<decimal> ProcessCreditNotesAsync(List<SaftInvoice> salesInvoices, CancellationToken ct)
        {
            decimal totalDebit = 0;
            // This is a deferred filter over the in-memory list, so it is evaluated as the foreach
            // enumerates it.
            var creditNotes = salesInvoices
                .Where(i => i.DocType == "NC" && i.Status.Status != "A");

            foreach (var saleInvoice in creditNotes)
            {
                // Each selected credit note must carry a parent id, because Value throws
                // InvalidOperationException on null.
                Guid parentId = saleInvoice.DocParentId!.Value;

                // FirstAsync throws if the parent document is not found. The reference holds the
                // parent's number and the parent's status reason.
                var reference = await _database.Documents
                    .Where(d => d.Id == parentId)
                    .Select(d => new SaftDocumentLineReference
                    {
                        Reference = d.Number,
                        Reason = d.StatusReason
                    })
                    .FirstAsync(ct);

                // Every line of the credit note receives the same reference instance.
                saleInvoice.Lines.ForEach(l => l.Reference = reference);
                // Only the net total counts toward the debit, not the gross or tax amounts.
                totalDebit += saleInvoice.NetTotal;
            }

            return totalDebit;
        }
    }
}
