namespace GardaRix.Domain.Entities.Dtos;

/// <summary>
/// New values of an article class; a null member keeps the current value.
/// </summary>
public record UpdateArticleClassDto(
    uint? NewOrder,
    string? NewCode,
    string? NewDesignation,
    string? NewAcronym,
    bool? NewWorkInStock,
    string? NewNotes,
    bool? IsDeleted);
