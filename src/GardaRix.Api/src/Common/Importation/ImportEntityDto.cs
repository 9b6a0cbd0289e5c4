namespace GardaRix.Api.Features.Common.Importation;

/// <summary>
/// The fields every imported row carries: the entity's identity and its audit data, kept as they were
/// in the system the rows come from.
/// </summary>
public record ImportEntityDto
{
    public Guid Id { get; set; }
    public uint? Order { get; set; }
    public string? Code { get; set; }
    public string? Designation { get; set; }
    public string? Notes { get; set; }
    public bool IsDeleted { get; set; }

    public DateTime? CreatedAt { get; set; }
    public Guid? CreatedBy { get; set; }
    public Guid? CreatedWhere { get; set; }

    public DateTime? UpdatedAt { get; set; }
    public Guid? UpdatedBy { get; set; }
    public Guid? UpdatedWhere { get; set; }

    public DateTime? DeletedAt { get; set; }
}
