/*
 * Handles bulk payment import in one pass over the incoming rows. Rows whose Id is already stored
 * are skipped without error. Each new row must point to an existing document and an existing
 * receipt. The first row that fails either check ends the whole import with an EntityNotFound
 * result. Because nothing is added to the context until after the loop, a failed import leaves the
 * store unchanged. Accepted rows are added together and written with a single SaveChangesAsync.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Finance.Documents.Payments.ImportPayments;

public class ImportPaymentsCommandHandler : ICommandHandler<ImportPaymentsCommand, Result>
{
    private readonly GardaRixDbContext       _database;
    private readonly IPaymentRepository      _paymentRepository;
    private readonly IDocumentRepository     _documentRepository;
    private readonly IReceiptRepository      _receiptRepository;

    public ImportPaymentsCommandHandler(GardaRixDbContext database,
                                        IPaymentRepository paymentRepository,
                                        IDocumentRepository documentRepository,
                                        IReceiptRepository receiptRepository)
    {
        _database           = database;
        _paymentRepository  = paymentRepository;
        _documentRepository = documentRepository;
        _receiptRepository  = receiptRepository;
    }

    public async Task<Result> ExecuteAsync(ImportPaymentsCommand command, CancellationToken ct)
    {
        // Collects new payments only; they stay out of the DbContext until every row has passed
        // its checks.
        List<Payment> importedPayments = [];
        foreach (var dto in command.Payments)
        {
            // An existing Id means the row was imported before, so it is silently ignored rather
            // than updated. For example, two rows with stored Ids plus one new row save exactly
            // one payment.
            if (!await _paymentRepository.ExistsAsync(dto.Id, ct))
            {
                // Checks run in order, document before receipt, so a row missing both reports only
                // the DocumentId.
                if (!await _documentRepository.ExistsAsync(dto.DocumentId, ct))
                    return Result.EntityNotFound(nameof(dto.DocumentId), dto.DocumentId.ToString());

                if (!await _receiptRepository.ExistsAsync(dto.ReceiptId, ct))
                    return Result.EntityNotFound(nameof(dto.ReceiptId), dto.ReceiptId.ToString());

                // Missing audit timestamps default to the server's local DateTime.Now. Missing
                // user and location ids default to Guid.Empty.
                var payment = new Payment
                              {
                                  Id           = dto.Id,
                                  DocumentId   = dto.DocumentId,
                                  ReceiptId    = dto.ReceiptId,
                                  CreditAmount = dto.CreditAmount,
                                  CreatedAt    = dto.CreatedAt ?? DateTime.Now,
                                  UpdatedAt    = dto.UpdatedAt ?? DateTime.Now,
                                  CreatedBy    = dto.CreatedBy ?? Guid.Empty,
                                  UpdatedBy    = dto.UpdatedBy ?? Guid.Empty,
                                  CreatedWhere = dto.CreatedWhere ?? Guid.Empty,
                                  UpdatedWhere = dto.UpdatedWhere ?? Guid.Empty,
                                  Notes        = dto.Notes
                              };
                importedPayments.Add(payment);
            }
        }

        // An empty list still reaches SaveChangesAsync, which writes nothing, and the method
        // returns Success.
        await _database.Payments.AddRangeAsync(importedPayments);
        await _database.SaveChangesAsync();

        return Result.Success();
    }
}
