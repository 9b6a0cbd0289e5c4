namespace GardaRix.Domain.Services;

/// <summary>
/// Tells who is making the current change, for the audit fields (CreatedBy, UpdatedBy).
/// </summary>
public interface IAuditingInformationService
{
    Guid GetUserId();

    /// <summary>
    /// The terminal the change is made on, for the CreatedWhere/UpdatedWhere fields; null when unknown.
    /// </summary>
    Guid? GetTerminalId() => null;
}
