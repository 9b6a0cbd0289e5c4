/*
 * Serves GET company/info without authentication, returning the CompanyInformation built by
 * GetCompanyInformationQuery, whose handler delegates to ICompanyInformationService.
 */
using FastEndpoints;
using GardaRix.Shared.Features.Company;

namespace GardaRix.Api.Features.Company.GetCompanyInformation;

public class GetCompanyInformationEndpoint : EndpointWithoutRequest<CompanyInformation>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("company/info");

        Description(desc =>
        {
            desc.WithTags("Company");
            desc.WithSummary("Get Company Information");
            desc.WithDescription("Get all company information from Preference Parameters");
        });
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        // No request data is needed: the dispatched handler gathers the information and this
        // endpoint only sends it back.
        CompanyInformation query = await new GetCompanyInformationQuery()
            .ExecuteAsync(cancellationToken);

        await SendAsync(query);
    }

}
