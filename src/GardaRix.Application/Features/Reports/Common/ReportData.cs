using GardaRix.Shared.Features.Company;

namespace GardaRix.Application.Features.Reports.Common;

/// <summary>
/// Base of every report's data: the company printed in the report header and footer.
/// </summary>
public abstract class ReportData
{
    public CompanyInformation Company { get; set; }
}
