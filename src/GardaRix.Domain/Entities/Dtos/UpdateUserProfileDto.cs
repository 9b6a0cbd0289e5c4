namespace GardaRix.Domain.Entities.Dtos;

/// <summary>
/// New values of a user profile; a null member keeps the current value.
/// </summary>
public record UpdateUserProfileDto(
    uint? NewOrder,
    string? NewCode,
    string? NewDesignation,
    string? NewNotes,
    bool? IsDeleted);
