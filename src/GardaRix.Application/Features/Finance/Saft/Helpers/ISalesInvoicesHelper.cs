/*
 * Supplies the sales invoices section of the SAF-T file for a date range.
 */
using GardaRix.Shared.Features.Finance.Saft.Entities;

namespace GardaRix.Application.Features.Finance.Saft.Helpers;

public interface ISalesInvoicesHelper
{
    Task<SaftSalesInvoices> GetSalesInvoicesAsync(DateTime startDate, DateTime endDate, CancellationToken ct);
}
