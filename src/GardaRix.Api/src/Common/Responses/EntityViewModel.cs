namespace GardaRix.Api.Features.Common.Responses;

/// <summary>
/// The fields every entity view model shows.
/// </summary>
public record EntityViewModel
{
    public Guid Id { get; set; }
    public string? Notes { get; set; }
    public bool IsDeleted { get; set; }
    public DateTime CreatedAt { get; set; }
    public DateTime? UpdatedAt { get; set; }
    public Guid UpdatedBy { get; set; }
}
