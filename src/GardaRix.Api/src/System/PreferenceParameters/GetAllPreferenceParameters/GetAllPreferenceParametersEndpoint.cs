/*
 * Serves an anonymous GET that returns every preference parameter as a 200 response. The endpoint
 * builds an empty query command and runs it through FastEndpoints' command execution, which passes
 * it to the registered handler. The handler reads the whole PreferenceParameters table and turns
 * it into a list. No filtering, paging or ordering is applied.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.System.PreferenceParameters.GetAllPreferenceParameters;

/// <summary>
/// Defines the configuration for the Get All Preference Parameters endpoint.
/// </summary>
public class GetAllPreferenceParametersEndpoint : EndpointWithoutRequest<IEnumerable<PreferenceParameter>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Get("preferenceparameters");
        Description(desc =>
            desc.WithTags("Preference Parameters")
                .WithSummary("Get All Preference Parameters")
                .WithDescription("Get all system preference parameters, including their tokens, values, types, and configuration details.")
        );
    }

    public override async Task HandleAsync(CancellationToken cancellationToken = default)
    {
        var parameters = await new GetAllPreferenceParametersQuery().ExecuteAsync(cancellationToken);
        // Status 200 is sent explicitly, so an empty table yields an empty list rather than an
        // error.
        await SendAsync(parameters, 200, default);
    }
}

/// <summary>
/// This class represents a query for retrieving all preference parameters
/// </summary>
public class GetAllPreferenceParametersQuery : ICommand<IEnumerable<PreferenceParameter>>;

/// <summary>
/// Handler for the GetAllPreferenceParametersQuery
/// </summary>
public class GetAllPreferenceParametersQueryHandler(GardaRixDbContext database) : ICommandHandler<GetAllPreferenceParametersQuery,
    IEnumerable<PreferenceParameter>>
{
    public async Task<IEnumerable<PreferenceParameter>> ExecuteAsync(
        GetAllPreferenceParametersQuery query,
        CancellationToken cancellationToken = default
    )
    {
        // AsNoTracking fits because the rows are only serialized and never modified, so none are
        // attached to the context.
        return await database.PreferenceParameters.AsNoTracking().ToListAsync(cancellationToken);
    }
}
