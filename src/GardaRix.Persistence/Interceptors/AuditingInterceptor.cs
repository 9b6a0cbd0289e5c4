using GardaRix.Domain.Entities.Common;
using GardaRix.Domain.Services;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.Extensions.DependencyInjection;

namespace GardaRix.Persistence.Interceptors;

/// <summary>
/// Fills the audit fields of the entities being saved: CreatedAt/CreatedBy of new ones (unless an
/// import already gave them), UpdatedAt/UpdatedBy of changed ones. The user comes from
/// <see cref="IAuditingInformationService"/> when one is registered (not at design time or seeding),
/// else it is <see cref="Guid.Empty"/>.
/// </summary>
public sealed class AuditingInterceptor(IServiceProvider serviceProvider) : SaveChangesInterceptor
{
    public override InterceptionResult<int> SavingChanges(DbContextEventData eventData, InterceptionResult<int> result)
    {
        FillAuditFields(eventData.Context);
        return base.SavingChanges(eventData, result);
    }

    public override ValueTask<InterceptionResult<int>> SavingChangesAsync(
        DbContextEventData eventData,
        InterceptionResult<int> result,
        CancellationToken cancellationToken = default)
    {
        FillAuditFields(eventData.Context);
        return base.SavingChangesAsync(eventData, result, cancellationToken);
    }

    private void FillAuditFields(DbContext? context)
    {
        if (context is null)
        {
            return;
        }

        IAuditingInformationService? auditing = serviceProvider.GetService<IAuditingInformationService>();
        Guid userId = auditing?.GetUserId() ?? Guid.Empty;
        Guid? terminalId = auditing?.GetTerminalId();
        DateTime now = DateTime.Now;

        foreach (var entry in context.ChangeTracker.Entries<Entity>())
        {
            if (entry.State == EntityState.Added)
            {
                if (entry.Entity.CreatedAt == default)
                {
                    entry.Entity.CreatedAt = now;
                }

                if (entry.Entity.CreatedBy == Guid.Empty)
                {
                    entry.Entity.CreatedBy = userId;
                }

                SetWhere(entry, "CreatedWhere", terminalId);
            }
            else if (entry.State == EntityState.Modified)
            {
                entry.Entity.UpdatedAt = now;
                entry.Entity.UpdatedBy = userId;
                SetWhere(entry, "UpdatedWhere", terminalId);
            }
        }
    }

    /// <summary>
    /// Records the terminal in an entity's CreatedWhere/UpdatedWhere (sessions and sales belong to the
    /// terminal they were made on), unless an import already gave it.
    /// </summary>
    private static void SetWhere(EntityEntry<Entity> entry, string propertyName, Guid? terminalId)
    {
        if (terminalId is null || entry.Metadata.FindProperty(propertyName) is null)
        {
            return;
        }

        PropertyEntry property = entry.Property(propertyName);
        if (entry.State == EntityState.Modified || property.CurrentValue is null || (Guid)property.CurrentValue == Guid.Empty)
        {
            property.CurrentValue = terminalId.Value;
        }
    }
}
