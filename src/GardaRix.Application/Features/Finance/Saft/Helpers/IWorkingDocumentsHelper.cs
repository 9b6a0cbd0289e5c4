/*
 * Supplies the working documents section of the SAF-T file for a date range.
 */
using GardaRix.Shared.Features.Finance.Saft.Entities;

namespace GardaRix.Application.Features.Finance.Saft.Helpers;

public interface IWorkingDocumentsHelper
{
    Task<SaftWorkingDocuments> GetWorkingDocumentsAsync(DateTime startDate, DateTime endDate, CancellationToken ct);
}
