/*
 * Loads one receipt by id from the database, together with the related data needed to show it, and
 * returns null when no receipt has that id.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;
using system = global::System;

namespace GardaRix.Api.Features.Finance.Documents.Receipts.GetReceiptById;

public class GetReceiptByIdQueryHandler : ICommandHandler<GetReceiptByIdQuery, GardaRix.Domain.Entities.Receipt>
{
    private readonly GardaRixDbContext _database;

    public GetReceiptByIdQueryHandler(GardaRixDbContext database)
    {
        _database = database;
    }

    public async system::Threading.Tasks.Task<GardaRix.Domain.Entities.Receipt> ExecuteAsync(GetReceiptByIdQuery query, system::Threading.CancellationToken cancellationToken = default)
    {
        // Loads each payment's document and that document's currency, plus the payment method.
        // AsNoTracking leaves the result detached, so changes made to it are not saved by this
        // context.
        GardaRix.Domain.Entities.Receipt? receipt = await _database.Receipts
            .Where(x => x.Id == query.Id)
            .Include(x => x.Payments)
                .ThenInclude(x => x.Document)
                    .ThenInclude(c => c.Currency)
            .Include(m => m.PaymentMethod)
            .AsNoTracking()
            .FirstOrDefaultAsync(cancellationToken);

        return receipt;
    }
}
