/*
 * Gathers every SAF-T section behind one interface, using the same signatures as the
 * single-section helpers, so a caller can take one dependency. The company, software and tax
 * sections take no period. Customers, products, sales invoices, movements, working documents and
 * payments take a start and end date.
 */
using GardaRix.Shared.Features.Finance.Saft.Entities;

namespace GardaRix.Application.Features.Finance.Saft.Helpers;

/// <summary>
/// Every section of the audit file through one entry point.
/// </summary>
public interface ISaftEntitiesHelper
{
    Task<SaftCompanyInformations> GetCompanyInformationsAsync(CancellationToken ct);
    Task<SaftSoftwareInformations> GetSoftwareInformationsAsync(CancellationToken ct);
    Task<IEnumerable<SaftTax>> GetTaxesAsync(CancellationToken ct);
    /// <summary>
    /// GetSaftCustomers keeps the name ICustomersHelper uses rather than the Get...Async pattern of
    /// its neighbours.
    /// </summary>
    Task<IEnumerable<SaftCustomer>> GetSaftCustomers(DateTime startDate, DateTime endDate, CancellationToken ct);
    Task<IEnumerable<SaftProduct>> GetProductsAsync(DateTime startDate, DateTime endDate, CancellationToken ct);
    Task<SaftSalesInvoices> GetSalesInvoicesAsync(DateTime startDate, DateTime endDate, CancellationToken ct);
    Task<SaftMovementOfGoods> GetMovementOfGoodsAsync(DateTime startDate, DateTime endDate, CancellationToken ct);
    Task<SaftWorkingDocuments> GetWorkingDocumentsAsync(DateTime startDate, DateTime endDate, CancellationToken ct);
    Task<SaftPayments> GetPaymentsAsync(DateTime startDate, DateTime endDate, CancellationToken ct);
}
