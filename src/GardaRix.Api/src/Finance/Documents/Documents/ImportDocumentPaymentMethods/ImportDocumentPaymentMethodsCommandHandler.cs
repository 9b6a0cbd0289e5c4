/*
 * Imports document and payment method pairings in bulk. A row is skipped when its document and
 * payment method pair is already stored. Otherwise both referenced ids must exist, or the whole
 * import stops with a not-found result. Accepted rows become entities with missing audit values
 * filled in. They are then added and saved in one call, so nothing is written when any row fails.
 */
using GardaRix.Domain.Entities;
using GardaRix.Domain.Repositories;
using GardaRix.Domain.Results;
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.Documents.Documents.ImportDocumentPaymentMethods;

public class ImportDocumentPaymentMethodsCommandHandler
    : ICommandHandler<ImportDocumentPaymentMethodsCommand, Result>
{
    private readonly IDocumentRepository _documentRepository;
    private readonly IPaymentMethodRepository _paymentMethodRepository;
    private readonly GardaRixDbContext _database;

    public ImportDocumentPaymentMethodsCommandHandler(
        IDocumentRepository documentRepository,
        IPaymentMethodRepository paymentMethodRepository,
        GardaRixDbContext database
    )
    {
        _documentRepository = documentRepository;
        _paymentMethodRepository = paymentMethodRepository;
        _database = database;
    }

    public async Task<Result> ExecuteAsync(
        ImportDocumentPaymentMethodsCommand command,
        CancellationToken cancellationToken = default
    )
    {
        // Capacity matches the input count, but skipped rows leave the list shorter.
        var importedPaymentMethods = new List<DocumentPaymentMethod>(command.PaymentMethods.Count);
        foreach (var dto in command.PaymentMethods)
        {
            // The duplicate test matches on the document and payment method pair, not on dto.Id,
            // and it reads only rows already in the database.
            var exists = await _database.DocumentPaymentMethods.AnyAsync(
                d => d.DocumentId == dto.DocumentId && d.PaymentMethodId == dto.PaymentMethodId,
                cancellationToken
            );

            if (exists)
                continue;

            var documentIdExists = await _documentRepository.ExistsAsync(
                dto.DocumentId,
                cancellationToken
            );

            // Returning here drops every row collected so far, since nothing is added or saved
            // until after the loop.
            if (!documentIdExists)
                return Result.EntityNotFound(nameof(dto.DocumentId), dto.DocumentId.ToString());

            var paymentMethodExists = await _paymentMethodRepository.ExistsAsync(
                dto.PaymentMethodId,
                cancellationToken
            );

            if (!paymentMethodExists)
                return Result.EntityNotFound(
                    nameof(dto.PaymentMethodId),
                    dto.PaymentMethodId.ToString()
                );

            // Missing timestamps become the local current time, and missing user or location ids
            // become Guid.Empty.
            var paymentMethod = new DocumentPaymentMethod
            {
                Id = dto.Id,
                DocumentId = dto.DocumentId,
                PaymentMethodId = dto.PaymentMethodId,
                Amount = dto.Amount,
                CreatedAt = dto.CreatedAt ?? DateTime.Now,
                CreatedBy = dto.CreatedBy ?? Guid.Empty,
                CreatedWhere = dto.CreatedWhere ?? Guid.Empty,
                UpdatedAt = dto.UpdatedAt ?? DateTime.Now,
                UpdatedBy = dto.UpdatedBy ?? Guid.Empty,
                UpdatedWhere = dto.UpdatedWhere ?? Guid.Empty,
            };
            importedPaymentMethods.Add(paymentMethod);
        }

        await _database.DocumentPaymentMethods.AddRangeAsync(
            importedPaymentMethods,
            cancellationToken
        );

        // One save writes every accepted row together. If every row was skipped, nothing is added
        // and the result is still success.
        await _database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
