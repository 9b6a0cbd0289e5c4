namespace GardaRix.Domain.Entities.Common;

/// <summary>
/// Base of every entity: its identifier and the audit fields that the persistence interceptor fills on save.
/// </summary>
public abstract class Entity
{
    public Guid Id { get; set; } = Guid.NewGuid();

    public DateTime CreatedAt { get; set; }

    public Guid CreatedBy { get; set; }

    public DateTime? UpdatedAt { get; set; }

    public Guid UpdatedBy { get; set; }
}
