/*
 * Updates one stored VAT exemption reason: it loads the entity by Id, applies the change through
 * the entity's UpdateAsync rules, and saves only when those rules succeed.
 */
using GardaRix.Persistence.Database;
using Microsoft.EntityFrameworkCore;

namespace GardaRix.Api.Features.Finance.VatExemptionReasons.UpdateVatExemptionReason;

public class UpdateVatExemptionReasonCommandHandler(
    IVatExemptionReasonRepository repository,
    GardaRixDbContext database ) : ICommandHandler<UpdateVatExemptionReasonCommand, Result>
{
    public async Task<Result> ExecuteAsync(UpdateVatExemptionReasonCommand command, CancellationToken cancellationToken = new ())
    {
        var entity = await database.VatExemptionReasons.FirstOrDefaultAsync(x => x.Id == command.Id, cancellationToken);
        // An unknown Id gives an entity-not-found result that carries the Id as text.
        if (entity is null)  return Result.EntityNotFound<VatExemptionReason>(command.Id.ToString());

        var result = await entity.UpdateAsync(command.GetUpdateVatExemptionReasonDto(), repository);
        // On failure SaveChanges is skipped, so the changed tracked entity is not written.
        if (result.IsFailure) return Result.Failure(result.Error);

        await database.SaveChangesAsync(cancellationToken);

        return Result.Success();
    }
}
