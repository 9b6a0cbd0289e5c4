/*
 * Pairs an empty query type with a handler that gets CompanyInformation from the injected
 * ICompanyInformationService. The endpoint therefore never reads the preference parameters itself.
 */
using FastEndpoints;
using GardaRix.Shared.Features.Company;
using GardaRix.Application.Features.Company;

namespace GardaRix.Api.Features.Company.GetCompanyInformation;

public class GetCompanyInformationQuery : ICommand<CompanyInformation>
{
}

public class GetCompanyInformationQueryHandler : ICommandHandler<GetCompanyInformationQuery, CompanyInformation>
{
    private readonly ICompanyInformationService _companyInformationService;

    public GetCompanyInformationQueryHandler(ICompanyInformationService companyInformationService)
    {
        _companyInformationService = companyInformationService;
    }

    public async Task<CompanyInformation> ExecuteAsync(GetCompanyInformationQuery query, CancellationToken cancellationToken = default)
    {
        // The cancellation token is passed on so the service call can stop when the request is
        // cancelled.
        return await _companyInformationService.GetCompanyInformationAsync(cancellationToken);

    }
}
