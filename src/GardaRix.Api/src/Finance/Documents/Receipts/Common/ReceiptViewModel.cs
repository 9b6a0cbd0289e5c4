/*
 * Flattens a receipt and its customer into a read model for listing screens.
 */
using System.Linq.Expressions;
using GardaRix.Api.Features.Common.Responses;
using GardaRix.Domain.Entities;

namespace GardaRix.Api.Features.Finance.Documents.Receipts.Common;

public sealed record ReceiptViewModel : EntityViewModel
{
    public string RefNo { get; set; }
    public string Status { get; set; }
    public decimal Amount { get; set; }
    public string Customer { get; set; }
    public string CustomerFiscalNumber { get; set; }
}

public static class ReceiptViewModelExtension
{
    /// <summary>
    /// Projects from Payment rather than Receipt, so a receipt appears once for each of its
    /// payments. A receipt with three payments yields three identical rows. The customer is taken
    /// from each payment's document. Because Select runs on an IQueryable, the query provider
    /// builds the joins instead of loading the entities.
    /// </summary>
    public static IQueryable<ReceiptViewModel> ProjectToReceiptViewModel(this IQueryable<Payment> query)
    {
        return query.Select(p => new ReceiptViewModel
        {
            Id = p.Receipt.Id,
            RefNo = p.Receipt.RefNo,
            Status = p.Receipt.Status,
            Amount = p.Receipt.Amount,
            Customer = p.Document.Customer.Name,
            Notes = p.Receipt.Notes,
            CreatedAt = p.Receipt.CreatedAt,
            UpdatedAt = p.Receipt.UpdatedAt,
            UpdatedBy = p.Receipt.UpdatedBy,
            IsDeleted = p.Receipt.IsDeleted,
            CustomerFiscalNumber = p.Document.Customer.FiscalNumber
        });
    }
}
