/*
 * Deletes a document only while it is still a draft, through DELETE documents/draft/{id}. The
 * handler matches on both Id and IsDraft in one query. As a result, a document that exists but is
 * no longer a draft gets the same not-found result as an Id that does not exist. A matching draft
 * is removed and saved immediately. The endpoint turns a failure into problem details and a
 * success into an empty 200.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Common.Requests;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Documents.Documents.DeleteDraft;

/// <summary>
/// The record adds no members; it takes its Id from DeleteEntityCommand and gives FastEndpoints a
/// distinct type to route to this handler.
/// </summary>
public record DeleteDraftCommand : DeleteEntityCommand
{
}

public class DeleteDraftCommandHandler(GardaRixDbContext _database) : ICommandHandler<DeleteDraftCommand,Result>
{
    public async Task<Result> ExecuteAsync(DeleteDraftCommand command,CancellationToken cancellationToken)
    {
        var document = await _database.Documents.FirstOrDefaultAsync(document => document.Id == command.Id && document.IsDraft, cancellationToken);

        if (document == null) return Result.EntityNotFound<Document>(command.Id.ToString());

        // Remove only marks the tracked entity as deleted; the DELETE statement runs at
        // SaveChangesAsync.
        _database.Documents.Remove(document);

        await _database.SaveChangesAsync(cancellationToken);     

        return Result.Success();
    }


}



public class DeleteDraftEndpoint : Endpoint<DeleteDraftCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Delete("documents/draft/{id:guid}");
        Description(desc => desc
             .WithTags("Documents")
             .WithSummary("Delete Draft Document")
             .WithDescription("Delete a draft document by its unique identifier. If the operation fails, a problem detail is returned; otherwise, a success response is sent."));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(DeleteDraftCommand command, CancellationToken cancellationToken = default)
    {
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure) return result.ToProblemDetails();

        return TypedResults.Ok();
    }

}
