/*
 * Exposes GET database/backup without authentication. It runs BackupDatabaseCommand and answers
 * 200 OK with no body on success, or ProblemDetails built from the failed Result.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using Microsoft.AspNetCore.Http.HttpResults;
using GardaRix.Domain.Results;

namespace GardaRix.Api.Features.Database.DatabaseBackup;

public class BacupDatabaseEndpoint : EndpointWithoutRequest<Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();

        Get("database/backup");

        Description(desc =>
        {
            desc.WithTags("Database");
            desc.WithSummary("Get a Database Backup");
            desc.WithDescription("Get a Database Backup");
        });
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(CancellationToken ct)
    {

        Result backupResult = await new BackupDatabaseCommand().ExecuteAsync(ct);
        // ToProblemDetails turns the failed Result's error into a problem-details response, so
        // backup errors reach the client as data instead of an unhandled exception.
        if (backupResult.IsFailure)
            return backupResult.ToProblemDetails();

        return TypedResults.Ok();


    }

}
