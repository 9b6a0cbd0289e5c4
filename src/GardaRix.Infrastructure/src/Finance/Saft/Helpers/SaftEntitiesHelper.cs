/*
 * Gathers every section of the export behind one interface by forwarding each call to the helper
 * injected for that section. It keeps no state of its own besides those helpers, and it adds no
 * caching, checks or ordering between calls. The caller therefore decides which sections to fetch
 * and in what order. Company, software and tax data take no date range. The other sections receive
 * the caller's start and end dates unchanged.
 */
using GardaRix.Application.Features.Finance.Saft.Helpers;
using GardaRix.Shared.Features.Finance.Saft.Entities;

namespace GardaRix.Infrastructure.Features.Finance.Saft.Helpers;

public class SaftEntitiesHelper(
    ISoftwareInformationsHelper softwareInformationsHelper,
    ICompanyInformationsHelper companyInformationsHelper,
    IWorkingDocumentsHelper workingDocumentsHelper,
    IProductsHelper productsHelper,
    ITaxesHelper taxesHelper,
    ICustomersHelper customersHelper,
    ISalesInvoicesHelper salesInvoicesHelper,
    IPaymentsHelper paymentsHelper,
    IMovementOfGoodsHelper movementOfGoodsHelper) : ISaftEntitiesHelper
{
    private readonly ICompanyInformationsHelper _companyInformationsHelper = companyInformationsHelper;

    private readonly IWorkingDocumentsHelper _workingDocumentsHelper = workingDocumentsHelper;

    private readonly IMovementOfGoodsHelper _movementOfGoodsHelper = movementOfGoodsHelper;

    private readonly IProductsHelper _productsHelper = productsHelper;

    private readonly ITaxesHelper _taxesHelper = taxesHelper;

    private readonly ICustomersHelper _customersHelper = customersHelper;

    private readonly ISalesInvoicesHelper _salesInvoicesHelper = salesInvoicesHelper;

    private readonly IPaymentsHelper _paymentsHelper = paymentsHelper;

    private readonly ISoftwareInformationsHelper _softwareInformationsHelper = softwareInformationsHelper;

    public async Task<SaftCompanyInformations> GetCompanyInformationsAsync(CancellationToken ct)
    {
        return await _companyInformationsHelper.GetCompanyInformationsAsync(ct);
    }

    public async Task<SaftMovementOfGoods> GetMovementOfGoodsAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        return await _movementOfGoodsHelper.GetMovementOfGoodsAsync(startDate, endDate, ct);
    }

    public async Task<SaftPayments> GetPaymentsAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        return await _paymentsHelper.GetPaymentsAsync(startDate, endDate, ct);
    }

    /// <summary>
    /// The helper's task is returned without awaiting it, so an exception thrown synchronously by
    /// the helper surfaces at this call instead of when the task is awaited.
    /// </summary>
    public Task<IEnumerable<SaftProduct>> GetProductsAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        return _productsHelper.GetProductsAsync(startDate, endDate, ct);
    }

    /// <summary>
    /// Customers are requested for the same start and end dates as the other period-bound sections.
    /// The customer ids in payment lines come from CustomersHelper.GetCustomerId.
    /// </summary>
    public async Task<IEnumerable<SaftCustomer>> GetSaftCustomers(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        return await _customersHelper.GetSaftCustomers(startDate, endDate, ct);
    }

    public async Task<SaftSalesInvoices> GetSalesInvoicesAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        return await _salesInvoicesHelper.GetSalesInvoicesAsync(startDate, endDate, ct);
    }

    public async Task<SaftSoftwareInformations> GetSoftwareInformationsAsync(CancellationToken ct)
    {
        return await _softwareInformationsHelper.GetSoftwareInformationsAsync(ct);
    }

    /// <summary>
    /// Taxes take no period, so every export gets the same list whatever its date range.
    /// </summary>
    public async Task<IEnumerable<SaftTax>> GetTaxesAsync(CancellationToken ct)
    {
        return await _taxesHelper.GetTaxesAsync(ct);
    }

    public async Task<SaftWorkingDocuments> GetWorkingDocumentsAsync(DateTime startDate, DateTime endDate, CancellationToken ct)
    {
        return await _workingDocumentsHelper.GetWorkingDocumentsAsync(startDate, endDate, ct);
    }
}
