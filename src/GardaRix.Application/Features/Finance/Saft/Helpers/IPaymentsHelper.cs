/*
 * Supplies the payments section of the SAF-T file for a date range.
 */
using GardaRix.Shared.Features.Finance.Saft.Entities;

namespace GardaRix.Application.Features.Finance.Saft.Helpers;

public interface IPaymentsHelper
{
    Task<SaftPayments> GetPaymentsAsync(DateTime startDate, DateTime endDate, CancellationToken ct);
}
