namespace GardaRix.Domain.Entities.Dtos;

/// <summary>
/// New values of a price type; a null member keeps the current value.
/// </summary>
public record UpdatePriceTypeDto(
    uint? NewOrder,
    string? NewCode,
    string? NewDesignation,
    int? NewEnumValue,
    string? NewNotes,
    bool? IsDeleted);
