using GardaRix.Domain.Entities.Common;

namespace GardaRix.Domain.Entities;

/// <summary>
/// Ties a family, subfamily or article (the entity) to the printer its orders print on.
/// </summary>
public class PrinterAssociation : Entity
{
    public Guid PrinterId { get; set; }

    public Printer? Printer { get; set; }

    public Guid EntityId { get; set; }
}
