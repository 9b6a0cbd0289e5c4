namespace GardaRix.Domain.Entities.Dtos;

/// <summary>
/// New values of a commission group; a null member keeps the current value.
/// </summary>
public record UpdateCommissionGroupDto(
    uint? NewOrder,
    string? NewCode,
    string? NewDesignation,
    decimal? NewCommission,
    string? NewNotes,
    bool? IsDeleted);
