/*
 * Imports a batch of work-session movements into the database in a single save. An entry is
 * skipped if its Id is already stored; otherwise its period, document and payment links are
 * checked, and the first missing reference ends the whole import with a not-found result before
 * anything is written. Valid entries become entities, which are collected in a list and added
 * together at the end.
 */
using FastEndpoints;
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.POS.WorkSessions.Movements.ImportWorkSessionsMovements;

public class ImportWorkSessionMovementsCommandHandler : ICommandHandler<ImportWorkSessionMovementsCommand, Result>
{
    private readonly GardaRixDbContext _database;
    /// <summary>
    /// This helper handles the reference checks for periods, documents and payments, and is built
    /// here from the injected repositories instead of being injected itself.
    /// </summary>
    private readonly WorkSessionMovementReferences _workSessionMovementReferences;

    public ImportWorkSessionMovementsCommandHandler(GardaRixDbContext database, IWorkSessionPeriodRepository workSessionPeriodRepository, IDocumentRepository documentRepository, IPaymentRepository paymentRepository)
    {
        _database = database;
        _workSessionMovementReferences = new WorkSessionMovementReferences(workSessionPeriodRepository, documentRepository, paymentRepository);
    }

    public async Task<Result> ExecuteAsync(ImportWorkSessionMovementsCommand command, CancellationToken cancellationToken = default)
    {
        List<WorkSessionMovement> ImportedWorkSessionMovements = new List<WorkSessionMovement>(capacity: command.WorkSessionMovements.Count);

        // Only entries whose PaymentId is exactly Guid.Empty are skipped here; a null PaymentId
        // still passes this filter.
        foreach (ImportWorkSessionMovementDto dto in command.WorkSessionMovements.Where(p => p.PaymentId != Guid.Empty))
        {
            // Rows already imported are skipped silently, so re-sending the same batch adds
            // nothing new.
            bool alreadyExists = await _database.WorkSessionMovements.AnyAsync(x => x.Id == dto.Id, cancellationToken);
            if (alreadyExists)
            {
                continue;
            }

            var periodExists = await _workSessionMovementReferences.PeriodExistsAsync(dto.PeriodId, cancellationToken);
            if (!periodExists)
            {
                return Result.EntityNotFound(nameof(dto.PeriodId), dto.PeriodId.ToString());
            }

            if (dto.DocumentId != null)
            {
                var documentExists = await _workSessionMovementReferences.DocumentExistsAsync(dto.DocumentId.Value, cancellationToken);
                if (!documentExists)
                {
                    return Result.EntityNotFound(nameof(dto.DocumentId), dto.DocumentId.ToString());
                }
            }

            if (dto.PaymentId != null)
            {
                // The incoming PaymentId is checked against receipts, not payments, so it is
                // treated as a receipt id.
                bool paymentExists = await _database.Receipts.AnyAsync(x => x.Id == dto.PaymentId.Value, cancellationToken);
                if (!paymentExists)
                {
                    return Result.EntityNotFound(nameof(dto.PaymentId), dto.PaymentId.ToString());
                }
            }

            // This looks up the payment linked to that receipt; with no match, FirstOrDefaultAsync
            // yields Guid.Empty and the movement is stored with no payment.
            var paymentId = await _database.Payments.Where(p => p.ReceiptId == dto.PaymentId).Select(x => x.Id).FirstOrDefaultAsync(cancellationToken);

            if (paymentId != Guid.Empty)
            {
                var paymentExists = await _workSessionMovementReferences.PaymentExistsAsync(paymentId);
                if (!paymentExists)
                {
                    return Result.EntityNotFound<Payment>(paymentId.ToString());
                }
            }

            // Amount relies on the validator having rejected a null value; missing audit times
            // fall back to the local clock, and missing user or location ids fall back to
            // Guid.Empty.
            var workSessionPeriod = new WorkSessionMovement()
            {
                Id = dto.Id,
                PeriodId = dto.PeriodId,
                Amount = dto.Amount!.Value,
                DocumentId = dto.DocumentId,
                PaymentId = paymentId == Guid.Empty ? null : paymentId,
                Type = (Domain.Enums.WorkSessionMovementType)dto.Type,
                CreatedAt = dto.CreatedAt ?? DateTime.Now,
                CreatedBy = dto.CreatedBy ?? Guid.Empty,
                CreatedWhere = dto.CreatedWhere ?? Guid.Empty,
                UpdatedAt = dto.UpdatedAt ?? DateTime.Now,
                UpdatedBy = dto.UpdatedBy ?? Guid.Empty,
                UpdatedWhere = dto.UpdatedWhere ?? Guid.Empty,
                Notes = dto.Notes,
            };

            ImportedWorkSessionMovements.Add(workSessionPeriod);
        }

        await _database.WorkSessionMovements.AddRangeAsync(ImportedWorkSessionMovements, cancellationToken);
        // One save writes the whole batch, so either every valid entry is stored or, after an
        // earlier not-found return, none is.
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
