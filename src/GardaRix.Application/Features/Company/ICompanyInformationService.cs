/*
 * Loads the CompanyInformation that the PDF generators and report data carry.
 */
using GardaRix.Shared.Features.Company;

namespace GardaRix.Application.Features.Company;

public interface ICompanyInformationService
{
    Task<CompanyInformation> GetCompanyInformationAsync(CancellationToken ct = default);
}
