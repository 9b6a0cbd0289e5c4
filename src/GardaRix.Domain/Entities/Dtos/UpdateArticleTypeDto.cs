namespace GardaRix.Domain.Entities.Dtos;

/// <summary>
/// New values of an article type; a null member keeps the current value.
/// </summary>
public record UpdateArticleTypeDto(
    uint? NewOrder,
    string? NewCode,
    string? NewDesignation,
    bool? NewHasPrice,
    string? NewNotes,
    bool? IsDeleted);
