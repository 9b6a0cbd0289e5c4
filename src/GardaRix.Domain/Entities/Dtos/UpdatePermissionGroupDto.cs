namespace GardaRix.Domain.Entities.Dtos;

/// <summary>
/// New values of a permission group; a null member keeps the current value.
/// </summary>
public record UpdatePermissionGroupDto(
    uint? NewOrder,
    string? NewCode,
    string? NewDesignation,
    string? NewNotes,
    bool? IsDeleted);
