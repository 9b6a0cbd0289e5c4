/*
 * Supplies the company header section of the SAF-T audit file.
 */
using GardaRix.Shared.Features.Finance.Saft.Entities;

namespace GardaRix.Application.Features.Finance.Saft.Helpers;

public interface ICompanyInformationsHelper
{
    Task<SaftCompanyInformations> GetCompanyInformationsAsync(CancellationToken ct);
}
