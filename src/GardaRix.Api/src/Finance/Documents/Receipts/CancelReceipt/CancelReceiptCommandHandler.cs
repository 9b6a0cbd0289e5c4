/*
 * Cancels a receipt and undoes the paid state of every document it settled. The receipt is loaded
 * together with its payments and each payment's document, because the loop reads payment.Document.
 * Status, status date and reason are set on the receipt. Every linked document then has Paid reset
 * to false and PaymentDate cleared. All changes are written in one SaveChangesAsync call.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using GardaRix.Shared.Extensions;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Documents.Receipts.CancelReceipt;

public class CancelReceiptCommandHandler : ICommandHandler<CancelReceiptCommand, Result>
{
    private readonly GardaRixDbContext _database;

    public CancelReceiptCommandHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async Task<Result> ExecuteAsync(CancelReceiptCommand command, CancellationToken cancellationToken = default)
    {
        // Without Include and ThenInclude, Payments and Document would not be loaded here, and the
        // loop below could not reach the documents.
        var receipt = await _database.Receipts.Include(x => x.Payments).ThenInclude(x => x.Document).FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);
        if (receipt == null)
            return Result.EntityNotFound<Receipt>(command.Id.ToString());

        // StatusDate is stored as a date-only string produced by ToISO8601DateOnly, not as a
        // DateTime.
        receipt.Status = "A";
        receipt.StatusDate = DateTime.Now.ToISO8601DateOnly();
        receipt.StatusReason = command.Reason;
        foreach (var payment in receipt.Payments)
            (payment.Document.Paid, payment.Document.PaymentDate) = (false, null);

        await _database.SaveChangesAsync(cancellationToken);
        return Result.Success();
    }
}
