/*
 * Handles a request to cancel a stored document: it sets the status to "A", records the time and
 * the reason, and saves the change. The endpoint sends the command through FastEndpoints, which
 * calls the handler. The handler loads the document and its Details. If the status is already "A",
 * it succeeds without changing anything. When the document type moves stock, the handler asks the
 * stock processor for cancellation movements and adds them to the same context. Everything is
 * written in one SaveChangesAsync call, so a stock-processor failure returns before any change is
 * stored.
 */
using FastEndpoints;
using GardaRix.Api.Features.Common.Extensions;
using GardaRix.Api.Features.Finance.Documents.Documents.Services;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using GardaRix.Shared.Extensions;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using ProblemDetails = FastEndpoints.ProblemDetails;

namespace GardaRix.Api.Features.Finance.Documents.Documents.CancelDocument;

public class CancelDocumentCommand : ICommand<Result>
{
    /// <summary>
    /// Id comes from the {id:guid} route segment. Reason is bound from the request and may be null;
    /// it is stored as given.
    /// </summary>
    [FromRoute]
    public Guid Id { get; set; }
    public string? Reason { get; set; }
}

public class CancelDocumentCommandHandler(GardaRixDbContext _database, IDocumentStockProcessor _stockProcessor) :ICommandHandler<CancelDocumentCommand, Result>
{
    public async Task<Result> ExecuteAsync(CancelDocumentCommand command,CancellationToken cancellationToken=default)
    {

        // Details are loaded with the document, which is then passed to the stock processor.
        var document = await _database.Documents
            .Include(d=>d.Details)
            .FirstOrDefaultAsync(x => x.Id == command.Id,cancellationToken);

        if (document == null) return Result.EntityNotFound<Document>(command.Id.ToString());

        // A repeated cancel therefore succeeds without generating stock movements a second time.
        if (document.Status == "A") return Result.Success();

        document.Status = "A";
        // The date is local time (DateTime.Now), not UTC, stored in the string form that
        // ToISO8601DateTime produces.
        document.StatusDate = DateTime.Now.ToISO8601DateTime();
        document.StatusReason = command.Reason;

        if (document.TypeAnalyzer.MoveStock())
        {
            var stockMovements = await _stockProcessor.ProcessCancellationAsync(document);
            if (stockMovements.IsFailure) 
                return Result.Failure(stockMovements.Error);

            // The movements are only tracked here; they are inserted by the same save that stores
            // the status change.
            await _database.StockMovements.AddRangeAsync(stockMovements.Value, cancellationToken);
        }
       
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}


public class CancelDocumentEndpoint : Endpoint<CancelDocumentCommand, Results<Ok, ProblemDetails>>
{
    public override void Configure()
    {
        AllowAnonymous();
        Put("documents/{id:guid}/cancel");
        Description(desc => desc
            .WithTags("Documents")
            .WithSummary("Cancel Document")
            .WithDescription("Cancel a document by its unique identifier, providing a reason for the cancellation. If the operation fails, a problem detail is returned; otherwise, a success response is sent."));
    }

    public override async Task<Results<Ok, ProblemDetails>> ExecuteAsync(CancelDocumentCommand command, CancellationToken cancellationToken = default)
    {
        // FastEndpoints' ExecuteAsync extension hands the command to its registered handler,
        // CancelDocumentCommandHandler.
        var result = await command.ExecuteAsync(cancellationToken);

        if (result.IsFailure) 
            return result.ToProblemDetails();

        return TypedResults.Ok();
    }
}
