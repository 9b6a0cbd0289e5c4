/*
 * Exposes bulk import of permission items over HTTP POST. The endpoint sends the bound command to
 * its handler through the command bus. A failed Result is mapped to problem details, and success
 * returns an empty 200.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;

namespace GardaRix.Api.Features.System.Users.Permissions.Items.ImportPermissionProfiles;

public class ImportPermissionItemsEndpoint : Endpoint<ImportPermissionItemsCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Post("users/permission-items/import");
        Description(desc => desc.WithTags("Permission Items")
            .WithSummary("Import Permission Items")
            .WithDescription("Add a list of permission items in bulk. Each permission item includes its token and associated permission group. The provided data is validated and saved to the system."));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(ImportPermissionItemsCommand command, CancellationToken cancellationToken = default)
    {
        var response = await command.ExecuteAsync(cancellationToken);
        // A failed Result is mapped through the shared problem-details extension.
        return response.IsFailure ? response.ToProblemDetails() : TypedResults.Ok();
    }
}
