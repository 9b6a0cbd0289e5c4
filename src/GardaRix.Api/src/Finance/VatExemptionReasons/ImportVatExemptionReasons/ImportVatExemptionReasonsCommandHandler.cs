/*
 * Imports a batch of VAT exemption reasons. A record whose Id already exists in storage is
 * skipped. Every other record is built through the entity's own CreateAsync rules and then given
 * the imported Id, Code, Order and audit values. All new entities are added and saved together in
 * a single SaveChanges call.
 */
using GardaRix.Domain.Entities.Common;
using GardaRix.Persistence.Database;

namespace GardaRix.Api.Features.Finance.VatExemptionReasons.ImportVatExemptionReasons;

public class ImportVatExemptionReasonsCommandHandler(
    IVatExemptionReasonRepository repository,
    GardaRixDbContext database ) : ICommandHandler<ImportVatExemptionReasonsCommand, Result>
{
    public async Task<Result> ExecuteAsync(ImportVatExemptionReasonsCommand command, CancellationToken cancellationToken = new ())
    {
        var importedVatExemptionReasons = new List<VatExemptionReason>(command.ExemptionReasons.Count);
        foreach (var dto in command.ExemptionReasons)
        {
            // Skipping instead of failing lets the same import run again without harm for rows
            // already stored; the check looks at the database only.
            var exists = await repository.ExistsAsync(dto.Id, cancellationToken);
            if (exists)
                continue;

            var createResult = await VatExemptionReason.CreateAsync(dto.ToCreateVatExemptionReasonDto(), repository,
                cancellationToken);
            // This return comes before AddRangeAsync, so none of the entities collected so far are
            // added to the context or saved.
            if (createResult.IsFailure) return Result.Failure(createResult.Error);

            var importedVatExemptionReason = createResult.Value;
            importedVatExemptionReason.Id = dto.Id;
            // When the import gives no Order, the value chosen by CreateAsync is kept.
            importedVatExemptionReason.Order = dto.Order ?? importedVatExemptionReason.Order;
            importedVatExemptionReason.Code = dto.Code;
            // Missing audit values fall back to the local current time and Guid.Empty.
            importedVatExemptionReason.CreatedAt = dto.CreatedAt ?? DateTime.Now;
            importedVatExemptionReason.UpdatedAt = dto.UpdatedAt ?? DateTime.Now;
            importedVatExemptionReason.CreatedBy = dto.CreatedBy ?? Guid.Empty;
            importedVatExemptionReason.UpdatedBy = dto.UpdatedBy ?? Guid.Empty;
            importedVatExemptionReason.CreatedWhere = dto.CreatedWhere ?? Guid.Empty;
            importedVatExemptionReason.UpdatedWhere = dto.UpdatedWhere ?? Guid.Empty;

            importedVatExemptionReasons.Add(importedVatExemptionReason);
        }

        await database.VatExemptionReasons.AddRangeAsync(importedVatExemptionReasons, cancellationToken);
        await database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
