/*
 * Exposes the import command as an anonymous POST. FastEndpoints runs the matching validator on
 * the bound body before ExecuteAsync. The command then goes to its handler, and a failed Result
 * becomes problem details while success returns a 200 with no body.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Domain.Results;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.CommissionGroups.ImportCommissionGroups;

public class ImportCommissionGroupsEndpoint : Endpoint<ImportCommissionGroupsCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("commission-groups/import");
        Description(desc => desc
             .WithTags("Commission Groups")
             .WithSummary("Import Commission Groups")
             .WithDescription("Add a list of commission groups to the system. Each commission group includes its designation, code, order, and commission percentage. The provided data is validated and saved to the system."));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportCommissionGroupsCommand command, CancellationToken cancellationToken = default)
    {
        Result result = await command.ExecuteAsync(cancellationToken);

        // A failure here means no rows were saved, since the handler returns before adding
        // anything.
        if (result.IsFailure) return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
