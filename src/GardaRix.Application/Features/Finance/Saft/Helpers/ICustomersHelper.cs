/*
 * Supplies the customer master entries of the SAF-T file for a date range.
 */
using GardaRix.Shared.Features.Finance.Saft.Entities;

namespace GardaRix.Application.Features.Finance.Saft.Helpers;

public interface ICustomersHelper
{
    Task<IEnumerable<SaftCustomer>> GetSaftCustomers(DateTime startDate, DateTime endDate, CancellationToken ct);
}
